/*
 * Generates four random tournament offers for the active esports slot and shows them in four rows.
 * OnEnable decides whether to roll new offers: gamerdata.computer3 picks the slot, and
 * gamermaster.gameplayed acts as a flag, 0 meaning roll again and 1 meaning the cached offers are
 * ready. generatetournaments calls three tier routines that share a set of scratch fields, copying
 * them into per-offer fields after each call. The display pass then fills labels and icons and
 * hands skill, tier, prize, spectators, names and locations to gamermaster and newsmaster for
 * later screens.
 */
using UnityEngine;
public class teamtourfeed : MonoBehaviour {

	public GameObject cupparent1;
	public GameObject cupparent2;
	public GameObject cupparent3;
	public GameObject cupparent4;
	
	public GameObject cupicon1a;
	public GameObject cupicon1b;
	public GameObject cupicon1c;
	public GameObject cupicon2a;
	public GameObject cupicon2b;
	public GameObject cupicon2c;
	public GameObject cupicon3a;
	public GameObject cupicon3b;
	public GameObject cupicon3c;
	public GameObject cupicon4a;
	public GameObject cupicon4b;
	public GameObject cupicon4c;
	
	public GameObject gametypeico1;
	public GameObject gametypeico2;
	public GameObject gametypeico3;
	public GameObject gametypeico4;

	public UILabel tourname1;
	public UILabel tourgame1;
	public UILabel tourloc1;
	public UILabel tourspec1;
	public UILabel tourprize1;
	public UILabel tourname2;
	public UILabel tourgame2;
	public UILabel tourloc2;
	public UILabel tourspec2;
	public UILabel tourprize2;
	public UILabel tourname3;
	public UILabel tourgame3;
	public UILabel tourloc3;
	public UILabel tourspec3;
	public UILabel tourprize3;
	public UILabel tourname4;
	public UILabel tourgame4;
	public UILabel tourloc4;
	public UILabel tourspec4;
	public UILabel tourprize4;
	public UILabel sendlabel1;
	public UILabel sendlabel2;
	public UILabel sendlabel3;
	public UILabel sendlabel4;
	
	/// <summary>
	/// Scratch results shared by the tier routines and picklocation; each call overwrites them, so
	/// they hold only the latest tournament until generatetournaments copies them.
	/// </summary>
	string cupnamebit2;
	string countryn;
	int natidcup;
	
	//for loading tournaments
	string cupname;
	string cupgame;
	string location;
	int gametype;
	int sendroom;
	int cuptyp;
	int skill;
	int spectatorcount;
	int prizefund;
	
	//information for the first one
	string cupname1;
	string cupgame1;
	string location1;
	int gametype1;
	int cuptyp1;
	int skill1;
	int prize1;
	int spectatorcount1;

	//information for the second one
	string cupname2;
	string cupgame2;
	string location2;
	int cuptyp2;
	int gametype2;
	int skill2;
	int prize2;
	int spectatorcount2;
	
	//information for the third one
	string cupname3;
	string cupgame3;
	string location3;
	int cuptyp3;
	int gametype3;
	int skill3;
	int prize3;
	int spectatorcount3;
	
	//information for the fourth one
	string cupname4;
	string cupgame4;
	string location4;
	int cuptyp4;
	int gametype4;
	int skill4;
	int prize4;
	int spectatorcount4;
		
	/// <summary>
	/// Shared roll value, reused for the tier roll in generatetournaments and for the name and
	/// prize rolls inside each tier routine.
	/// </summary>
	int rollcupint;
	int getgame;
	string getesportname;
	int esportnummer;
	/// <summary>
	/// teamstage1 holds gamerdata.rankpoint for the start check in OnEnable.
	/// </summary>
	int teamstage1;
	int teamstage2;
	int teamstage3;
	int teamstage4;
	int teamstage5;
		
		
	/// <summary>
	/// Reads the game type and name of the slot in gamerdata.computer3 (1 to 5), then builds four
	/// offers; all four share that type and name, and only the tier-dependent fields differ. A slot
	/// outside 1 to 5 leaves getgame and getesportname as they were.
	/// </summary>
	void generatetournaments() //generate new tournaments
	{
		if(gamerdata.computer3 == 1){getgame = gamerdata.streamfollowers;}
		if(gamerdata.computer3 == 2){getgame = gamerdata.streamsubs;}
		if(gamerdata.computer3 == 3){getgame = gamerdata.gamesowned;}
		if(gamerdata.computer3 == 4){getgame = gamerdata.neutralowned;}
		if(gamerdata.computer3 == 5){getgame = gamerdata.neutralrank1;}
		
		if(gamerdata.computer3 == 1){getesportname = gamerdata.libgame1;}
		if(gamerdata.computer3 == 2){getesportname = gamerdata.libgame2;}
		if(gamerdata.computer3 == 3){getesportname = gamerdata.libgame3;}
		if(gamerdata.computer3 == 4){getesportname = gamerdata.libgame4;}
		if(gamerdata.computer3 == 5){getesportname = gamerdata.libgame5;}
		
		//get tour 1
		pick1tour();
		// The first offer is always entry tier, since pick1tour is called unconditionally.
		cupname1 = cupnamebit2;
		cupgame1 = getesportname;
		gametype1 = getgame;
		cuptyp1 = cuptyp;
		skill1 = skill;
		spectatorcount1 = spectatorcount;
		location1 = countryn;
		prize1 = prizefund;
		
	//tour nr 2
		rollcupint = Random.Range(1,5);
		if(rollcupint == 1){pick1tour();}
		if(rollcupint == 2){pick1tour();}
		if(rollcupint == 3){pick2tour();}
		if(rollcupint == 4){pick3tour();}
		cupname2 = cupnamebit2;
		cupgame2 = getesportname;
		gametype2 = getgame;
		cuptyp2 = cuptyp;
		skill2 = skill;
		spectatorcount2 = spectatorcount;
		location2 = countryn;
		prize2 = prizefund;
		
	//tour nr 3
		rollcupint = Random.Range(1,5);
		if(rollcupint == 1){pick1tour();}
		if(rollcupint == 2){pick1tour();}
		if(rollcupint == 3){pick2tour();}
		if(rollcupint == 4){pick3tour();}
		cupname3 = cupnamebit2;
		cupgame3 = getesportname;
		gametype3 = getgame;
		cuptyp3 = cuptyp;
		skill3 = skill;
		spectatorcount3 = spectatorcount;
		location3 = countryn;
		prize3 = prizefund;
		
	//tour nr 4
		rollcupint = Random.Range(1,5);
		if(rollcupint == 1){pick1tour();}
		if(rollcupint == 2){pick1tour();}
		if(rollcupint == 3){pick2tour();}
		if(rollcupint == 4){pick3tour();}
		cupname4 = cupnamebit2;
		cupgame4 = getesportname;
		gametype4 = getgame;
		cuptyp4 = cuptyp;
		skill4 = skill;
		spectatorcount4 = spectatorcount;
		location4 = countryn;
		prize4 = prizefund;
	}
	
	/// <summary>
	/// Entry tier: five names, a skill of 30 to 99, 500 to 999 spectators and a prize of 200 to
	/// 1000 in steps of 100.
	/// </summary>
	void pick1tour()//tournament type 1
	{
		cuptyp = 1;
		// Rolls 1 to 5, one value per name.
		rollcupint = Random.Range(1,6);
		if(rollcupint == 1){cupnamebit2 = "Open Cup";}
		if(rollcupint == 2){cupnamebit2 = "Open Tournament";}
		if(rollcupint == 3){cupnamebit2 = "Challengers Cup";}
		if(rollcupint == 4){cupnamebit2 = "Proving Grounds";}
		if(rollcupint == 5){cupnamebit2 = "Dream Cup";}

		picklocation();
		skill = Random.Range(30,100);
		spectatorcount = Random.Range(500,1000);
		// Rolls 1 to 9; the prize is the roll times 100, e.g. a roll of 4 gives 500.
		rollcupint = Random.Range(1,10);
		if(rollcupint == 1){prizefund = 200;}
		if(rollcupint == 2){prizefund = 300;}
		if(rollcupint == 3){prizefund = 400;}
		if(rollcupint == 4){prizefund = 500;}	
		if(rollcupint == 5){prizefund = 600;}	
		if(rollcupint == 6){prizefund = 700;}	
		if(rollcupint == 7){prizefund = 800;}	
		if(rollcupint == 8){prizefund = 900;}	
		if(rollcupint == 9){prizefund = 1000;}
	}
	
	/// <summary>
	/// Middle tier: skill 100 to 199, 5000 to 9999 spectators and a prize of 2000 to 10000 in steps
	/// of 1000, set up the same way as pick1tour.
	/// </summary>
	void pick2tour()//tournament type 2
	{
		cuptyp = 2;
		rollcupint = Random.Range(1,6);
		if(rollcupint == 1){cupnamebit2 = "Open Cup";}
		if(rollcupint == 2){cupnamebit2 = "Open Tournament";}
		if(rollcupint == 3){cupnamebit2 = "Ultra Cup";}
		if(rollcupint == 4){cupnamebit2 = "Invitational";}
		if(rollcupint == 5){cupnamebit2 = "Regionals";}

		picklocation();
		skill = Random.Range(100,200);
		spectatorcount = Random.Range(5000,10000);
		rollcupint = Random.Range(1,10);
		if(rollcupint == 1){prizefund = 2000;}
		if(rollcupint == 2){prizefund = 3000;}
		if(rollcupint == 3){prizefund = 4000;}
		if(rollcupint == 4){prizefund = 5000;}	
		if(rollcupint == 5){prizefund = 6000;}	
		if(rollcupint == 6){prizefund = 7000;}	
		if(rollcupint == 7){prizefund = 8000;}	
		if(rollcupint == 8){prizefund = 9000;}	
		if(rollcupint == 9){prizefund = 10000;}
	}
	
		/// <summary>
		/// Top tier: skill 200 to 399, 50000 to 99999 spectators and a prize of 20000 to 100000 in
		/// steps of 10000.
		/// </summary>
		void pick3tour()//tournament type 3
	{
		cuptyp = 3;
		rollcupint = Random.Range(1,6);
		if(rollcupint == 1){cupnamebit2 = "Masters";}
		if(rollcupint == 2){cupnamebit2 = "Championship";}
		if(rollcupint == 3){cupnamebit2 = "SuperCup";}
		if(rollcupint == 4){cupnamebit2 = "Major";}
		if(rollcupint == 5){cupnamebit2 = "All-Stars";}

		picklocation();
		skill = Random.Range(200,400);
		spectatorcount = Random.Range(50000,100000);
		rollcupint = Random.Range(1,10);
		if(rollcupint == 1){prizefund = 20000;}
		if(rollcupint == 2){prizefund = 30000;}
		if(rollcupint == 3){prizefund = 40000;}
		if(rollcupint == 4){prizefund = 50000;}	
		if(rollcupint == 5){prizefund = 60000;}	
		if(rollcupint == 6){prizefund = 70000;}	
		if(rollcupint == 7){prizefund = 80000;}	
		if(rollcupint == 8){prizefund = 90000;}	
		if(rollcupint == 9){prizefund = 100000;}
	}
	
	/// <summary>
	/// Rolls 1 to 12 and maps each value to one of twelve country names, so every roll sets
	/// countryn.
	/// </summary>
	void picklocation()//tournament location
	{
			natidcup = Random.Range(1,13);
			if(natidcup == 1){countryn = "Canada";}
			if(natidcup == 2){countryn = "USA";}
			if(natidcup == 3){countryn = "Brazil";}
			if(natidcup == 4){countryn = "Argentina";}
			if(natidcup == 5){countryn = "UK";}
			if(natidcup == 6){countryn = "Germany";}
			if(natidcup == 7){countryn = "Spain";}
			if(natidcup == 8){countryn = "Sweden";}
			if(natidcup == 9){countryn = "Russia";}
			if(natidcup == 10){countryn = "China";}
			if(natidcup == 11){countryn = "Japan";}
			if(natidcup == 12){countryn = "Australia";}
	}
	
	/// <summary>
	/// Runs on every enable: hides the rows and tier icons, chooses a first slot if none is set,
	/// rolls offers only when gameplayed is 0, and redraws the cached offers when gameplayed is 1.
	/// </summary>
	void OnEnable()
	{
		cupicon1a.SetActive(false);
		cupicon2a.SetActive(false);
		cupicon3a.SetActive(false);
		cupicon4a.SetActive(false);
		gametypeico1.SetActive(false);
		
		cupicon1b.SetActive(false);
		cupicon2b.SetActive(false);
		cupicon3b.SetActive(false);
		cupicon4b.SetActive(false);
		gametypeico2.SetActive(false);
		
		cupicon1c.SetActive(false);
		cupicon2c.SetActive(false);
		cupicon3c.SetActive(false);
		cupicon4c.SetActive(false);
		gametypeico3.SetActive(false);
		
		cupparent1.SetActive(false);
		cupparent2.SetActive(false);
		cupparent3.SetActive(false);
		cupparent4.SetActive(false);
		
		// While no slot is set (computer3 is 0), painting7 at 2 and a positive rankpoint choose
		// slot 1 and clear gameplayed, so offers are rolled just below.
		if(gamerdata.computer3 == 0)
		{
			if(gamerdata.painting7 == 2)
			{teamstage1 = gamerdata.rankpoint;if(teamstage1 > 0){gamermaster.gameplayed = 0;gamerdata.computer3 = 1;}}//1: streamfollowers, 2: streamsubs, 3: gamesowned, 4: neutralowned, 5: neutralrank1
		}
		// Setting gameplayed to 1 keeps later enables from rerolling; this class clears it again
		// only when the first slot is chosen.
		if(gamermaster.gameplayed == 0 && gamerdata.computer3 > 0)
		{
			generatetournaments();
			gamermaster.gameplayed = 1;
		}
		// The offers are instance fields, so a component that has not run generatetournaments
		// itself shows empty names and zero numbers here.
		if(gamermaster.gameplayed == 1)
		{
			tourname1.text = string.Empty+cupname1;
			tourgame1.text = string.Empty+cupgame1;
			tourloc1.text = string.Empty+location1;
			tourspec1.text = string.Empty+spectatorcount1;
			tourprize1.text = string.Empty+prize1;
			// The same team/player split by game type as the info panel; other types leave the
			// button label as it was.
			if(gametype1 == 1){sendlabel1.text = "Send team";}
			if(gametype1 == 2){sendlabel1.text = "Send team";}
			if(gametype1 == 3){sendlabel1.text = "Send player";}
			if(gametype1 == 4){sendlabel1.text = "Send player";}
			if(gametype1 == 5){sendlabel1.text = "Send player";}
			if(gametype1 == 6){sendlabel1.text = "Send team";}
			if(gametype1 == 7){sendlabel1.text = "Send player";}
			if(gametype1 == 8){sendlabel1.text = "Send team";}
			// Because every tier icon was hidden above, exactly one of the three shows for tiers 1
			// to 3.
			if(cuptyp1 == 1){cupicon1a.SetActive(true);}
			if(cuptyp1 == 2){cupicon1b.SetActive(true);}
			if(cuptyp1 == 3){cupicon1c.SetActive(true);}
			gametypeico1.SetActive(true);
			cupparent1.SetActive(true);
			
			tourname2.text = string.Empty+cupname2;
			tourgame2.text = string.Empty+cupgame2;
			tourloc2.text = string.Empty+location2;
			tourspec2.text = string.Empty+spectatorcount2;
			tourprize2.text = string.Empty+prize2;
			if(gametype2 == 1){sendlabel2.text = "Send team";}
			if(gametype2 == 2){sendlabel2.text = "Send team";}
			if(gametype2 == 3){sendlabel2.text = "Send player";}
			if(gametype2 == 4){sendlabel2.text = "Send player";}
			if(gametype2 == 5){sendlabel2.text = "Send player";}
			if(gametype2 == 6){sendlabel2.text = "Send team";}
			if(gametype2 == 7){sendlabel2.text = "Send player";}
			if(gametype2 == 8){sendlabel2.text = "Send team";}
			if(cuptyp2 == 1){cupicon2a.SetActive(true);}
			if(cuptyp2 == 2){cupicon2b.SetActive(true);}
			if(cuptyp2 == 3){cupicon2c.SetActive(true);}
			gametypeico2.SetActive(true);
			cupparent2.SetActive(true);
			
			tourname3.text = string.Empty+cupname3;
			tourgame3.text = string.Empty+cupgame3;
			tourloc3.text = string.Empty+location3;
			tourspec3.text = string.Empty+spectatorcount3;
			tourprize3.text = string.Empty+prize3;
			if(gametype3 == 1){sendlabel3.text = "Send team";}
			if(gametype3 == 2){sendlabel3.text = "Send team";}
			if(gametype3 == 3){sendlabel3.text = "Send player";}
			if(gametype3 == 4){sendlabel3.text = "Send player";}
			if(gametype3 == 5){sendlabel3.text = "Send player";}
			if(gametype3 == 6){sendlabel3.text = "Send team";}
			if(gametype3 == 7){sendlabel3.text = "Send player";}
			if(gametype3 == 8){sendlabel3.text = "Send team";}
			if(cuptyp3 == 1){cupicon3a.SetActive(true);}
			if(cuptyp3 == 2){cupicon3b.SetActive(true);}
			if(cuptyp3 == 3){cupicon3c.SetActive(true);}
			gametypeico3.SetActive(true);
			cupparent3.SetActive(true);
			
			tourname4.text = string.Empty+cupname4;
			tourgame4.text = string.Empty+cupgame4;
			tourloc4.text = string.Empty+location4;
			tourspec4.text = string.Empty+spectatorcount4;
			tourprize4.text = string.Empty+prize4;
			if(gametype4 == 1){sendlabel4.text = "Send team";}
			if(gametype4 == 2){sendlabel4.text = "Send team";}
			if(gametype4 == 3){sendlabel4.text = "Send player";}
			if(gametype4 == 4){sendlabel4.text = "Send player";}
			if(gametype4 == 5){sendlabel4.text = "Send player";}
			if(gametype4 == 6){sendlabel4.text = "Send team";}
			if(gametype4 == 7){sendlabel4.text = "Send player";}
			if(gametype4 == 8){sendlabel4.text = "Send team";}
			if(cuptyp4 == 1){cupicon4a.SetActive(true);}
			if(cuptyp4 == 2){cupicon4b.SetActive(true);}
			if(cuptyp4 == 3){cupicon4c.SetActive(true);}
			gametypeico4.SetActive(true);
			cupparent4.SetActive(true);
		
			// Publishes the offers for later screens: skills to extravaluenum1-4, tiers to
			// extravaluenum5-8, prizes to valuenum1-4 and spectators to valuenum5-8, e.g. offer
			// 3's prize lands in valuenum3.
			gamermaster.extravaluenum1 = skill1;
			gamermaster.extravaluenum2 = skill2;
			gamermaster.extravaluenum3 = skill3;
			gamermaster.extravaluenum4 = skill4;					
			gamermaster.extravaluenum5 = cuptyp1;
			gamermaster.extravaluenum6 = cuptyp2;
			gamermaster.extravaluenum7 = cuptyp3;
			gamermaster.extravaluenum8 = cuptyp4;
			// valuenum1 is the same field the contract, renew and info screens read as their room
			// number.
			gamermaster.valuenum1 = prize1;
			gamermaster.valuenum2 = prize2;
			gamermaster.valuenum3 = prize3;
			gamermaster.valuenum4 = prize4;
			gamermaster.valuenum5 = spectatorcount1;
			gamermaster.valuenum6 = spectatorcount2;
			gamermaster.valuenum7 = spectatorcount3;
			gamermaster.valuenum8 = spectatorcount4;
			// Names go to newsmaster content to content4 and locations to content10 to content13.
			newsmaster.content = cupname1;
			newsmaster.content2 = cupname2;
			newsmaster.content3 = cupname3;
			newsmaster.content4 = cupname4;			
			newsmaster.content10 = location1;
			newsmaster.content11 = location2;
			newsmaster.content12 = location3;
			newsmaster.content13 = location4;
			
			// All four offers carry the same getgame, so each icon loads the same texture, e.g.
			// Gametypes/gametyp3 for type 3.
			gametypeico1.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp"+getgame, typeof(Texture)) as Texture;
			gametypeico2.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp"+getgame, typeof(Texture)) as Texture;
			gametypeico3.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp"+getgame, typeof(Texture)) as Texture;
			gametypeico4.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp"+getgame, typeof(Texture)) as Texture;
		}
	}
	

}
