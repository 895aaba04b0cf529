/*
 * Fills the team roster panel from gamerdata when it is enabled. A team value is only worked out
 * for the pro band, stages 20 to 30. For example, days 10 and skillpt 2 give 10*12+2*153 = 426,
 * shown as "426$".
 */
using UnityEngine;

public class teaminfo : MonoBehaviour {
// label 1-13
public UILabel teamname;
public UILabel teamowner;
public UILabel teamvalue;
public UILabel teamplayer1;
public UILabel teamplayer2;
public UILabel teamplayer3;
public UILabel teamplayer4;
public UILabel teamplayer5;
// variables
int teamvaluenum;
void OnEnable () {
// lables
teamname.text = gamerdata.teamname;
teamowner.text = string.Empty + gamerdata.friendname;

if(gamerdata.esportstage>=0&&gamerdata.esportstage<10){
teamvalue.text = "No esport organisation";
}
if(gamerdata.esportstage>9&&gamerdata.esportstage<20){
teamvalue.text = "No esport organisation";
}
// A stage outside 0 to 30 leaves the value label with whatever text it already had.
if(gamerdata.esportstage>19&&gamerdata.esportstage<31){
teamvaluenum = gamerdata.days*12+gamerdata.skillpt*153;
teamvalue.text = teamvaluenum+"$";
}
teamplayer1.text = string.Empty + gamerdata.playernick2;
teamplayer2.text = string.Empty + gamerdata.playernick3;
teamplayer3.text = string.Empty + gamerdata.playernick4;
teamplayer4.text = string.Empty + gamerdata.playernick5;
// The fifth slot is the gamer: the shared tag joined to their own nickname.
teamplayer5.text = string.Empty + gamerdata.contractname+gamerdata.nickname;
}
}
