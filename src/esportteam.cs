/*
 * Shows the gamer's current team card each time it is enabled. All flags and happiness icons are
 * hidden first, then re-shown from the shared gamerdata values, so nothing from an earlier showing
 * is left on. The esportstage value picks the contract wording and the competition band, and
 * teamrep picks one of three happiness icons. For example, a teamsalary of 50 shows "50$ / week".
 */
using UnityEngine;

public class esportteam : MonoBehaviour {
public GameObject localflag;
public GameObject otherflag;
// text 1,2,3
public UILabel teamname;
public UILabel contracttype;
public UILabel teamgame;
public UILabel contractlength;
public UILabel contractsalary;
public UILabel teamcompetition;
// gamer happyness
public GameObject teamhappy1;
public GameObject teamhappy2;
public GameObject teamhappy3;

void OnEnable () {
localflag.SetActive(false);
otherflag.SetActive(false);
teamhappy1.SetActive(false);
teamhappy2.SetActive(false);
teamhappy3.SetActive(false);
teamname.text = gamerdata.teamname;
teamgame.text = gamerdata.esportname;
contractsalary.text = string.Empty + gamerdata.teamsalary+"$ / week";
// determine contact type
contracttype.text = "Gamer";
contractlength.text = "End of tournament";
// Stages 1, 11 and 21 are the tryout stage of each band. Stages above 22 show Progamer, so stage
// 22 still reads Gamer.
if(gamerdata.esportstage==1){
contracttype.text = "Tryout";
contractlength.text = "1 trial game";
}
if(gamerdata.esportstage==11){
contracttype.text = "Tryout";
contractlength.text = "1 trial game";
}
if(gamerdata.esportstage==21){
contracttype.text = "Tryout";
contractlength.text = "1 trial game";
}
if(gamerdata.esportstage>22){
contracttype.text = "Progamer";
}
if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
teamcompetition.text = "Amateur Cup";
localflag.SetActive(true);
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
teamcompetition.text = "Semipro Cup";
localflag.SetActive(true);
}
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
teamcompetition.text = "Pro Championship";
otherflag.SetActive(true);
}
// A teamrep of 0 or below shows no icon. For example, 5 (set when a player contract is accepted)
// shows teamhappy2.
if(gamerdata.teamrep>0&&gamerdata.teamrep<5){
teamhappy1.SetActive(true);
}
if(gamerdata.teamrep>4&&gamerdata.teamrep<10){
teamhappy2.SetActive(true);
}
if(gamerdata.teamrep>9){
teamhappy3.SetActive(true);
}
}
}
