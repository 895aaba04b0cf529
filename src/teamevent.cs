using UnityEngine;

/// <summary>
/// Next match window. It picks the match label for the stage and a random opponent, and in solo
/// games shows a teammate as the opponent.
/// </summary>
public class teamevent : MonoBehaviour {
// labels
public UILabel matchtypx;
public UILabel gametyp;
public UILabel lag1tag;
public UILabel lag1full;
public UILabel lag2tagx;
public UILabel lag2fullx;
public UILabel matchinfo;
// variables
private string lag2tag;
private string lag2namn;
private string matchtyp;

void OnEnable () {
// Reset first so a stage without a match, such as 2, 3, 12 or 22, leaves 0 and skips the solo
// branch below.
gamermaster.extravaluenum12=0;
gametyp.text = gamerdata.esportname;
// Stage layout per band: 1 tryout, 4 to 6 practice, 7 and 8 cup rounds, 9 final. Semipro adds 10
// and pro adds 20.
if(gamerdata.esportstage==1){
matchtyp = "Tryout match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==4){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==5){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==6){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==7){
matchtyp = "Amateur Cup Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==8){
matchtyp = "Amateur Cup Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==9){
matchtyp = "Amateur Cup Final";
// determine tour gamemode E
tourgamepick();
}
//semipro E
//tryout
if(gamerdata.esportstage==11){
matchtyp = "Tryout match";
// determine tour gamemode E
practicegamepick();
}
//practice
if(gamerdata.esportstage==14){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==15){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==16){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
//tour
if(gamerdata.esportstage==17){
matchtyp = "Semipro Cup Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==18){
matchtyp = "Semipro Cup Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==19){
matchtyp = "Semipro Cup Final";
// determine tour gamemode E
tourgamepick();
}
//pro E
//tryout
if(gamerdata.esportstage==21){
matchtyp = "Tryout match";
// determine tour gamemode E
practicegamepick();
}
//practice
if(gamerdata.esportstage==24){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==25){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==26){
matchtyp = "Practice match";
// determine tour gamemode E
practicegamepick();
}
//tour
if(gamerdata.esportstage==27){
matchtyp = "Pro Championship Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==28){
matchtyp = "Pro Championship Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==29){
matchtyp = "Pro Championship Final";
// determine tour gamemode E
tourgamepick();
}
// sports E
// amateur
//tryout
if(gamerdata.gamepick1==7){
if(gamerdata.esportstage==1){
matchtyp = "Tryout race";
// determine tour gamemode E
practicegamepick();
}
//practice
if(gamerdata.esportstage==4){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==5){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==6){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
//tour
if(gamerdata.esportstage==7){
matchtyp = "Amateur Cup Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==8){
matchtyp = "Amateur Cup Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==9){
matchtyp = "Amateur Cup Final";
// determine tour gamemode E
tourgamepick();
}
//semipro E
//tryout
if(gamerdata.esportstage==11){
matchtyp = "Tryout race";
// determine tour gamemode E
practicegamepick();
}
//practice
if(gamerdata.esportstage==14){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==15){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==16){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
//tour
if(gamerdata.esportstage==17){
matchtyp = "Semipro Cup Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==18){
matchtyp = "Semipro Cup Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==19){
matchtyp = "Semipro Cup Final";
// determine tour gamemode E
tourgamepick();
}
//pro E
//tryout
if(gamerdata.esportstage==21){
matchtyp = "Tryout race";
// determine tour gamemode E
practicegamepick();
}
//practice
if(gamerdata.esportstage==24){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==25){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
if(gamerdata.esportstage==26){
matchtyp = "Practice race";
// determine tour gamemode E
practicegamepick();
}
//tour
if(gamerdata.esportstage==27){
matchtyp = "Pro Championship Round 1";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==28){
matchtyp = "Pro Championship Round 2";
// determine tour gamemode E
tourgamepick();
}
if(gamerdata.esportstage==29){
matchtyp = "Pro Championship Final";
// determine tour gamemode E
tourgamepick();
}
}
// sports E
matchtypx.text = matchtyp;
// A new random opponent is drawn every time the window opens. Its name needs at least three
// characters for the tag, and newsmaster receives both name and tag.
lag2namn = Teamnames.TeamName();
lag2tag = "[" + lag2namn.Substring(0, 3) + "]";
newsmaster.content14 = lag2namn;
newsmaster.content15 = lag2tag;
// assign labels E
lag2tagx.text = lag2tag;
lag2fullx.text = lag2namn;
// assign labels E
lag1tag.text = gamerdata.contractname;
lag1full.text = gamerdata.teamname;
// Games 3, 4 and 5 in a tryout or practice (value 3) face their own teammate: nick5 on a tryout,
// then nick4, nick3 and nick2 on the first, second and third practice of each band. Tour rounds
// (value 4) keep the random team.
if(gamerdata.gamepick1==3){
if(gamermaster.extravaluenum12==3){
lag2tagx.text = gamerdata.contractname;
lag2fullx.text = gamerdata.playernick5;
// score E
if(gamerdata.esportstage==4){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==5){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==6){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==14){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==15){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==16){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==24){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==25){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==26){
lag2fullx.text = gamerdata.playernick2;
}
// The player's own line shows clan tag plus nickname, matching the roster screen.
lag1full.text = gamerdata.contractname+gamerdata.nickname;
}
}
if(gamerdata.gamepick1==4){
if(gamermaster.extravaluenum12==3){
lag2tagx.text = gamerdata.contractname;
lag2fullx.text = gamerdata.playernick5;
// score E
if(gamerdata.esportstage==4){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==5){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==6){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==14){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==15){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==16){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==24){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==25){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==26){
lag2fullx.text = gamerdata.playernick2;
}
lag1full.text = gamerdata.contractname+gamerdata.nickname;
}
}
if(gamerdata.gamepick1==5){
if(gamermaster.extravaluenum12==3){
lag2tagx.text = gamerdata.contractname;
lag2fullx.text = gamerdata.playernick5;
// score E
if(gamerdata.esportstage==4){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==5){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==6){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==14){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==15){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==16){
lag2fullx.text = gamerdata.playernick2;
}
if(gamerdata.esportstage==24){
lag2fullx.text = gamerdata.playernick4;
}
if(gamerdata.esportstage==25){
lag2fullx.text = gamerdata.playernick3;
}
if(gamerdata.esportstage==26){
lag2fullx.text = gamerdata.playernick2;
}
lag1full.text = gamerdata.contractname+gamerdata.nickname;
}
}
}
/// <summary>
/// Tryout and practice value is 3 for games 3, 4 and 5, and 1 for the others. A game outside 1 to 8
/// leaves the reset 0.
/// </summary>
void practicegamepick () {
if(gamerdata.gamepick1==1){gamermaster.extravaluenum12=1;}
if(gamerdata.gamepick1==2){gamermaster.extravaluenum12=1;}
if(gamerdata.gamepick1==3){gamermaster.extravaluenum12=3;}
if(gamerdata.gamepick1==4){gamermaster.extravaluenum12=3;}
if(gamerdata.gamepick1==5){gamermaster.extravaluenum12=3;}
if(gamerdata.gamepick1==6){gamermaster.extravaluenum12=1;}
if(gamerdata.gamepick1==7){gamermaster.extravaluenum12=1;}
if(gamerdata.gamepick1==8){gamermaster.extravaluenum12=1;}
}
/// <summary>
/// Tour value follows the same split, with 4 for games 3, 4 and 5 and 2 for the others.
/// </summary>
void tourgamepick () {
if(gamerdata.gamepick1==1){gamermaster.extravaluenum12=2;}
if(gamerdata.gamepick1==2){gamermaster.extravaluenum12=2;}
if(gamerdata.gamepick1==3){gamermaster.extravaluenum12=4;}
if(gamerdata.gamepick1==4){gamermaster.extravaluenum12=4;}
if(gamerdata.gamepick1==5){gamermaster.extravaluenum12=4;}
if(gamerdata.gamepick1==6){gamermaster.extravaluenum12=2;}
if(gamerdata.gamepick1==7){gamermaster.extravaluenum12=2;}
if(gamerdata.gamepick1==8){gamermaster.extravaluenum12=2;}
}
}
