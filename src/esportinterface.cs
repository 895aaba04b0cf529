/*
 * Sets up a panel each time it is enabled, using the room number in gamermaster.valuenum1 to pick
 * four counters from gamerdata and then reveal buttons by stage: choosegame while no game type is
 * set, then gear and recruit, and, once teamstage is set and tourdays is zero, the top UI with
 * either a manager or a kick button.
 */
using UnityEngine; using System; using System.Collections; using System.Collections.Generic; using System.Linq; using System.Text;
public class esportinterface : MonoBehaviour
{
#region Fields
private int roomnumber;
public UILabel recplayers;
public GameObject choosegame;
public GameObject recruitbutton;
public GameObject gearbutton;
public GameObject managerbutton;
public GameObject topuistuff;
public GameObject kickmanager;
private int esporttyp;
private int managertyp;
private int teamstage;
private int tourdays;
#endregion
private void OnEnable()
{
roomnumber=gamermaster.valuenum1;
recruitbutton.SetActive(false);
gearbutton.SetActive(false);
managerbutton.SetActive(false);
topuistuff.SetActive(false);
kickmanager.SetActive(false);

esporttyp=0;
managertyp=0;
teamstage=0;
tourdays=0;
// Rooms 1 to 5 each read their own four gamerdata fields; any other room number leaves all four at
// zero, so only choosegame is shown.
if(roomnumber==1){tourdays=gamerdata.custombadges;}
if(roomnumber==2){tourdays=gamerdata.chatbot;}
if(roomnumber==3){tourdays=gamerdata.moderator;}
if(roomnumber==4){tourdays=gamerdata.streamshowads;}
if(roomnumber==5){tourdays=gamerdata.streamsubads;}
if(roomnumber==1){teamstage=gamerdata.rankpoint;}
if(roomnumber==2){teamstage=gamerdata.rankonegamer;}
if(roomnumber==3){teamstage=gamerdata.drinkbills;}
if(roomnumber==4){teamstage=gamerdata.foodbills;}
if(roomnumber==5){teamstage=gamerdata.streamviews;}
if(roomnumber==1){esporttyp=gamerdata.streamfollowers;}
if(roomnumber==2){esporttyp=gamerdata.streamsubs;}
if(roomnumber==3){esporttyp=gamerdata.gamesowned;}
if(roomnumber==4){esporttyp=gamerdata.neutralowned;}
if(roomnumber==5){esporttyp=gamerdata.neutralrank1;}
if(roomnumber==1){managertyp=gamerdata.charismapt;}
if(roomnumber==2){managertyp=gamerdata.intelligencept;}
if(roomnumber==3){managertyp=gamerdata.researchpt;}
if(roomnumber==4){managertyp=gamerdata.luckpt;}
if(roomnumber==5){managertyp=gamerdata.personality;}
if(esporttyp==0){choosegame.SetActive(true);}
if(esporttyp>0){choosegame.SetActive(false);gearbutton.SetActive(true);}
if(teamstage==0 && esporttyp>0){
// Types 1, 2, 6 and 8 read Recruit team, and 3, 4, 5 and 7 read Recruit player; any other positive
// type leaves the label text as it was. Example: room 2 with streamsubs 3 and rankonegamer 0 shows
// gear plus Recruit player.
if(esporttyp==1){recplayers.text="Recruit team";}
if(esporttyp==2){recplayers.text="Recruit team";}
if(esporttyp==3){recplayers.text="Recruit player";}
if(esporttyp==4){recplayers.text="Recruit player";}
if(esporttyp==5){recplayers.text="Recruit player";}
if(esporttyp==6){recplayers.text="Recruit team";}
if(esporttyp==7){recplayers.text="Recruit player";}
if(esporttyp==8){recplayers.text="Recruit team";}
recruitbutton.SetActive(true);
}
// The manager and kick buttons exclude each other: managertyp zero offers the manager button, and
// a positive value offers the kick button.
if(teamstage>0 && esporttyp>0 && tourdays==0){
topuistuff.SetActive(true);
if(managertyp==0){managerbutton.SetActive(true);}
if(managertyp>0){kickmanager.SetActive(true);}
}
}
} // class esportinterface : MonoBehaviour
