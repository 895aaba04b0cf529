/*
 * Builds a contract offer window and applies it when the accept button is clicked. OnEnable picks
 * a contract type from gamerfame and esportstage, then fills the labels. It also stores the
 * salary, team name and clan tag in fields. OnClick copies those fields into gamerdata, so it
 * relies on the values set by the OnEnable of the same showing. It then sets the roster and
 * reputation, the next news and trigger values, moves esportstage on, and closes the window.
 */
using UnityEngine;
using System;

public class teamoffer : MonoBehaviour {
public GameObject thiswindow;
// teamoffer textfield 1,2,3
public UILabel contracttyp;
public UILabel contractteam;
public UILabel contractinfo;
// contract information
public UILabel contractdesc;
public UILabel contractsalary;
public UILabel contractduration;

// vars
private int contracttype = 0;
private int salary = 0;
private string teamname;
private string teamdesc;
private string clantag;
private string trialteam;
private string trialsolo;
private string trialinfo;
private string cupname;
public GameObject teamshirt;

void OnEnable () {
salary = 0;
// Offers come at stages 0, 2, 10, 12, 20, 22 and 30. Stage 0 gives a tryout, and accepting it
// moves to stage 1. Stage 2 gives a player contract, and accepting it moves to stage 3.
if(gamerdata.gamerfame==0){
// contract stage 0,2,10,12,20,22,30
//tryout offer 
if(gamerdata.esportstage==0){contracttype = 1;}
if(gamerdata.esportstage==2){contracttype = 2;}
if(gamerdata.esportstage==10){contracttype = 1;}
if(gamerdata.esportstage==12){contracttype = 2;}
if(gamerdata.esportstage==20){contracttype = 1;}
if(gamerdata.esportstage==22){contracttype = 2;}
if(gamerdata.esportstage==30){contracttype = 2;}
}
// A gamerfame of 1 makes this a renewal, whatever the stage.
if(gamerdata.gamerfame==1){
contracttype = 3; // renew player contract E
}
//offer text  E
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
contracttyp.text=gamerdata.esportname+" - Amateur";
teamdesc = "has sent you a contract offer. This is a local unproven team with obscure reputation. You must answer this offer now.";
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
contracttyp.text=gamerdata.esportname+" - Semipro";
teamdesc = "has sent you a contract offer. This is a national team with decent regional reputation.";
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
contracttyp.text=gamerdata.esportname+" - Pro";
teamdesc = "has sent you a professional contract offer. This is a world class international esport organisation.";
}

if(contracttype==1){
// The clan tag is the first three characters of a random team name in brackets, so TeamName must
// return at least three characters.
teamname = Teamnames.TeamName();
// player trial contract E
contractteam.text = teamname+" "+teamdesc;
clantag = "[" + teamname.Substring(0, 3) + "]";
// contract information E
contractinfo.text = "Tryout contract";
trialteam = "This is your chance to prove yourself in a friendly match. If you pass their trial you will be offered a spot on their team.";
trialsolo = "This is your chance to prove yourself in a friendly match. If you pass their trial you will be offered a spot in their organisation.";
// Values 3, 4, 5 and 7 use the solo wording and 1, 2, 6 and 8 the team wording. Any other value
// keeps the trialinfo text from before.
if (gamerdata.gamepick1 == 1) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 2) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 3) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 4) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 5) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 6) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 7) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 8) { trialinfo = trialteam; }
contractdesc.text = trialinfo;
// Tryout pay goes up by band: 0, 20, then 50.
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
salary = 0;
contractsalary.text = "No payment";
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
salary = 20;
contractsalary.text = "$20 credits";
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
salary = 50;
contractsalary.text = "$50 credits";
}
contractduration.text = "1 trial game";
}

if(contracttype==2){
// full time contract E
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
cupname = "Amateur Cup";
contractsalary.text = "$20 credits";
salary = 20;
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
cupname = "Semipro Cup";
contractsalary.text = "$50 credits";
salary = 50;
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
cupname = "Pro Championship";
contractsalary.text = "$200 credits";
salary = 200;
}
// friendname was set when the tryout was accepted.
teamdesc = gamerdata.friendname+" wants to upgrade your contract from trial to player. You are expected to participate in "+cupname+" this season.";
teamname = gamerdata.teamname;
contractteam.text = teamdesc;
// contract information E
clantag = gamerdata.contractname;

contractinfo.text = "Player contract";
trialteam = "You will become a member of " + teamname + " and play with them in a tournament called " + cupname + ".";
trialsolo = "You will join " + teamname + " for one season. They might send you to represent them in " + cupname + ".";
if (gamerdata.gamepick1 == 1) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 2) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 3) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 4) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 5) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 6) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 7) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 8) { trialinfo = trialteam; }
contractdesc.text = trialinfo;
contractduration.text = "End of tournament";
}
if(contracttype==3){
// renew contract E
teamdesc = gamerdata.teamname+" wants to to renew your contract for next season. This will extend duration to end of next tournament.";
// Random.Range with ints excludes the upper bound, so the raise is 10 to 59. For example, a salary
// of 50 becomes 60 to 109.
salary = gamerdata.teamsalary+UnityEngine.Random.Range(10,60);
// Only cupname changes between bands; the salary text is the same in each.
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
cupname = "Amateur Cup";
contractsalary.text = "$"+salary+" credits";
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
cupname = "Semipro Cup";
contractsalary.text = "$"+salary+" credits";
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
cupname = "Pro Championship";
contractsalary.text = "$"+salary+" credits";
}
teamname = gamerdata.teamname;
contractteam.text = teamdesc;
// contract information E
clantag = gamerdata.contractname;
contractinfo.text = "Player contract";
trialteam = "You will remain a member of " + teamname + " and play with them next season in " + cupname + ".";
trialsolo = "You will represent " + teamname + " for one more season. They might send you to play in " + cupname + ".";
if (gamerdata.gamepick1 == 1) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 2) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 3) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 4) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 5) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 6) { trialinfo = trialteam; }
if (gamerdata.gamepick1 == 7) { trialinfo = trialsolo; }
if (gamerdata.gamepick1 == 8) { trialinfo = trialteam; }
contractdesc.text = trialinfo;
contractduration.text = "End of tournament";
}
}
//setup accept button E
void OnClick () {
// These values come from the OnEnable of this showing.
gamerdata.contractname = clantag;
gamerdata.teamname = teamname;
gamerdata.teamcontract = 1;
gamerdata.teamsalary = salary;
gamerdata.teamdays = 3;

if(contracttype==1){
// Accepting a tryout builds a new roster. friendname is also stored as playernick2, and players 3
// to 5 get fresh random nicknames. Every name starts with the team tag.
gamerdata.friendname = gamerdata.contractname+string.Empty+Nicknames.NickName();
gamerdata.playernick2 = gamerdata.friendname;
gamerdata.playernick3 = gamerdata.contractname+string.Empty+Nicknames.NickName();
gamerdata.playernick4 = gamerdata.contractname+string.Empty+Nicknames.NickName();
gamerdata.playernick5 = gamerdata.contractname+string.Empty+Nicknames.NickName();
// A teamrep of 0 means no happiness icon appears on the team card.
gamerdata.teamrep = 0;
gamermaster.incomingnews = 24;
gamermaster.gametrigger = 55;
// For example, stage 10 becomes 11, which the team card shows as Tryout.
gamerdata.esportstage++;
}
if(contracttype==2){
// A teamrep of 5 shows the middle happiness icon on the team card.
gamerdata.teamrep = 5;
// set stage
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
gamermaster.incomingnews = 29;
gamermaster.gametrigger = 55;
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
gamermaster.incomingnews = 29;
gamermaster.gametrigger = 55;
}
// The pro band queues news 50 instead of 29.
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
gamermaster.incomingnews = 50;
gamermaster.gametrigger = 55;
}
// The team shirt is shown only when gamertrophy2 is 1.
if(gamerdata.gamertrophy2==1){teamshirt.SetActive(true);}
gamerdata.esportstage++;
}
if(contracttype==3){
// A teamrep of 10 shows the top happiness icon.
gamerdata.teamrep = 10;
gamermaster.incomingnews = 36;
gamermaster.gametrigger = 55;
// A renewal moves the stage back to a band's stage 3. Semipro goes to 3, or to 13 if gamertrophy3
// is 1. Pro goes to 13, or to 23 if gamertrophy2 is 1. The semipro checks run first, so a pro
// stage lowered to 13 is not moved again. Amateur stages are left as they are.
if(gamerdata.esportstage>9&&gamerdata.esportstage<20&&gamerdata.gamertrophy3==0){
gamerdata.esportstage = 3;
gamerdata.teamdays = 2;
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20&&gamerdata.gamertrophy3==1){
gamerdata.esportstage = 13;
gamerdata.teamdays = 2;
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31&&gamerdata.gamertrophy2==0){
gamerdata.esportstage = 13;
gamerdata.teamdays = 2;
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31&&gamerdata.gamertrophy2==1){
gamerdata.esportstage = 23;
gamerdata.teamdays = 2;
}
if(gamerdata.gamertrophy2==1){teamshirt.SetActive(true);}
// Resetting gamerfame makes the next offer follow the stage table again.
gamerdata.gamerfame = 0;
}
thiswindow.SetActive(false);
}
}
