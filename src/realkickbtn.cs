/*
 * Shows and performs a contract buyout for one of five rooms, chosen by gamermaster.valuenum1.
 * OnEnable must run before OnClick, because it caches the room's cost in salary and the kind word
 * in contractholder. OnClick acts only when gamerdata.credits covers that cost. It then zeroes a
 * fixed set of gamerdata fields for the room, posts the news values and triggers, charges the
 * credits and hides thisoff.
 */
using UnityEngine;

public class realkickbtn : MonoBehaviour {
 
	 /// <summary>
	 /// Expected to be 1 to 5; any other value leaves salary and esporttyp as the previous enable
	 /// left them (0 on the first enable).
	 /// </summary>
	 private int roomnumber;
	 private int esporttyp;
	 public UILabel salarytext;
	 public UILabel player1text;
	 public UILabel player2text;
	 private int salary;
	 private string words;
	 private string contractholder;
	 public GameObject thisoff;
	
	void OnEnable () {
	
		roomnumber=gamermaster.valuenum1;
		 if (roomnumber==1){salary=gamerdata.neutralrank3;}
	     if (roomnumber==2){salary=gamerdata.neutralrank4;}
		 if (roomnumber==3){salary=gamerdata.neutralrank5;}
		 if (roomnumber==4){salary=gamerdata.neutralrank6;}
		 if (roomnumber==5){salary=gamerdata.neutralrank7;}
		 
		 if (roomnumber==1){esporttyp=gamerdata.streamfollowers;}
		 if (roomnumber==2){esporttyp=gamerdata.streamsubs;}
		 if (roomnumber==3){esporttyp=gamerdata.gamesowned;}
		 if (roomnumber==4){esporttyp=gamerdata.neutralowned;}
		 if (roomnumber==5){esporttyp=gamerdata.neutralrank1;}
	
	     salarytext.text="Buy out contract for $" +salary+"?";
		 words="Are you sure you want to kick this ";
		 
		 // esporttyp 1, 2, 6 and 8 read as a team and 3, 4, 5 and 7 as a player; e.g. 3 gives
		 // "KICK PLAYER?" and contractholder "player". Any other value keeps the old labels and
		 // contractholder.
		 if (esporttyp==1){player1text.text="KICK TEAM?"; player2text.text=words+"team?"; contractholder="team";}
         if (esporttyp==2){player1text.text="KICK TEAM?"; player2text.text=words+"team?"; contractholder="team";}
		 if (esporttyp==3){player1text.text="KICK PLAYER?"; player2text.text=words+"player?"; contractholder="player";}
		 if (esporttyp==4){player1text.text="KICK PLAYER?"; player2text.text=words+"player?"; contractholder="player";}
		 if (esporttyp==5){player1text.text="KICK PLAYER?"; player2text.text=words+"player?"; contractholder="player";}
		 if (esporttyp==6){player1text.text="KICK TEAM?"; player2text.text=words+"team?"; contractholder="team";}
		 if (esporttyp==7){player1text.text="KICK PLAYER?"; player2text.text=words+"player?"; contractholder="player";}
		 if (esporttyp==8){player1text.text="KICK TEAM?"; player2text.text=words+"team?"; contractholder="team";}

	}
	
	void OnClick () {
	
		// Equal credits pass, so 500 credits buy a 500 contract and leave 0; with fewer credits
		// the click does nothing and the panel stays open.
		if (gamerdata.credits>=salary){
	
	     if (roomnumber==1){gamerdata.rankpoint=0;}
	     if (roomnumber==2){gamerdata.rankonegamer=0;}
		 if (roomnumber==3){gamerdata.drinkbills=0;}
		 if (roomnumber==4){gamerdata.foodbills=0;}
		 if (roomnumber==5){gamerdata.streamviews=0;}
		 
		 newsmaster.content=contractholder;
		 newsmaster.content2=""+salary;
		 gamermaster.incomingnews=60;
		 gamermaster.gametrigger=55;
		 gamermaster.storytrigger=22;
		 gamerdata.credits-=salary;
		 
		 if (roomnumber==1){gamerdata.neutralrank10=0;}
		 if (roomnumber==2){gamerdata.popgame1=0;}
		 if (roomnumber==3){gamerdata.popgame2=0;}
		 if (roomnumber==4){gamerdata.popgame3=0;}
		 if (roomnumber==5){gamerdata.popgame4=0;}
		 
		 // realsendtourbtn's openteam1log to openteam5log use these counters, so resetting one
		 // sends that room's next log entry to its first slot.
		 if (roomnumber==1){gamerdata.microphone2=0;}
		 if (roomnumber==2){gamerdata.microphone3=0;}
		 if (roomnumber==3){gamerdata.chair2=0;}
		 if (roomnumber==4){gamerdata.chair3=0;}
		 if (roomnumber==5){gamerdata.painting1=0;}
		 
		 thisoff.SetActive(false);
		
		  }

	}


}
