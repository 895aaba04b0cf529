/*
 * Prepares and confirms sending one room's team or player to one of four offered tournaments.
 * OnEnable copies the four offers from gamermaster and newsmaster into fields. It copies the
 * chosen offer (gamermaster.valuenum14) into the print* fields, loads the room's data
 * (gamerdata.computer3) through gatherteam, and computes and shows the win chance. OnClick stores
 * that chance and the tournament data in the room's gamerdata slots, appends a departure line to
 * the room's five-slot log, then posts the travel news and hides thisoff. OnClick relies on the
 * state cached by the last OnEnable.
 */
using UnityEngine;

public class realsendtourbtn : MonoBehaviour {
 
	public UILabel myskill;
	public UILabel mymanager;
	public UILabel cuplevels;
    public UILabel oppskill;
    public UILabel duration;
    public UILabel player1;
    public UILabel player2;
    public UILabel player3;
	public UILabel chance;
	public GameObject synergyslider;
	public GameObject moraleslider;
	private int tour1slot;
	private int tour2slot;
	private int tour3slot;
	private int tour4slot;
	private int gamedecider;
	private int powerstat;
	private int myteampower;
	private int enemypower;
	private int myskillavg;
	private int enemyskillavg;
	private int moralebonus;
	private int synergybonus;
	private int bonuseffect;
	private int tournummer;
	private int durationdays;
	/// <summary>
	/// Room kind read in gatherteam: 1, 2, 6 and 8 produce team wording and 3, 4, 5 and 7 player
	/// wording, both here and in traveltournament.
	/// </summary>
	private int esporttyp;
	private int travelcosts;
	private int morale;
	private int synergy;
	private float maxmorale;
	private float maxsynergy;
	private float moralevalue;
	private float synergyvalue;
	private int myskillnr;
	private int myprepnr;
	private int mymoralenr;
	private int mymanagernr;
	private int chancetowin;
    private int cuplevel1;
    private int cuplevel2;
	private int cuplevel3;
	private int cuplevel4;
	private int cuplevel;
	private int printprize;
	private int printskill;
	private int printspectator;
	private string printcupname;
	private string printlocation;
	private string printgamename;
	
	
	
	private string cupname1;
	private string cupgame1;
	private string location1;
	private int skill1;
	private int prize1;
	private int spectatorcount1;
	private string cupname2;
	private string cupgame2;
	private string location2;
	private int skill2;
	private int prize2;
	private int spectatorcount2;
	private string cupname3;
	private string cupgame3;
	private string location3;
	private int skill3;
	private int prize3;
	private int spectatorcount3;
	private string cupname4;
	private string cupgame4;
	private string location4;
	private int skill4;
	private int prize4;
	private int spectatorcount4;
	/// <summary>
	/// Set to 1 by whichever log line writes first, so that each sendteam call writes exactly one
	/// log entry.
	/// </summary>
	private int logonce;
	
	/// <summary>
	/// Room index that selects every per-room gamerdata field in gatherteam and, through OnClick,
	/// in sendteam.
	/// </summary>
	private int sendroom;
	
	
	private int recruitnr;
	private string perkeffekt;
	private string logcontent;
	public GameObject thisoff;
	
	void OnEnable () {
	
	     
		 // Integer Random.Range excludes its upper bound, so the cost is 500 to 1999. When
		 // gamerdata.painting7 is 4, it is halved by integer division, e.g. 1333 becomes 666.
		 travelcosts=Random.Range(500,2000);
		 if (gamerdata.painting7==4){travelcosts=travelcosts/2;}
		 // 8 to 14 days, again with the upper bound excluded.
		 durationdays=Random.Range(8,15);
		 
		 // Chosen offer, 1 to 4; OnClick later reuses this field for the room index.
		 tournummer=gamermaster.valuenum14;
		 skill1=gamermaster.extravaluenum1;
		 skill2=gamermaster.extravaluenum2;
		 skill3=gamermaster.extravaluenum3;
		 skill4=gamermaster.extravaluenum4;
		 cuplevel1=gamermaster.extravaluenum5;
		 cuplevel2=gamermaster.extravaluenum6;
		 cuplevel3=gamermaster.extravaluenum7;
		 cuplevel4=gamermaster.extravaluenum8;
		 prize1=gamermaster.valuenum1;
		 prize2=gamermaster.valuenum2;
		 prize3=gamermaster.valuenum3;
	     prize4=gamermaster.valuenum4;
		 spectatorcount1=gamermaster.valuenum5;
		 spectatorcount2=gamermaster.valuenum6;
		 spectatorcount3=gamermaster.valuenum7;
		 spectatorcount4=gamermaster.valuenum8;
		 sendroom=gamerdata.computer3;
		 
		 // The cup names and locations are copied here because traveltournament later overwrites
		 // these newsmaster fields with its own news values.
		 cupname1=newsmaster.content;
		 cupname2=newsmaster.content2;
		 cupname3=newsmaster.content3;
		 cupname4=newsmaster.content4;
		 location1=newsmaster.content10;
		 location2=newsmaster.content11;
		 location3=newsmaster.content12;
		 location4=newsmaster.content13;
		 
		 // These must be set before gatherteam runs below, since it divides by them to fill the
		 // sliders; left at their default 0f, the slider values would not be finite.
		 maxsynergy=100.0f;
		 maxmorale=100.0f;
		
	     // Any value other than 1 to 4 skips both calls, so the print* fields, esporttyp and the
	     // skill values keep what the previous enable loaded.
	     if (tournummer==1){gathertour1(); gatherteam();}
		 if (tournummer==2){gathertour2(); gatherteam();}
		 if (tournummer==3){gathertour3(); gatherteam();}
		 if (tournummer==4){gathertour4(); gatherteam();}
		 
		 myskill.text=""+myskillnr;
	     // Only cup levels 1 to 3 have label text; any other level keeps the previous labels.
	     if (cuplevel==1){oppskill.text="Opponents average skill:\n25-60";}
		 if (cuplevel==2){oppskill.text="Opponents average skill:\n60-150";}
		 if (cuplevel==3){oppskill.text="Opponents average skill:\n175-300";}
		 duration.text="Duration: "+durationdays+" days";
		 if (cuplevel==1){cuplevels.text="Level: Amateur";}
		 if (cuplevel==2){cuplevels.text="Level: Semipro";}
		 if (cuplevel==3){cuplevels.text="Level: Pro";}
		 if (esporttyp==1){player1.text="Send team";}
	     if (esporttyp==2){player1.text="Send team";}
		 if (esporttyp==3){player1.text="Send player";}
		 if (esporttyp==4){player1.text="Send player";}
		 if (esporttyp==5){player1.text="Send player";}
		 if (esporttyp==6){player1.text="Send team";}
		 if (esporttyp==7){player1.text="Send player";}
		 if (esporttyp==8){player1.text="Send team";}
	     if (esporttyp==1){player2.text="My team";}
	     if (esporttyp==2){player2.text="My team";}
		 if (esporttyp==3){player2.text="My player";}
		 if (esporttyp==4){player2.text="My player";}
		 if (esporttyp==5){player2.text="My player";}
		 if (esporttyp==6){player2.text="My team";}
		 if (esporttyp==7){player2.text="My player";}
		 if (esporttyp==8){player2.text="My team";}
	     if (esporttyp==1){player3.text="Send team to participate in "+printgamename+" "+printcupname+"?";}
	     if (esporttyp==2){player3.text="Send team to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==3){player3.text="Send player to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==4){player3.text="Send player to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==5){player3.text="Send player to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==6){player3.text="Send team to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==7){player3.text="Send player to participate in "+printgamename+" "+printcupname+"?";}
		 if (esporttyp==8){player3.text="Send team to participate in "+printgamename+" "+printcupname+"?";}
		 // Needs myskillnr, morale and synergy from gatherteam and printskill from the gather
		 // calls, so it must run after them.
		 playthegame();
		 chance.text="Chance to succeed: "+chancetowin+"%";
	}
	
	/// <summary>
	/// Turns the skill gap between the room's skill (myskillnr) and the tournament's skill
	/// (printskill) into a percentage in chancetowin. It adds a bonus from morale and synergy and
	/// caps the result at 95. Example: morale 45 and synergy 30 give a bonus of 4 + 3 = 7. Skill
	/// 120 against 100 is a lead of 20, so the chance is 70 + 7 = 77.
	/// </summary>
	void playthegame () {
	      
		  // Integer division drops the remainder, so 45 gives 4 and 9 gives 0; the clamps below
		  // keep negative values from lowering the chance.
		  moralebonus=morale/10;
		  synergybonus=synergy/10;
		  if (moralebonus<0){moralebonus=0;}
		  if (synergybonus<0){synergybonus=0;}
		  bonuseffect=moralebonus+synergybonus;
		  
		
		  myskillavg=myskillnr;
          enemyskillavg=printskill;
		  myteampower=myskillavg; 
		  enemypower=enemyskillavg; 
		  
		 // A tie counts as the leading case with a gap of 0, giving 50 plus the bonus.
		 if (myteampower>enemypower){gamedecider=1;}
		 if (enemypower>myteampower){gamedecider=2;}
		 if (enemypower==myteampower){gamedecider=1;}
		 
		 if (gamedecider==1){
        
		 powerstat=myteampower-enemypower;
		 // Each gap falls in exactly one band: under 10, 10 to 19, 20 to 39, 40 to 79, or 80 and
		 // above.
		 if (powerstat<10){chancetowin=50+bonuseffect;}
		 if (powerstat>=10 && powerstat<=19){chancetowin=60+bonuseffect;}
		 if (powerstat>=20 && powerstat<=39){chancetowin=70+bonuseffect;}
		 if (powerstat>=40 && powerstat<=79){chancetowin=80+bonuseffect;}
		 if (powerstat>=80){chancetowin=90+bonuseffect;}
		 // Only the upper bound is capped. The bonus is never negative, so the trailing branch
		 // gives at least 10.
		 if (chancetowin>95){chancetowin=95;}
		 }
		 
		 if (gamedecider==2){
		 powerstat=enemypower-myteampower;
		 // When trailing, the bands mirror the leading ones and step down from 50; e.g. skill 100
		 // against 150 is a gap of 50, so the chance is 20 plus the bonus.
		 if (powerstat<10){chancetowin=50+bonuseffect;}
		 if (powerstat>=10 && powerstat<=19){chancetowin=40+bonuseffect;}
		 if (powerstat>=20 && powerstat<=39){chancetowin=30+bonuseffect;}
		 if (powerstat>=40 && powerstat<=79){chancetowin=20+bonuseffect;}
		 if (powerstat>=80){chancetowin=10+bonuseffect;}
		 if (chancetowin>95){chancetowin=95;}
		 }
		 
		
		
		 


	}
	
	void OnClick () {
	
	    // From here on, tournummer holds the room index 1 to 5, which chooses the log and the
	    // storage slots in sendteam; the chosen tournament's data is already in the print* fields.
	    tournummer=sendroom;
		
		sendteam();
	}
	
	/// <summary>
	/// Writes the cached results into the room's gamerdata slots and then starts the trip. A room
	/// index outside 1 to 5 stores nothing, but traveltournament still runs and still charges the
	/// cost.
	/// </summary>
	void sendteam () {
	
	    // Must be reset before the log call, or the one-shot guard would block every line in the
	    // openteam log method.
	    logonce=0;
		logcontent="Left the gaminghouse for "+printcupname+" in "+printlocation;
		if (tournummer==1){openteam1log();}
        if (tournummer==2){openteam2log();}
		if (tournummer==3){openteam3log();}
		if (tournummer==4){openteam4log();}
		if (tournummer==5){openteam5log();}
		
		// These are the values shown when the panel opened, so the stored chance matches the
		// displayed chance.
		if (tournummer==1){gamerdata.vodviews9=chancetowin;}
		if (tournummer==2){gamerdata.vodviews10=chancetowin;}
		if (tournummer==3){gamerdata.esportlib=chancetowin;}
		if (tournummer==4){gamerdata.jobprogress=chancetowin;}
		if (tournummer==5){gamerdata.jobtype=chancetowin;}
		
		if (tournummer==1){gamerdata.storyline=printspectator;}
		if (tournummer==2){gamerdata.roletype=printspectator;}
        if (tournummer==3){gamerdata.roleexp=printspectator;}
		if (tournummer==4){gamerdata.dashboard=printspectator;}
		if (tournummer==5){gamerdata.streamlogo=printspectator;}
		
		if (tournummer==1){gamerdata.streamcolor=printprize;}
		if (tournummer==2){gamerdata.channeltype=printprize;}
        if (tournummer==3){gamerdata.webcamonoff=printprize;}
		if (tournummer==4){gamerdata.yootube=printprize;}
		if (tournummer==5){gamerdata.socialmedia=printprize;}
		
		if (tournummer==1){gamerdata.custombadges=durationdays;}
		if (tournummer==2){gamerdata.chatbot=durationdays;}
        if (tournummer==3){gamerdata.moderator=durationdays;}
		if (tournummer==4){gamerdata.streamshowads=durationdays;}
		if (tournummer==5){gamerdata.streamsubads=durationdays;}
		
		if (tournummer==1){gamerdata.libgame11=printcupname;}
		if (tournummer==2){gamerdata.libgame12=printcupname;}
		if (tournummer==3){gamerdata.libgame13=printcupname;}
		if (tournummer==4){gamerdata.libgame14=printcupname;}
		if (tournummer==5){gamerdata.libgame15=printcupname;}
		
		if (tournummer==1){gamerdata.neutralgame1=printlocation;}
	    if (tournummer==2){gamerdata.neutralgame2=printlocation;}
		if (tournummer==3){gamerdata.neutralgame3=printlocation;}
		if (tournummer==4){gamerdata.neutralgame4=printlocation;}
		if (tournummer==5){gamerdata.neutralgame5=printlocation;}
		
		
		// Room 5 sets gear6, not gear5; traveltournament uses gear5 as a running cost total.
		if (tournummer==1){gamerdata.gear1=1;}
		if (tournummer==2){gamerdata.gear2=1;}
        if (tournummer==3){gamerdata.gear3=1;}
        if (tournummer==4){gamerdata.gear4=1;}
        if (tournummer==5){gamerdata.gear6=1;}
        traveltournament ();
	
	}
	
	
	/// <summary>
	/// Keeps a five-slot ring of log lines for room 1, with the next position in
	/// gamerdata.microphone2. The lines are checked in order, so each incremented counter would
	/// also match the next line. logonce stops that: counter 2 writes neutralgame8 and becomes 3,
	/// and the counter-3 line is then skipped.
	/// </summary>
	void openteam1log () {

        if (gamerdata.microphone2==0 && logonce==0){gamerdata.neutralgame6=logcontent; gamerdata.microphone2+=1; logonce=1;}		
        if (gamerdata.microphone2==1 && logonce==0){gamerdata.neutralgame7=logcontent; gamerdata.microphone2+=1; logonce=1;}	
        if (gamerdata.microphone2==2 && logonce==0){gamerdata.neutralgame8=logcontent; gamerdata.microphone2+=1; logonce=1;}	
        if (gamerdata.microphone2==3 && logonce==0){gamerdata.neutralgame9=logcontent; gamerdata.microphone2+=1; logonce=1;}	
        if (gamerdata.microphone2==4 && logonce==0){gamerdata.neutralgame10=logcontent; gamerdata.microphone2+=1; logonce=1;}	
        // After the fifth entry the counter reads 5. The next entry overwrites the first slot and
        // resets the counter to 1, so the one after that goes to the second slot. A counter
        // outside 0 to 5 writes nothing.
        if (gamerdata.microphone2==5 && logonce==0){gamerdata.neutralgame6=logcontent; gamerdata.microphone2=1; logonce=1;}	
	
}	



	/// <summary>
	/// Same ring and guard as openteam1log, for room 2, with gamerdata.microphone3 as the counter.
	/// </summary>
	void openteam2log () {

        if (gamerdata.microphone3==0 && logonce==0){gamerdata.sponsorname=logcontent; gamerdata.microphone3+=1; logonce=1;}		
        if (gamerdata.microphone3==1 && logonce==0){gamerdata.rolename=logcontent; gamerdata.microphone3+=1; logonce=1;}	
        if (gamerdata.microphone3==2 && logonce==0){gamerdata.casualname=logcontent; gamerdata.microphone3+=1; logonce=1;}	
        if (gamerdata.microphone3==3 && logonce==0){gamerdata.friendname=logcontent; gamerdata.microphone3+=1; logonce=1;}	
        if (gamerdata.microphone3==4 && logonce==0){gamerdata.companyname=logcontent; gamerdata.microphone3+=1; logonce=1;}	
        if (gamerdata.microphone3==5 && logonce==0){gamerdata.sponsorname=logcontent; gamerdata.microphone3=1; logonce=1;}	
}
	

	/// <summary>
	/// Same ring and guard for room 3, with gamerdata.chair2 as the counter.
	/// </summary>
	void openteam3log () {
	   if (gamerdata.chair2==0 && logonce==0){gamerdata.contractname=logcontent; gamerdata.chair2+=1; logonce=1;}		
        if (gamerdata.chair2==1 && logonce==0){gamerdata.vodname1=logcontent; gamerdata.chair2+=1; logonce=1;}	
        if (gamerdata.chair2==2 && logonce==0){gamerdata.vodname2=logcontent; gamerdata.chair2+=1; logonce=1;}	
        if (gamerdata.chair2==3 && logonce==0){gamerdata.vodname3=logcontent; gamerdata.chair2+=1; logonce=1;}	
        if (gamerdata.chair2==4 && logonce==0){gamerdata.vodname4=logcontent; gamerdata.chair2+=1; logonce=1;}	
        if (gamerdata.chair2==5 && logonce==0){gamerdata.contractname=logcontent; gamerdata.chair2=1; logonce=1;}
		
	}
		
	/// <summary>
	/// Same ring and guard for room 4, with gamerdata.chair3 as the counter.
	/// </summary>
	void openteam4log () {
	   if (gamerdata.chair3==0 && logonce==0){gamerdata.vodname5=logcontent; gamerdata.chair3+=1; logonce=1;}		
        if (gamerdata.chair3==1 && logonce==0){gamerdata.vodname6=logcontent; gamerdata.chair3+=1; logonce=1;}	
        if (gamerdata.chair3==2 && logonce==0){gamerdata.vodname7=logcontent; gamerdata.chair3+=1; logonce=1;}	
        if (gamerdata.chair3==3 && logonce==0){gamerdata.vodname8=logcontent; gamerdata.chair3+=1; logonce=1;}	
        if (gamerdata.chair3==4 && logonce==0){gamerdata.vodname9=logcontent; gamerdata.chair3+=1; logonce=1;}	
        if (gamerdata.chair3==5 && logonce==0){gamerdata.vodname5=logcontent; gamerdata.chair3=1; logonce=1;}

	
	}
	
	/// <summary>
	/// Same ring and guard for room 5, with gamerdata.painting1 as the counter.
	/// </summary>
	void openteam5log () {
	   if (gamerdata.painting1==0 && logonce==0){gamerdata.vodname10=logcontent; gamerdata.painting1+=1; logonce=1;}		
        if (gamerdata.painting1==1 && logonce==0){gamerdata.vodgame1=logcontent; gamerdata.painting1+=1; logonce=1;}	
        if (gamerdata.painting1==2 && logonce==0){gamerdata.vodgame2=logcontent; gamerdata.painting1+=1; logonce=1;}	
        if (gamerdata.painting1==3 && logonce==0){gamerdata.vodgame3=logcontent; gamerdata.painting1+=1; logonce=1;}	
        if (gamerdata.painting1==4 && logonce==0){gamerdata.vodgame4=logcontent; gamerdata.painting1+=1; logonce=1;}	
        if (gamerdata.painting1==5 && logonce==0){gamerdata.vodname10=logcontent; gamerdata.painting1=1; logonce=1;}



	}
	
	/// <summary>
	/// Loads the kind, game name, skill, synergy, morale and manager perk for room sendroom and
	/// shows them. For a room outside 1 to 5 every value keeps its previous contents.
	/// </summary>
	void gatherteam () {

         // realkickbtn reads the room kind from these same fields, so both panels word a room the
         // same way.
         if (sendroom==1){esporttyp=gamerdata.streamfollowers;}
		 if (sendroom==2){esporttyp=gamerdata.streamsubs;}
		 if (sendroom==3){esporttyp=gamerdata.gamesowned;}
		 if (sendroom==4){esporttyp=gamerdata.neutralowned;}
		 if (sendroom==5){esporttyp=gamerdata.neutralrank1;}
		 
		 if (sendroom==1){printgamename=gamerdata.libgame1;}
		 if (sendroom==2){printgamename=gamerdata.libgame2;}
		 if (sendroom==3){printgamename=gamerdata.libgame3;}
		 if (sendroom==4){printgamename=gamerdata.libgame4;}
		 if (sendroom==5){printgamename=gamerdata.libgame5;}
		 
		 if (sendroom==1){myskillnr=gamerdata.popgame5;}
		 if (sendroom==2){myskillnr=gamerdata.popgame6;}
		 if (sendroom==3){myskillnr=gamerdata.popgame7;}
		 if (sendroom==4){myskillnr=gamerdata.popgame8;}
		 if (sendroom==5){myskillnr=gamerdata.popgame9;}
		 
		  if (sendroom==1){synergy=gamerdata.researchstep3;}
		  if (sendroom==2){synergy=gamerdata.researchstep4;}
		  if (sendroom==3){synergy=gamerdata.esport1pt;}
		  if (sendroom==4){synergy=gamerdata.totalgames;}
		  if (sendroom==5){synergy=gamerdata.totalwins;}
	
		  if (sendroom==1){morale=gamerdata.totallosses;}
		  if (sendroom==2){morale=gamerdata.streampick;}
		  if (sendroom==3){morale=gamerdata.streamexp;}
		  if (sendroom==4){morale=gamerdata.webcam2;}
		  if (sendroom==5){morale=gamerdata.gamerank;}
		  
		  // The int is divided by a float, so the result keeps its fraction, e.g. 45 becomes 0.45.
		  // Values above 100 give a slider value above 1.
		  synergyvalue=(synergy/maxsynergy);
		  synergyslider.GetComponent<UISlider>().value=synergyvalue;
		  
		  moralevalue=(morale/maxmorale);
		  moraleslider.GetComponent<UISlider>().value=moralevalue;
		  
		  if (sendroom==1){recruitnr=gamerdata.charismapt;}
		  if (sendroom==2){recruitnr=gamerdata.intelligencept;}
		  if (sendroom==3){recruitnr=gamerdata.researchpt;}
		  if (sendroom==4){recruitnr=gamerdata.luckpt;}
		  if (sendroom==5){recruitnr=gamerdata.personality;}
		  
		  // Perk codes 0 to 18 each map to a text. Any other code leaves perkeffekt unchanged,
		  // which is null before any match.
		  if (recruitnr==0){perkeffekt="No manager";}
		  if (recruitnr==1){perkeffekt="Manager: +10% Morale gain";}
		  if (recruitnr==2){perkeffekt="Manager: +20% Morale gain";}
		  if (recruitnr==3){perkeffekt="Manager: +30% Morale gain";}
		  if (recruitnr==4){perkeffekt="Manager: Tournament win chance +1%";}
		  if (recruitnr==5){perkeffekt="Manager: Tournament win chance +2%";}
		  if (recruitnr==6){perkeffekt="Manager: Tournament win chance +3%";}
		  if (recruitnr==7){perkeffekt="Manager: Performance +5%";}
		  if (recruitnr==8){perkeffekt="Manager: Performance +10%";}
		  if (recruitnr==9){perkeffekt="Manager: Performance +20%";}
		  if (recruitnr==10){perkeffekt="Manager: +10% skill gain";}
		  if (recruitnr==11){perkeffekt="Manager: +20% skill gain";}
		  if (recruitnr==12){perkeffekt="Manager: +30% skill gain";}
		  if (recruitnr==13){perkeffekt="Manager: +10% preparation gain";}
		  if (recruitnr==14){perkeffekt="Manager: +20% preparation gain";}
		  if (recruitnr==15){perkeffekt="Manager: +30% preparation gain";}
		  if (recruitnr==16){perkeffekt="Manager: +10% practice performance";}
		  if (recruitnr==17){perkeffekt="Manager: +20% practice performance";}
		  if (recruitnr==18){perkeffekt="Manager: +30% practice performance";}
		  mymanager.text=perkeffekt;
	}
	
	
	/// <summary>
	/// Posts the departure news, adds the travel cost to a running total and hides the panel. It
	/// runs after sendteam has stored the tournament data.
	/// </summary>
	void traveltournament () {
	
	     if (esporttyp==1){newsmaster.content5="Team";}
		 if (esporttyp==2){newsmaster.content5="Team";}
		 if (esporttyp==3){newsmaster.content5="Player";}
		 if (esporttyp==4){newsmaster.content5="Player";}
		 if (esporttyp==5){newsmaster.content5="Player";}
		 if (esporttyp==6){newsmaster.content5="Team";}
		 if (esporttyp==7){newsmaster.content5="Player";}
		 if (esporttyp==8){newsmaster.content5="Team";}
		 
		 newsmaster.content=printgamename;
		 newsmaster.content2=printlocation;
		 newsmaster.content3="$"+travelcosts;
		 // The cost goes into the gear5 total rather than being taken from credits, and no credit
		 // check is made before sending.
		 gamerdata.gear5+=travelcosts;
		 newsmaster.content4=""+durationdays;
		 
		 // Sets the story, news and game triggers together and resets gameplayed to 0.
		 gamermaster.storytrigger=23;
		 gamermaster.incomingnews=63;
		 gamermaster.gametrigger=55;
		 gamermaster.gameplayed=0;
		 
		 thisoff.SetActive(false);
	}
	
	
	/// <summary>
	/// Copies tournament 1's level, name, location, skill, prize and spectator count into the
	/// fields that OnEnable, playthegame and sendteam read. gathertour2 to gathertour4 do the same
	/// for the other offers.
	/// </summary>
	void gathertour1 () {

          cuplevel=cuplevel1;
	
		  printcupname=cupname1;
		  printlocation=location1;
		  printskill=skill1;
	      printprize=prize1;
		  printspectator=spectatorcount1;
}

    void gathertour2 () {

          cuplevel=cuplevel2;
		
		  printcupname=cupname2;
		  printlocation=location2;
		  printskill=skill2;
		  printprize=prize2;
		  printspectator=spectatorcount2;
}

    void gathertour3 () {

          cuplevel=cuplevel3;
		
		  printcupname=cupname3;
		  printlocation=location3;
		  printskill=skill3;
		  printprize=prize3;
		  printspectator=spectatorcount3;
}

    void gathertour4 () {

          cuplevel=cuplevel4;
		
		  printcupname=cupname4;
		  printlocation=location4;
		  printskill=skill4;
		  printprize=prize4;
		  printspectator=spectatorcount4;
}

}
