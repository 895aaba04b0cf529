/*
 * Generates one random recruit candidate for a team-room slot when the object is enabled, and
 * commits it to the shared save data when clicked. OnEnable reads the room from
 * gamermaster.valuenum1 and the tier from gamermaster.extravaluenum10. It rolls the candidate's
 * flag, salary, fans and skill through the matching tier method, then picks a name generator and
 * fills the labels according to the room's game type. The rolled values stay in private fields
 * until OnClick, which copies them into room-specific gamerdata fields, queues a news item, and
 * re-enables the room and UI objects so they re-read the new state.
 */
using UnityEngine;


public class teambuybtn : MonoBehaviour {
	
	public GameObject offthis;
	public GameObject reloadroom;
	public GameObject reloadui;
	/// <summary>
	/// Slot this instance drives, 1 to 3; every method branches on it to pick the matching labels,
	/// stat fields and gamermaster.extravaluenum field. With any other value all slot-specific
	/// steps are skipped, though the room-level steps in OnEnable and OnClick still run.
	/// </summary>
	public int recruitnummer;
	public UILabel recruitname1;
	public UILabel recruitname2;
	public UILabel recruitname3;
	public UILabel skillnr1;
	public UILabel skillnr2;
	public UILabel skillnr3;
	public UILabel fans1;
	public UILabel fans2;
	public UILabel fans3;
	public UILabel skilllevel1;
	public UILabel skilllevel2;
	public UILabel skilllevel3;
	public UILabel skilldesc1;
	public UILabel skilldesc2;
	public UILabel skilldesc3;
	public UILabel salary1;
	public UILabel salary2;
	public UILabel salary3;
	public GameObject levelicon1;
	public GameObject levelicon2;
	public GameObject levelicon3;
	public GameObject esporticon;
	/// <summary>
	/// Copied from gamermaster.valuenum1 on each enable and reused by OnClick, so the recruit is
	/// saved to the room chosen at enable time. Rooms 1 to 5 are handled; other values skip every
	/// room-specific read and write.
	/// </summary>
	private int roomnumber;
	private string teamname1;
	private string teamname2;
	private string teamname3;
	private int fansnummer1;
	private int fansnummer2;
	private int fansnummer3;
	private int skill1;
	private int skill2;
	private int skill3;
	private int salarynum1;
	private int salarynum2;
	private int salarynum3;
	/// <summary>
	/// Game type of the room, read per room in OnEnable. Types 1, 2, 6 and 8 take the team path and
	/// types 3, 4, 5 and 7 the player path; other values fill no name or stat labels and set no
	/// news id in OnClick.
	/// </summary>
	private int esporttyp;
	private int rollnumber;
	private int flag1;
	private int flag2;
	private int flag3;
	/// <summary>
	/// Scratch result of makeflag, copied straight into flag1, flag2 or flag3 by the tier methods.
	/// </summary>
	private int customflag;
	private int recruitmentstatus;
	private int cupicon1;
	private int cupicon2;
	private int cupicon3;
	
	void OnEnable() {
		
		// Both values are read fresh on every enable, so reopening the panel rolls a new candidate
		// whenever the tier is 11 to 13.
		roomnumber = gamermaster.valuenum1;
		recruitmentstatus = gamermaster.extravaluenum10;
		
		// Tier 11, 12 or 13 maps to cup icon 3, 2 or 1, so the Pro tier shows cup1. If the tier is
		// none of these, no stats are rolled and cupicon1 keeps its value from an earlier enable,
		// 0 the first time, which gives the texture path Cups/cup0.
		if(recruitnummer == 1){
			if(recruitmentstatus == 11){
				player1noob();
				cupicon1 = 3;
			}
			if(recruitmentstatus == 12){
				player1semi();
				cupicon1 = 2;
			}
			if(recruitmentstatus == 13){
				player1pro();
				cupicon1 = 1;
			}
			
			levelicon1.GetComponent<UITexture>().mainTexture = Resources.Load("Cups/cup" + cupicon1, typeof(Texture)) as Texture;
			// Published after the roll so other code can read this slot's flag. With an unmatched
			// tier it republishes the previous flag1.
			gamermaster.extravaluenum1 = flag1;
		}
		if(recruitnummer == 2){
			if(recruitmentstatus == 11){
				player2noob();
				cupicon2 = 3;
			}
			if(recruitmentstatus == 12){
				player2semi();
				cupicon2 = 2;
			}
			if(recruitmentstatus == 13){
				player2pro();
				cupicon2 = 1;
			}
			levelicon2.GetComponent<UITexture>().mainTexture = Resources.Load("Cups/cup" + cupicon2, typeof(Texture)) as Texture;
			gamermaster.extravaluenum2 = flag2;
		}
		if(recruitnummer == 3){
			if(recruitmentstatus == 11){
				player3noob();
				cupicon3 = 3;
			}
			if(recruitmentstatus == 12){
				player3semi();
				cupicon3 = 2;
			}
			if(recruitmentstatus == 13){
				player3pro();
				cupicon3 = 1;
			}
			levelicon3.GetComponent<UITexture>().mainTexture = Resources.Load("Cups/cup" + cupicon3, typeof(Texture)) as Texture;
			gamermaster.extravaluenum3 = flag3;
		}
		
		
		// The room number picks which gamerdata field holds that room's game type and which
		// libgame string goes to newsmaster.content10. For example, room 3 reads gamesowned and
		// libgame3.
		if(roomnumber == 1){
		esporttyp = gamerdata.streamfollowers;
		newsmaster.content10 = gamerdata.libgame1;
		}
		if(roomnumber == 2) {
		esporttyp = gamerdata.streamsubs;
		newsmaster.content10 = gamerdata.libgame2;
		}
		if(roomnumber == 3){
		esporttyp = gamerdata.gamesowned;
		newsmaster.content10 = gamerdata.libgame3;
		}
		if(roomnumber == 4){
		esporttyp = gamerdata.neutralowned;
		newsmaster.content10 = gamerdata.libgame4;
		}
		if(roomnumber == 5){
		esporttyp = gamerdata.neutralrank1;
		newsmaster.content10 = gamerdata.libgame5;
		}
		// Labels are filled only here, after the tier roll above, so they show the freshly rolled
		// numbers rather than values left from an earlier enable.
		if(esporttyp == 1) {
		teamsymbolx();
		}
		if(esporttyp == 2) {
		teamsymbolx();
		}
		if(esporttyp == 3) {
		playerheadx();
		}
		if(esporttyp == 4) {
		playerheadx();
		}
		if(esporttyp == 5) {
		playerheadx();
		}
		if(esporttyp == 6) {
		teamsymbolx();
		}
		if(esporttyp == 7) {
		playerheadx();
		}
		if(esporttyp == 8) {
		teamsymbolx();
		}
		// The path uses the raw type number, so type 6 loads Gametypes/gametyp6. Resources.Load
		// returns null when no such asset exists, and the texture is then set to null.
		esporticon.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp" + esporttyp, typeof(Texture)) as Texture;
		
		
	}

	void makeflag() {

		// Unity's integer Random.Range excludes its upper bound, so the roll is 1 to 15. Rolls 1
		// to 5 give fixed flag values and rolls 6 to 15 give the player's own nationality, so the
		// candidate shares it in 10 of 15 cases.
		rollnumber = Random.Range(1, 16);
		if(rollnumber == 1) {
		customflag = 1;
		}
		if(rollnumber == 2) {
		customflag = 5;
		}
		if(rollnumber == 3) {
		customflag = 6;
		}
		if(rollnumber == 4) {
		customflag = 9;
		}
		if(rollnumber == 5) {
		customflag = 2;
		}
		if(rollnumber == 6) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 7) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 8) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 9) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 10) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 11) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 12) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 13) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 14) {
		customflag = gamerdata.nationality;
		}
		if(rollnumber == 15) {
		customflag = gamerdata.nationality;
		}
	}
	
	
	/// <summary>
	/// Each tier method writes only its own slot's fields and labels. The upper bounds are
	/// exclusive, so an amateur gets salary 100 to 999, fans 10 to 99 and skill 10 to 29.
	/// </summary>
	void player1noob() {
		makeflag();
		flag1 = customflag;
		salarynum1 = Random.Range(100,1000);
		fansnummer1 = Random.Range(10,100);
		skill1 = Random.Range(10,30);
		skilllevel1.text = "Amateur";
		skilldesc1.text = "Unproven";
	}
	void player1semi() {
		makeflag();
		flag1 = customflag;
		// Slot 1's semipro and pro salary ranges (3000 to 8999 and 11000 to 19999) differ from
		// those of slots 2 and 3 (2000 to 4999 and 6000 to 9999). The fans and skill ranges match
		// across all three slots.
		salarynum1 = Random.Range(3000,9000);
		fansnummer1 = Random.Range(100,1000);
		skill1 = Random.Range(50,100);
		skilllevel1.text = "Semipro";
		skilldesc1.text = "National";
	}
	void player1pro() {
		makeflag();
		flag1 = customflag;
		salarynum1 = Random.Range(11000,20000);
		fansnummer1 = Random.Range(1000,10000);
		skill1 = Random.Range(150,200);
		skilllevel1.text = "Pro";
		skilldesc1.text = "World Class";
	}
	
	//Next player.
	
	void player2noob() {
		makeflag();
		flag2 = customflag;
		salarynum2 = Random.Range(100,1000);
		fansnummer2 = Random.Range(10,100);
		skill2 = Random.Range(10,30);
		skilllevel2.text = "Amateur";
		skilldesc2.text = "Unproven";
	}
	void player2semi() {
		makeflag();
		flag2 = customflag;
		salarynum2 = Random.Range(2000,5000);
		fansnummer2 = Random.Range(100,1000);
		skill2 = Random.Range(50,100);
		skilllevel2.text = "Semipro";
		skilldesc2.text = "National";
	}
	void player2pro() {
		makeflag();
		flag2 = customflag;
		salarynum2 = Random.Range(6000,10000);
		fansnummer2 = Random.Range(1000,10000);
		skill2 = Random.Range(150,200);
		skilllevel2.text = "Pro";
		skilldesc2.text = "World Class";
	}
	
	//Next player.
	
	void player3noob() {
		makeflag();
		flag3 = customflag;
		salarynum3 = Random.Range(100,1000);
		fansnummer3 = Random.Range(10,100);
		skill3 = Random.Range(10,30);
		skilllevel3.text = "Amateur";
		skilldesc3.text = "Unproven";
	}
	void player3semi() {
		makeflag();
		flag3 = customflag;
		salarynum3 = Random.Range(2000,5000);
		fansnummer3 = Random.Range(100,1000);
		skill3 = Random.Range(50,100);
		skilllevel3.text = "Semipro";
		skilldesc3.text = "National";
	}
	void player3pro() {
		makeflag();
		flag3 = customflag;
		salarynum3 = Random.Range(6000,10000);
		fansnummer3 = Random.Range(1000,10000);
		skill3 = Random.Range(150,200);
		skilllevel3.text = "Pro";
		skilldesc3.text = "World Class";
	}
	
	/// <summary>
	/// Team path: names the candidate with Teamnames.TeamName, then shows skill, salary and fans.
	/// Unlike playerheadx, it adds 5 to salary and fans before displaying them, and OnClick saves
	/// these bumped values, so a rolled salary of 100 is shown and stored as 105. Because OnEnable
	/// rerolls the stats first when the tier matches, the bonus does not pile up across enables.
	/// </summary>
	void teamsymbolx() {
		
		if(recruitnummer == 1){
			
			// The name is kept in a field as well as shown, because OnClick later saves it to
			// gamerdata and newsmaster.
			teamname1 = Teamnames.TeamName();
		}
		if(recruitnummer == 2){
			
			teamname2 = Teamnames.TeamName();
		}
		if(recruitnummer == 3){
			
			teamname3 = Teamnames.TeamName();
		}
		
		
		if(recruitnummer == 1){
			recruitname1.text = teamname1;
		}
		if(recruitnummer == 2){
			recruitname2.text = teamname2;
		}
		if(recruitnummer == 3){
			recruitname3.text = teamname3;
		}
		
		if(recruitnummer == 1){
			skillnr1.text = "" + skill1;
		}
		if(recruitnummer == 2){
			skillnr2.text = "" + skill2;
		}
		if(recruitnummer == 3){
			skillnr3.text = "" + skill3;
		}
		
		if(recruitnummer == 1){
			salarynum1 = salarynum1 + 5;
		}
		if(recruitnummer == 2){
			salarynum2 = salarynum2 + 5;
		}
		if(recruitnummer == 3){
			salarynum3 = salarynum3 + 5;
		}
		
		if(recruitnummer == 1){
			fansnummer1 = fansnummer1 + 5;
		} 
		if(recruitnummer == 2){
			fansnummer2 = fansnummer2 + 5;
		} 
		if(recruitnummer == 3){
			fansnummer3 = fansnummer3 + 5;
		} 
		
		if(recruitnummer == 1){
			salary1.text = "" + salarynum1;
		}
		if(recruitnummer == 2){
			salary2.text = "" + salarynum2;
		}
		if(recruitnummer == 3){
			salary3.text = "" + salarynum3;
		}
		
		if(recruitnummer == 1){
			fans1.text = "" + fansnummer1;
		} 
		if(recruitnummer == 2){
			fans2.text = "" + fansnummer2;
		} 
		if(recruitnummer == 3){
			fans3.text = "" + fansnummer3;
		} 
		
	}
	
	/// <summary>
	/// Player path: same label fill as teamsymbolx, but it uses Nicknames.NickName for the name and
	/// adds no +5, so the displayed and saved salary and fans equal the raw roll.
	/// </summary>
	void playerheadx() {
		
		if(recruitnummer == 1){
			
			teamname1 = Nicknames.NickName();
		}
		if(recruitnummer == 2){
			
			teamname2 = Nicknames.NickName();
		}
		if(recruitnummer == 3){
			
			teamname3 = Nicknames.NickName();
		}
		
		
		if(recruitnummer == 1){
			recruitname1.text = teamname1;
		}
		if(recruitnummer == 2){
			recruitname2.text = teamname2;
		}
		if(recruitnummer == 3){
			recruitname3.text = teamname3;
		}
		
		if(recruitnummer == 1){
			skillnr1.text = "" + skill1;
		} 
		if(recruitnummer == 2){
			skillnr2.text = "" + skill2;
		} 
		if(recruitnummer == 3){
			skillnr3.text = "" + skill3;
		} 
		
		if(recruitnummer == 1){
			salary1.text = "" + salarynum1;
		}
		if(recruitnummer == 2){
			salary2.text = "" + salarynum2;
		}
		if(recruitnummer == 3){
			salary3.text = "" + salarynum3;
		}
		
		if(recruitnummer == 1){
			fans1.text = "" + fansnummer1;
		} 
		if(recruitnummer == 2){
			fans2.text = "" + fansnummer2;
		} 
		if(recruitnummer == 3){
			fans3.text = "" + fansnummer3;
		} 
		
	}
	
	/// <summary>
	/// Click handler. It relies on roomnumber, esporttyp and the slot's name and stats from the
	/// last OnEnable; nothing is rerolled here.
	/// </summary>
	void OnClick() {
		
		//Add boosts to stats
		int startlosses = Random.Range(40,70);//totallosses
		int startsynergy = Random.Range(1,20);//researchstep3
		int teamrank = 1; //Variabe to save place team took in ladder or league
		int custombadges = 0; //Boolean. Used to toggle badge tabs and names in team rooms
		
		//Add objects
		
		if(roomnumber == 1){
		gamerdata.webcam3 = 1;
		}
		if(roomnumber == 2){
		gamerdata.headset1 = 1;
		}
		if(roomnumber == 3){
		gamerdata.headset2 = 1;
		}
		if(roomnumber == 4){
		gamerdata.headset3 = 1;
		}
		if(roomnumber == 5){
		gamerdata.microphone1 = 1;
		}
		
		//Turn Off Basic App in yourroom to allow for teamroom apps
		
		if(roomnumber == 1){
		gamerdata.microphone2 = 0;
		}
		if(roomnumber == 2){
		gamerdata.microphone3 = 0;
		}
		if(roomnumber == 3){
		gamerdata.chair2 = 0;
		}
		if(roomnumber == 4){
		gamerdata.chair3 = 0;
		}
		if(roomnumber == 5){
		gamerdata.painting1 = 0;
		}
		
		
		//save starter teamname
		if(recruitnummer == 1){
			
			
		// Each room owns a separate set of gamerdata fields, so the same nine values land in
		// different fields per room. teamroombars reads preparation and morale through this same
		// room-to-field mapping, so the two files must change together.
		if(roomnumber == 1){
		newsmaster.content12 = teamname1;
		gamerdata.libgame6 = teamname1; //team name
		gamerdata.neutralrank3 = salarynum1; //salary
		gamerdata.neutralrank10 =  fansnummer1;
		gamerdata.popgame5 = skill1; //skill
		gamerdata.rankpoint = teamrank; //Not used
		gamerdata.totallosses = startlosses;
		gamerdata.researchstep3 = startsynergy;
		gamerdata.custombadges = custombadges;
		}
		if(roomnumber == 2){
		newsmaster.content12 = teamname1;
		gamerdata.libgame7 = teamname1; //team name
		gamerdata.neutralrank4 = salarynum1; //salary
		gamerdata.popgame1 = fansnummer1;
		gamerdata.popgame6 = skill1; //skill
		gamerdata.rankonegamer = teamrank; //Not used
		gamerdata.streampick = startlosses;
		gamerdata.researchstep4 = startsynergy;
		gamerdata.chatbot = custombadges;
		}
		if(roomnumber == 3){
		newsmaster.content12 = teamname1;
		gamerdata.libgame8 = teamname1; //team name
		gamerdata.neutralrank5 = salarynum1; //salary
		gamerdata.popgame2 = fansnummer1;
		gamerdata.popgame7 = skill1; //skill
		gamerdata.drinkbills = teamrank; //Not used
		gamerdata.streamexp = startlosses;
		gamerdata.esport1pt = startsynergy;
		gamerdata.moderator = custombadges;
		}
		if(roomnumber == 4){
		newsmaster.content12 = teamname1;
		gamerdata.libgame9 = teamname1; //team name
		gamerdata.neutralrank6 = salarynum1; //salary
		gamerdata.popgame3 = fansnummer1;
		gamerdata.popgame8 = skill1; //skill
		gamerdata.foodbills = teamrank; //Not used
		gamerdata.webcam2 = startlosses;
		gamerdata.totalgames = startsynergy;
		gamerdata.streamshowads = custombadges;
		}
		if(roomnumber == 5){
		newsmaster.content12 = teamname1;
		gamerdata.libgame10 = teamname1; //team name
		gamerdata.neutralrank7 = salarynum1; //salary
		gamerdata.popgame4 = fansnummer1;
		gamerdata.popgame9 = skill1; //skill
		gamerdata.streamviews = teamrank; //Used as teamrank
		gamerdata.gamerank = startlosses;
		gamerdata.totalwins = startsynergy;
		gamerdata.streamsubads = custombadges;
		}
		// The fan count added here already includes the team-path +5, so 95 rolled fans add 100.
		gamerdata.researchpoints =gamerdata.researchpoints + fansnummer1; //Add Recruitment to popularity
		newsmaster.content9 = "" + fansnummer1;
		// The news id depends only on the game type, split the same way as in OnEnable: 57 for
		// types 1, 2, 6 and 8, and 58 for types 3, 4, 5 and 7. For any other type, incomingnews is
		// left unchanged while gametrigger is still set.
		if(esporttyp == 1) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 2) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 3) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 4) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 5) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 6) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 7) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 8) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		gamermaster.gametrigger = 55;
		}
		
		// The slot 2 and slot 3 blocks repeat the slot 1 block with that slot's name and stats;
		// the per-room fields and news ids are identical.
		if(recruitnummer == 2){
			
			
		if(roomnumber == 1){
		gamerdata.libgame6 = teamname2;
		newsmaster.content12 = teamname2;
		gamerdata.neutralrank3 = salarynum2; //salary
		gamerdata.neutralrank10 =  fansnummer2;
		gamerdata.popgame5 = skill2; //skill
		gamerdata.rankpoint = teamrank; //Not used
		gamerdata.totallosses = startlosses;
		gamerdata.researchstep3 = startsynergy;
		gamerdata.custombadges = custombadges;
		}
		if(roomnumber == 2){
		newsmaster.content12 = teamname2;
		gamerdata.libgame7 = teamname2;
		gamerdata.neutralrank4 = salarynum2; //salary
		gamerdata.popgame1 = fansnummer2;
		gamerdata.popgame6 = skill2; //skill
		gamerdata.rankonegamer = teamrank; //Not used
		gamerdata.streampick = startlosses;
		gamerdata.researchstep4 = startsynergy;
		gamerdata.chatbot = custombadges;
		}
		if(roomnumber == 3){
		newsmaster.content12 = teamname2;
		gamerdata.libgame8 = teamname2;
		gamerdata.neutralrank5 = salarynum2; //salary
		gamerdata.popgame2 = fansnummer2;
		gamerdata.popgame7 = skill2; //skill
		gamerdata.drinkbills = teamrank; //Not used
		gamerdata.streamexp = startlosses;
		gamerdata.esport1pt = startsynergy;
		gamerdata.moderator = custombadges;
		}
		if(roomnumber == 4){
		newsmaster.content12 = teamname2;
		gamerdata.libgame9 = teamname2;
		gamerdata.neutralrank6 = salarynum2; //salary
		gamerdata.popgame3 = fansnummer2;
		gamerdata.popgame8 = skill2; //skill
		gamerdata.foodbills = teamrank; //Not used
		gamerdata.webcam2 = startlosses;
		gamerdata.totalgames = startsynergy;
		gamerdata.streamshowads = custombadges;
		}
		if(roomnumber == 5){
		newsmaster.content12 = teamname2;
		gamerdata.libgame10 = teamname2;
		gamerdata.neutralrank7 = salarynum2; //salary
		gamerdata.popgame4 = fansnummer2;
		gamerdata.popgame9 = skill2; //skill
		gamerdata.streamviews = teamrank; //Used as teamrank
		gamerdata.gamerank = startlosses;
		gamerdata.totalwins = startsynergy;
		gamerdata.streamsubads = custombadges;
		}
		gamerdata.researchpoints =gamerdata.researchpoints + fansnummer2; //Add Recruitment to popularity
		newsmaster.content9 = "" + fansnummer2;
		if(esporttyp == 1) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 2) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 3) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 4) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 5) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 6) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 7) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 8) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		gamermaster.gametrigger = 55;
		}

if(recruitnummer == 3){
			
		if(roomnumber == 1){
		gamerdata.libgame6 = teamname3;
		newsmaster.content12 = teamname3;
		gamerdata.neutralrank3 = salarynum3; //salary
		gamerdata.neutralrank10 =  fansnummer3;
		gamerdata.popgame5 = skill3; //skill
		gamerdata.rankpoint = teamrank; //Not used
		gamerdata.totallosses = startlosses;
		gamerdata.researchstep3 = startsynergy;
		gamerdata.custombadges = custombadges;
		}
		if(roomnumber == 2){
		newsmaster.content12 = teamname3;
		gamerdata.libgame7 = teamname3;
		gamerdata.neutralrank4 = salarynum3; //salary
		gamerdata.popgame1 = fansnummer3;
		gamerdata.popgame6 = skill3; //skill
		gamerdata.rankonegamer = teamrank; //Not used
		gamerdata.streampick = startlosses;
		gamerdata.researchstep4 = startsynergy;
		gamerdata.chatbot = custombadges;
		}
		if(roomnumber == 3){
		newsmaster.content12 = teamname3;
		gamerdata.libgame8 = teamname3;
		gamerdata.neutralrank5 = salarynum3; //salary
		gamerdata.popgame2 = fansnummer3;
		gamerdata.popgame7 = skill3; //skill
		gamerdata.drinkbills = teamrank; //Not used
		gamerdata.streamexp = startlosses;
		gamerdata.esport1pt = startsynergy;
		gamerdata.moderator = custombadges;
		}
		if(roomnumber == 4){
		newsmaster.content12 = teamname3;
		gamerdata.libgame9 = teamname3;
		gamerdata.neutralrank6 = salarynum3; //salary
		gamerdata.popgame3 = fansnummer3;
		gamerdata.popgame8 = skill3; //skill
		gamerdata.foodbills = teamrank; //Not used
		gamerdata.webcam2 = startlosses;
		gamerdata.totalgames = startsynergy;
		gamerdata.streamshowads = custombadges;
		}
		if(roomnumber == 5){
		newsmaster.content12 = teamname3;
		gamerdata.libgame10 = teamname3;
		gamerdata.neutralrank7 = salarynum3; //salary
		gamerdata.popgame4 = fansnummer3;
		gamerdata.popgame9 = skill3; //skill
		gamerdata.streamviews = teamrank; //Used as teamrank
		gamerdata.gamerank = startlosses;
		gamerdata.totalwins = startsynergy;
		gamerdata.streamsubads = custombadges;
		}
		gamerdata.researchpoints =gamerdata.researchpoints + fansnummer3; //Add Recruitment to popularity
		newsmaster.content9 = "" + fansnummer3;
		if(esporttyp == 1) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 2) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 3) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 4) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 5) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 6) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		if(esporttyp == 7) {
			gamermaster.incomingnews = 58; //Found tryouts in player end
		}
		if(esporttyp == 8) {
			gamermaster.incomingnews = 57; //Found tryouts in team
		}
		gamermaster.gametrigger = 55;
}
		// Turning each object off and on makes Unity call OnEnable on its scripts again, so the
		// room and the UI re-read the values just written. offthis is hidden afterwards.
		reloadroom.SetActive(false);
		reloadroom.SetActive(true);
		reloadui.SetActive(false);
		reloadui.SetActive(true);
		offthis.SetActive(false);
	}
}
