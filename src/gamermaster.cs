/*
 * Runs the main game scene. Every frame it keeps the player's derived stats in range and acts on
 * integer command codes that other scripts write into the static gametrigger and storytrigger
 * fields. It also drives a day cycle covering bills, stream growth, VOD view counts, news popups
 * and a three-season esports team storyline. Start chooses a path from loadcontroler, and Update
 * then calls gametriggers, mechanics, othertriggers and completetasks in that order. Almost all
 * game state lives in the static gamerdata and newsmaster fields. The esportonce flag is cleared
 * each new day and set by every esports step, so at most one of those steps fires per day.
 */
using UnityEngine;

public class gamermaster : MonoBehaviour {
/// <summary>
/// Read only in Start: 0 sends the player back to the "mainmenu" scene, 1 starts a new character
/// and 2 rebuilds the room from gamerdata.
/// </summary>
static public int loadcontroler;
/// <summary>
/// Command code consumed by gametriggers. Each value it handles (1, 2, 11, 30, 44, 55, 77, 80) is
/// reset to 0 after use, so a command runs once even though gametriggers is called every frame.
/// </summary>
static public int gametrigger;
/// <summary>
/// Written just before newsmessage is activated throughout this class; this class only writes it
/// and never reads it.
/// </summary>
static public int incomingnews;
/// <summary>
/// Upper bound for the six attributes clamped in mechanics; each is also held at 0 or more.
/// </summary>
static public int attributecap;
/// <summary>
/// Leveling in mechanics stops once gamerlevel reaches this value.
/// </summary>
static public int levelcap;
/// <summary>
/// baseenergy and basemorale are the starting terms of maxenergy and maxmorale in mechanics.
/// </summary>
static public int baseenergy;
static public int basemorale;
static public int gameplayed;
/// <summary>
/// Selects the event UI: othertriggers shows magazineroom only for 2, and menutriggers maps 1 to
/// the email popup, 2 to the magazine popup and 3 to the news button. newsmachine chooses the
/// value.
/// </summary>
static public int eventspop;
static public int gentoplist;
static public int valuenum1;
static public int valuenum2;
static public int valuenum3;
static public int valuenum4;
static public int valuenum5;
static public int valuenum6;
static public int valuenum7;
static public int valuenum8;
static public int valuenum9;
static public int valuenum10;
static public int valuenum11;
static public int valuenum12;
static public int valuenum13;
static public int valuenum14;
static public int valuenum15;
static public int extravaluenum1;
static public int extravaluenum2;
static public int extravaluenum3;
static public int extravaluenum4;
static public int extravaluenum5;
static public int extravaluenum6;
static public int extravaluenum7;
static public int extravaluenum8;
static public int extravaluenum9;
static public int extravaluenum10;
static public int extravaluenum11;
static public int extravaluenum12;
static public int extravaluenum13;
static public int extravaluenum14;
static public int extravaluenum15;
/// <summary>
/// 1 means a quest step was completed and 88 means a VOD upload needs its view graph. Both are
/// consumed in gametriggers, and completetasks and mechanics set it to 1.
/// </summary>
static public int storytrigger;
/// <summary>
/// Set to 1 in finances just before the income news is shown.
/// </summary>
static public int feelingmode;
/// <summary>
/// Set to 1 when gametrigger 80 opens the local event.
/// </summary>
static public int menulock;
static public int controllerpick;
public GameObject charcreation;
public GameObject personalitys;
public GameObject newsmessage;
public GameObject topui;
public GameObject gameroom;
public GameObject gamerprofile;
public GameObject research;
public GameObject packageroom;
public GameObject packagebtn;
public GameObject emailpop;
public GameObject magazinepop;
public GameObject magazineroom;
public GameObject interactmessage;
public GameObject sleepbtn;
public GameObject settingsmenu;
public GameObject questwindow;
public GameObject taskdone;
public GameObject activitiesmenu;
public GameObject exercisemenu;
public GameObject relaxmenu;
public GameObject shopmenu;
public GameObject localevent;
public GameObject weightlift;
public GameObject tvsofa;
public GameObject newswalker;
public GameObject newsbtn;
public GameObject gameover;
public GameObject teamoffer;
public GameObject teampopevent;
public GameObject computertoon;
public GameObject starttoon;
public GameObject upgamemenu;
public GameObject downgamemenu;
public GameObject topmenu;
public GameObject roomtrash;
public GameObject roomrats;
public GameObject roomcracks;
public GameObject trophycabinet;
public GameObject autosavetext;
public GameObject promobtn;
public GameObject tourinterview1;
public GameObject tourinterview2;
public GameObject tourinterview3;
public GameObject tourstagebg;
public GameObject viewpopshow;
public GameObject endgamebtn;


/// <summary>
/// Looked up by object name on each new day instead of being cached once in Start.
/// </summary>
private gamerchar mygamerscript;
private GameObject gamer;
private int music;
private int intbonus;
private int skillbase;
private int mentalbase;
private int knowledgebase;
/// <summary>
/// Roll made in newsmachine. checkvodviews can overwrite it with 5, a value the roll itself cannot
/// produce, to force the news-button event.
/// </summary>
private int eventroll;
private int rolldice;
/// <summary>
/// Set fresh on every finances call from the newswalker tiers.
/// </summary>
private int rentcost;
private int rollnum2;
private int rollnum3;
private int gamepop;
private int once;
private int viewcount;
/// <summary>
/// Lets the negative-credit warning in menutriggers fire once per day. newdaystart clears it.
/// </summary>
private int debtwarning;
/// <summary>
/// One-per-day gate for the team offer and all esports step methods. It is cleared in Start and in
/// newdaystart.
/// </summary>
private int esportonce;
/// <summary>
/// A separate roll is kept per VOD slot so that vodpopup can pass the newest VOD's roll on to
/// vodnumberspop after vodwebsites has used it.
/// </summary>
private int rolldice1;
private int rolldice2;
private int rolldice3;
private int rolldice4;
private int rolldice5;
private int rolldice6;
private int rolldice7;
private int rolldice8;
private int rolldice9;
private int rolldice10;
/// <summary>
/// Roll that vodnumberspop turns into a graph height from 1 to 6.
/// </summary>
private int vodnrchoice;
private int vodcountgraph;
/// <summary>
/// View gain given to the newest VOD on upload by graphtriggonupload.
/// </summary>
private int viewvodcount;
private string text1;
private string sponsornamnet2;
private string esportgame;
/// <summary>
/// Names of the games holding trend ranks 1 to 5, filled in by magazinerankings.
/// </summary>
private string populargame1;
private string populargame2;
private string populargame3;
private string populargame4;
private string populargame5;


/// <summary>
/// startmusic uses indexes 0 to 17 and Start uses index 15, so the array needs at least 18 clips.
/// </summary>
public AudioClip[] audioClip;



	/// <summary>
	/// Sets the caps and base values before any stats are computed, then hides every panel with
	/// closeallui so that the loadcontroler branch below can turn on only what its path needs.
	/// </summary>
	void Start () {
	attributecap = 60;
	levelcap = 99;
	baseenergy = 30;
	basemorale = 40;
	skillbase = 10;
	mentalbase = 15;
	knowledgebase = 5;
	gameplayed = 0;
	eventspop = 0;
	debtwarning = 0;
	esportonce = 0;
	closeallui();
	// Music plays only when saveslotinfo.musicvolume equals 0. newdaystart uses the same test
	// before starting a random track.
	if (saveslotinfo.musicvolume == 0){
	audio.clip = audioClip [15];
	audio.volume = 0.12f;
	audio.Play();
	}


	// Loading "mainmenu" replaces this scene, so the branches below only matter for values 1 and
	// 2.
	if (loadcontroler == 0){
	Application.LoadLevel ("mainmenu");
	}
	if (loadcontroler == 1){
	startnewgame();

	}
	// A loaded game first turns on the room dirt objects and turns off the trophy cabinet and tour
	// stage. The flags below then correct each object, which leaves every object in one known
	// state whatever the scene started with.
	if (loadcontroler == 2){
	topui.SetActive(true);
	gameroom.SetActive(true);
	questwindow.SetActive(true);
	roomcracks.SetActive(true);
	roomtrash.SetActive(true);
	roomrats.SetActive(true);
	trophycabinet.SetActive(false);
	tourstagebg.SetActive(false);
		// gear9 and gear10 each decide one piece of furniture: 0 hides it and any positive value
		// shows it. menutriggers applies the same rule to relaxmenu and exercisemenu.
		if (gamerdata.gear9 == 0){
	    tvsofa.SetActive(false);
	    }
	  if (gamerdata.gear9 > 0){
	    tvsofa.SetActive(true);
	    }
	      if (gamerdata.gear10 == 0){
	    weightlift.SetActive(false);
	    }
	  if (gamerdata.gear10 > 0){
	    weightlift.SetActive(true);
	    }
	    	  // Each repair or cleaning flag that equals exactly 1 removes the matching room
	    	  // object that was enabled above.
	    	  if (gamerdata.repairfloor == 1){
	    roomcracks.SetActive(false);
	    }
	    	  if (gamerdata.cleanroom == 1){
	    roomtrash.SetActive(false);
	    }
	    	  if (gamerdata.ratsdespawn == 1){
	    roomrats.SetActive(false);
	    }
	    // Any one of the six trophy flags is enough to show the cabinet. The repeated
	    // SetActive(true) calls have no extra effect.
	    if (gamerdata.gamertrophy1 == 1){
	    trophycabinet.SetActive(true);
	    }
	    if (gamerdata.gamertrophy2 == 1){
	    trophycabinet.SetActive(true);
	    }
	    if (gamerdata.gamertrophy3 == 1){
	    trophycabinet.SetActive(true);
	    }
	    if (gamerdata.streamtrophy1 == 1){
	    trophycabinet.SetActive(true);
	    }
	    if (gamerdata.streamtrophy2 == 1){
	    trophycabinet.SetActive(true);
	    }
	    if (gamerdata.streamtrophy3 == 1){
	    trophycabinet.SetActive(true);
	    }
	    // A value of 1 in extradataslot3 shows the tour stage background.
	    if (gamerdata.extradataslot3 == 1){
	    tourstagebg.SetActive(true);
	    }
	}
}

/// <summary>
/// Sets the default friend name that teammeetingtext later puts into the team meeting text.
/// </summary>
void debugstuff(){

gamerdata.friendname = "your friend";
}

	// Update is called once per frame
	void Update () {
		// Order matters. Triggers are handled before mechanics, so stats changed by a command are
		// clamped in the same frame. completetasks runs last, and the storytrigger it sets is
		// rewarded by gametriggers on the next frame.
		gametriggers();
		mechanics();
		othertriggers();
		completetasks();
	}

	/// <summary>
	/// Picks which event UI the next menu refresh shows. Random.Range(1,4) with ints gives 1, 2 or
	/// 3, so eventspop changes on two rolls out of three. On a roll of 1 it keeps its previous
	/// value.
	/// </summary>
	void newsmachine(){
	    eventroll = 0;
	    eventroll = Random.Range(1,4);

	    // The default is the magazine (2). The listed newswalker steps override it with 1 (email)
	    // or 3 (news button), so those steps decide the event type whenever the roll succeeds.
	    if (eventroll > 1){
	    eventspop = 2;
	     if (gamerdata.newswalker == 3){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 6){
	    eventspop = 3;
	    }
	      if (gamerdata.newswalker == 8){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 10){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 11){
	    eventspop = 3;
	    }
	      if (gamerdata.newswalker == 13){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 15){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 17){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 18){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 20){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 24){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 26){
	    eventspop = 3;
	    }
	      if (gamerdata.newswalker == 30){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 33){
	    eventspop = 3;
	    }
	      if (gamerdata.newswalker == 35){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 36){
	    eventspop = 1;
	    }
	      if (gamerdata.newswalker == 38){
	    eventspop = 1;
	    }

		// checkmilestone may set eventroll to 5. The test that follows then forces eventspop to 3
		// and overrides the choice made above.
		checkmilestone();
		}
		if (eventroll == 5){
		eventspop = 3;
		}
		}


	/// <summary>
	/// Advances the storyline when a stream threshold is crossed. The checks run in order on the
	/// updated value, so a player at step 11 with 20 followers and 5 subs moves to 12 and then to
	/// 13 in the same call. storytrigger is still only 1, so there is one reward.
	/// </summary>
	void completetasks(){
		if (gamerdata.storyline == 11 && gamerdata.streamfollowers > 19){
	    gamerdata.storyline = 12;
	    storytrigger = 1;
	    }
		if (gamerdata.storyline == 12 && gamerdata.streamsubs > 4){
	    gamerdata.storyline = 13;
	    storytrigger = 1;
	    }
		if (gamerdata.storyline == 22 && gamerdata.streamfollowers > 99){
	    gamerdata.storyline = 23;
	    storytrigger = 1;
	    }
		if (gamerdata.storyline == 26 && gamerdata.streamsubs > 19){
	    gamerdata.storyline = 27;
	    storytrigger = 1;
	    }
	}

	    /// <summary>
	    /// Dispatcher for the codes that other scripts write. Every handled code resets its field
	    /// to 0, so a command runs exactly once even though this method runs every frame.
	    /// </summary>
	    void gametriggers() {
	    if (storytrigger == 1){
	    // The quest reward is 2 research points. questwindow is deactivated and reactivated in the
	    // same frame so its components go through OnDisable and OnEnable again.
	    gamerdata.researchpoints += 2;
	    taskdone.SetActive(true);
	    questwindow.SetActive(false);
	    questwindow.SetActive(true);
	    storytrigger = 0;
	    }
	     	if (gametrigger == 1){
	    // mechanics runs first so that maxenergy and maxmorale match the current attributes before
	    // current energy and morale are filled to them. The room is then set to its starting look,
	    // with furniture and trophies hidden and the dirt objects shown.
	    mechanics();
	    gamerdata.curenergy = gamerdata.maxenergy;
	    gamerdata.curmorale = gamerdata.maxmorale;
	    topui.SetActive(true);
	    gameroom.SetActive(true);
	    questwindow.SetActive(true);
	    tvsofa.SetActive(false);
	    weightlift.SetActive(false);
	    trophycabinet.SetActive(false);
	    tourstagebg.SetActive(false);
	    roomcracks.SetActive(true);
	    roomtrash.SetActive(true);
	    roomrats.SetActive(true);
	    incomingnews = 1;
	    newsmessage.SetActive(true);
	    computertoon.SetActive(false);
	    starttoon.SetActive(true);
		gametrigger = 0;
		}
     		if (gametrigger == 55){
		newsmessage.SetActive(true);
		gametrigger = 0;
		}

     		if (gametrigger == 44){
		interactmessage.SetActive(true);
		gametrigger = 0;
		}
	         if (gametrigger == 30){
		magazinerankings();
		gametrigger = 0;
		}
         if (gametrigger == 2){
		newdaystart();
		gametrigger = 0;
		}
      		if (gametrigger== 11){
		menutriggers();
		gametrigger = 0;
		}
		     if (gametrigger == 77){
		audio.Stop();
		gametrigger = 0;
		}
			     // Code 88 arrives on storytrigger rather than gametrigger and starts the upload
			     // view graph.
			     if (storytrigger == 88){
		graphtriggonupload();
		storytrigger = 0;
		}
			     if (gametrigger == 80){
		gameroom.SetActive(false);
		menulock = 1;
		localevent.SetActive(true);
		gametrigger = 0;
		}

		 // GetKey is true on every frame the key is held, so this line runs repeatedly. Activating
		 // an already active object has no further effect.
		 if (Input.GetKey(KeyCode.Escape)){
		settingsmenu.SetActive(true);
		}



		}
		
		    /// <summary>
		    /// Per-day flags are reset first so that the debt warning and one esports step can fire
		    /// again today.
		    /// </summary>
		    void newdaystart() {
		debtwarning = 0;
		esportonce = 0;
		if (saveslotinfo.musicvolume == 0){
	    startmusic();
	    }
	    	// The autosave runs before any of today's changes, including the day counter, so the
	    	// saved slot holds the state at the end of the previous day.
	    	if (saveslotinfo.autosavesetup == 1){
		autosaveprogress();
		}

		vodwebsites();
		// If no object named "Character" exists, Find returns null and the GetComponent call
		// throws, which stops the rest of the new day.
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.showdesktoon = true;
		gamerdata.days += 1;
		gamerdata.daytype +=1;
		// daytype cycles from 1 to 7. For example, 7 becomes 8 and is wrapped to 1.
		if (gamerdata.daytype > 7){
		gamerdata.daytype = 1;
		}
		// billsdays counts down each day. Values above 3 give a plain wake-up message and 3, 2 and
		// 1 run the finance steps.
		gamerdata.billsdays -=1;

		if (gamerdata.billsdays > 3){
		wakeupmsg();
		}
		if (gamerdata.billsdays <= 3){
		   finances();
		}
		// When the trend counter runs out, the ranks are reshuffled and the counter is set to 3 to
		// 7. The decrement just below runs in the same call, so a new counter of 5 is stored as 4.
		if (gamerdata.gametrends == 0){
		gametrendsfix();
		gamerdata.gametrends = Random.Range(3,8);
		}

		if (gamerdata.gametrends > 0){
	    gamerdata.gametrends -= 1;
	    }

	    // teamdays counts down to 1 and stops there. The esports steps match on teamdays 1, 2 or 3
	    // when the menu is next refreshed.
	    if (gamerdata.teamdays > 1){
	    gamerdata.teamdays -=1;
	    }

	    	// No news event is rolled while a package delivery is pending.
	    	if (gamerdata.packdelivery == 0){
		newsmachine();
		}

		}

		void wakeupmsg(){
		incomingnews = 6;
		newsmessage.SetActive(true);
		}
		    /// <summary>
		    /// Runs on the last three days of the bill cycle. Day 3 pays income, day 2 announces
		    /// the bills and day 1 charges them or ends the game. The reset to 8 means the next day
		    /// becomes 7, so each cycle has four wake-up days and three finance days.
		    /// </summary>
		    void finances() {
		rentcost = 300;

		// Rent is 300, rises to 600 after newswalker 18 and to 900 after 36.
		if (gamerdata.newswalker > 18){
        rentcost = 600;
        }
        if (gamerdata.newswalker > 36){
        rentcost = 900;
        }

		gamerdata.totalbills = gamerdata.foodbills + gamerdata.drinkbills + rentcost + gamerdata.internetbills;
		// Subscription revenue is 30 percent of subs using integer division. For example, 25 subs
		// gives 75 / 10 = 7.
		gamerdata.revenueincome = (gamerdata.streamsubs * 3);
		gamerdata.revenueincome = (gamerdata.revenueincome / 10);
		if (gamerdata.revenueincome < 0){
		gamerdata.revenueincome = 0;
		}

		gamerdata.totalincome = gamerdata.sponsorincome + gamerdata.revenueincome + gamerdata.teamsalary + gamerdata.adrevenue;

		// A negative total income matches neither this branch nor the zero branch below, so no
		// income news is raised that day.
		if (gamerdata.billsdays == 3 && gamerdata.totalincome > 0){
		gamerdata.credits += gamerdata.totalincome;
		newsmaster.content = "" + gamerdata.totalincome;
		feelingmode = 1;
		incomingnews = 12;
		newsmessage.SetActive(true);
		}

		if (gamerdata.billsdays == 3 && gamerdata.totalincome == 0){
		incomingnews = 6;
		newsmessage.SetActive(true);
		}

			if (gamerdata.billsdays == 2){
		// The bill total is put into newsmaster.content as text so the news popup can display it.
		newsmaster.content = "" + gamerdata.totalbills;
		incomingnews = 10;
		newsmessage.SetActive(true);
		}

		// Bills are deducted only when credits are not below zero. The cycle then restarts at 8.
		if (gamerdata.billsdays == 1 && gamerdata.credits >= 0){
		gamerdata.credits -= gamerdata.totalbills;
		newsmaster.content = "" + gamerdata.totalbills;
		incomingnews = 11;
		newsmessage.SetActive(true);
		gamerdata.billsdays = 8;
		}
				// Game over is only checked on bill day 1, so credits that go negative on other
				// days are caught only by the debt warning in menutriggers.
				if (gamerdata.billsdays == 1 && gamerdata.credits < 0){
		print ("GAMEOVER");
		audio.Stop();
		gameover.SetActive(true);
		}

		}
		    /// <summary>
		    /// Sets up the friend name and the first trend ranking before the character creation
		    /// panel opens.
		    /// </summary>
		    void startnewgame() {
		newgamer();
		charcreation.SetActive(true);
		}
		    void newgamer() {
	    
		debugstuff();
		generategames();
		}
		    void startmusic() {
		// Random.Range(1,19) with ints gives 1 to 18, and track n plays audioClip[n-1]. Each track
		// uses volume 0.12 except track 11 at 0.09 and track 14 at 0.2.
		music = Random.Range (1, 19);
		if (music == 1){
			audio.clip = audioClip [0];
			audio.volume = 0.12f;
			audio.Play();

		}
		if (music == 2){
			audio.clip = audioClip [1];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 3){
			audio.clip = audioClip [2];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 4){
			audio.clip = audioClip [3];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 5){
			audio.clip = audioClip [4];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 6){
			audio.clip = audioClip [5];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 7){
			audio.clip = audioClip [6];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 8){
			audio.clip = audioClip [7];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 9){
			audio.clip = audioClip [8];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 10){
			audio.clip = audioClip [9];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 11){
			audio.clip = audioClip [10];
			audio.volume = 0.09f;
			audio.Play();
		}
		if (music == 12){
			audio.clip = audioClip [11];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 13){
			audio.clip = audioClip [12];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 14){
			audio.clip = audioClip [13];
			audio.volume = 0.2f;
			audio.Play();
		}
		if (music == 15){
			audio.clip = audioClip [14];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 16){
			audio.clip = audioClip [15];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 17){
			audio.clip = audioClip [16];
			audio.volume = 0.12f;
			audio.Play();
		}
		if (music == 18){
			audio.clip = audioClip [17];
			audio.volume = 0.12f;
			audio.Play();
		}
		}

	/// <summary>
	/// Recomputes the derived stats every frame from base values, bonuses and attributes using
	/// integer division. For example, intelligence 20, perception 10 and no bonus give skill 10 +
	/// 10 + 10 = 30. The derived values are computed before the attribute clamps below, so an
	/// over-cap attribute counts in full until the next frame.
	/// </summary>
	void mechanics(){
	    gamerdata.skillpt = (skillbase + gamerdata.bonusskillpt + gamerdata.perceptionpt + (gamerdata.intelligencept /2));
	    gamerdata.mentalpt = (mentalbase + gamerdata.bonusmentalpt + (gamerdata.gamerlevel /2) + (gamerdata.intelligencept /2) + (gamerdata.perceptionpt/3));
	    gamerdata.knowledgept = (knowledgebase + gamerdata.bonusknowledgept + gamerdata.researchpt + (gamerdata.intelligencept /2));

	    gamerdata.maxenergy = baseenergy + gamerdata.bonusenergy + gamerdata.endurancept;
	    // maxmorale uses the mentalpt value computed on the line above. For example, mentalpt 40
	    // adds 4 morale.
	    gamerdata.maxmorale = basemorale + gamerdata.bonusmorale + (gamerdata.mentalpt /10);

	    if (gamerdata.perceptionpt > attributecap){
	    gamerdata.perceptionpt = attributecap;
	    }
	    if (gamerdata.endurancept > attributecap){
	    gamerdata.endurancept = attributecap;
	    }
	    if (gamerdata.charismapt > attributecap){
	    gamerdata.charismapt = attributecap;
	    }
	    if (gamerdata.intelligencept > attributecap){
	    gamerdata.intelligencept = attributecap;
	    }
	    if (gamerdata.researchpt > attributecap){
	    gamerdata.researchpt = attributecap;
	    }
	    if (gamerdata.luckpt > attributecap){
	    gamerdata.luckpt = attributecap;
	    }

	    if (gamerdata.perceptionpt < 0){
	    gamerdata.perceptionpt = 0;
	    }
	    if (gamerdata.endurancept < 0){
	    gamerdata.endurancept = 0;
	    }
	    if (gamerdata.charismapt < 0){
	    gamerdata.charismapt = 0;
	    }
	    if (gamerdata.intelligencept < 0){
	    gamerdata.intelligencept = 0;
	    }
	    if (gamerdata.researchpt < 0){
	    gamerdata.researchpt = 0;
	    }
	    if (gamerdata.luckpt < 0){
	    gamerdata.luckpt = 0;
	    }
	    if (gamerdata.curmorale < 0){
	    gamerdata.curmorale = 0;
	    }
	    if (gamerdata.curenergy < 0){
	    gamerdata.curenergy = 0;
	    }
	    // Current energy and morale are capped after the maxima are recomputed, so a lowered
	    // maximum takes effect in the same frame.
	    if (gamerdata.curmorale > gamerdata.maxmorale){
	    gamerdata.curmorale = gamerdata.maxmorale;
	    }
	    if (gamerdata.curenergy > gamerdata.maxenergy){
	    gamerdata.curenergy = gamerdata.maxenergy;
	    }
	    // streamsubs is capped at 999999 and credits at 9999999. Credits have no lower bound here
	    // because negative credits drive the debt warning and the game over.
	    if (gamerdata.streamsubs > 999999){
	    gamerdata.streamsubs = 999999;
	    }
	    if (gamerdata.credits > 9999999){
	    gamerdata.credits = 9999999;
	    }
	    // A level needs strictly more exp than exptolevel, and gamerexp is then reset to 0, so any
	    // excess exp is dropped and at most one level is gained per frame.
	    if (gamerdata.gamerlevel < levelcap && gamerdata.gamerexp > gamerdata.exptolevel){
	    gamerdata.gamerlevel +=1;
	    if (gamerdata.storyline == 8){
	    gamerdata.storyline = 9;
	    storytrigger = 1;
	    }
	    // Attribute points per level are intelligence/3 + 3. For example, intelligence 30 gives 13
	    // points. exptolevel then grows by 3.
	    intbonus = (gamerdata.intelligencept /3) + 3;
	    gamerdata.attributept += intbonus;
	    gamerdata.exptolevel += 3;
	    incomingnews = 2;
	    newsmessage.SetActive(true);
	    gamerdata.gamerexp = 0;
		}
	    if (gamerdata.gamerank < 1){
	    gamerdata.gamerank = 1;
	    }
	    }

	    /// <summary>
	    /// Runs every frame to keep the room objects in step with the delivery and event state. An
	    /// eventspop of 3 matches no branch here, so magazineroom keeps its current state.
	    /// </summary>
	    void othertriggers(){

 	    if (gamerdata.packdelivery == 0){
	    packageroom.SetActive(false);
	    }
	    if (gamerdata.packdelivery > 0){
	    packageroom.SetActive(true);
	    }

 	    if (eventspop == 0){
	    magazineroom.SetActive(false);
	    }
	    if (eventspop == 1){
	    magazineroom.SetActive(false);
	    }
	    if (eventspop == 2){
	    magazineroom.SetActive(true);
	    }

	    }

/// <summary>
/// Refreshes the menu buttons when gametrigger is 11. The package button and the shop menu are
/// mutually exclusive, and each eventspop value shows at most one of the three event entries.
/// </summary>
void menutriggers(){

 	    if (gamerdata.packdelivery == 0){
	    packagebtn.SetActive(false);
	    shopmenu.SetActive(true);
	    }
	    if (gamerdata.packdelivery > 0){
	    packagebtn.SetActive(true);
	    shopmenu.SetActive(false);
	    }

 	    if (eventspop == 0){
	    newsbtn.SetActive(false);
	    magazinepop.SetActive(false);
	    emailpop.SetActive(false);
	    }
	    if (eventspop == 1){
	    newsbtn.SetActive(false);
	    magazinepop.SetActive(false);
	    emailpop.SetActive(true);
	    }
	    if (eventspop == 2){
	    newsbtn.SetActive(false);
	    magazinepop.SetActive(true);
	    emailpop.SetActive(false);
	    }
	    if (eventspop == 3){
	    newsbtn.SetActive(true);
	    magazinepop.SetActive(false);
	    emailpop.SetActive(false);
	    }
	    // The promotion button is hidden first and then shown again only when researchstep1 is
	    // above 2.
	    promobtn.SetActive(false);
	    sleepbtn.SetActive(true);
	    activitiesmenu.SetActive(true);
	     	    if (gamerdata.researchstep1 > 2){
	    promobtn.SetActive(true);
	    }

	      	      	      	      	      	      	     	    if (gamerdata.gear9 == 0){
	    relaxmenu.SetActive(false);
	    }
	  if (gamerdata.gear9 > 0){
	    relaxmenu.SetActive(true);
	    }
	      if (gamerdata.gear10 == 0){
	    exercisemenu.SetActive(false);
	    }
	  if (gamerdata.gear10 > 0){
	    exercisemenu.SetActive(true);
	    }

	    // The end-game button appears only when streamlvl is exactly 10.
	    if (gamerdata.streamlvl < 10){
	    endgamebtn.SetActive(false);
	    }
	    if (gamerdata.streamlvl == 10){
	    endgamebtn.SetActive(true);
	    }

	       // The esports storyline only advances here, so its steps fire when the menu is
	       // refreshed rather than every frame.
	       esportstory();
	     // The warning puts the negative balance into the news text. debtwarning keeps it to once
	     // per day until newdaystart clears it.
	     if (gamerdata.credits < 0 && debtwarning == 0){
        newsmaster.content = "" + gamerdata.credits;
		incomingnews = 23;
		newsmessage.SetActive(true);
		debtwarning = 1;
	    }


	}

	/// <summary>
	/// Puts the top menu into its lowered state before an esports popup by swapping the up and down
	/// buttons and moving topmenu to y 750 with a zero-duration tween, so it moves at once.
	/// </summary>
	void menudownfix(){
		upgamemenu.SetActive(false);
		downgamemenu.SetActive(true);
TweenPosition.Begin(topmenu.gameObject, 0f, new Vector3(0, 750, 0));

	}
	/// <summary>
	/// Random.Range(1,11) gives a roll r from 1 to 10. Game N gets rank ((N - 1 + r - 1) mod 10) +
	/// 1. For example, r = 3 gives game1 rank 3, game8 rank 10 and game9 rank 1. Every roll is a
	/// rotation, so each rank from 1 to 10 is held by exactly one game.
	/// </summary>
	void gametrendsfix(){

		rolldice = Random.Range(1,11);
		if (rolldice == 1){
		gamerdata.neutralrank1 = 1;
		gamerdata.neutralrank2 = 2;
		gamerdata.neutralrank3 = 3;
		gamerdata.neutralrank4 = 4;
		gamerdata.neutralrank5 = 5;
		gamerdata.neutralrank6 = 6;
		gamerdata.neutralrank7 = 7;
		gamerdata.neutralrank8 = 8;
		gamerdata.neutralrank9 = 9;
		gamerdata.neutralrank10 = 10;
		}
		if (rolldice == 2){
		gamerdata.neutralrank1 = 2;
		gamerdata.neutralrank2 = 3;
		gamerdata.neutralrank3 = 4;
		gamerdata.neutralrank4 = 5;
		gamerdata.neutralrank5 = 6;
		gamerdata.neutralrank6 = 7;
		gamerdata.neutralrank7 = 8;
		gamerdata.neutralrank8 = 9;
		gamerdata.neutralrank9 = 10;
		gamerdata.neutralrank10 = 1;
		}
		if (rolldice == 3){
		gamerdata.neutralrank1 = 3;
		gamerdata.neutralrank2 = 4;
		gamerdata.neutralrank3 = 5;
		gamerdata.neutralrank4 = 6;
		gamerdata.neutralrank5 = 7;
		gamerdata.neutralrank6 = 8;
		gamerdata.neutralrank7 = 9;
		gamerdata.neutralrank8 = 10;
		gamerdata.neutralrank9 = 1;
		gamerdata.neutralrank10 = 2;
		}
		if (rolldice == 4){
		gamerdata.neutralrank1 = 4;
		gamerdata.neutralrank2 = 5;
		gamerdata.neutralrank3 = 6;
		gamerdata.neutralrank4 = 7;
		gamerdata.neutralrank5 = 8;
		gamerdata.neutralrank6 = 9;
		gamerdata.neutralrank7 = 10;
		gamerdata.neutralrank8 = 1;
		gamerdata.neutralrank9 = 2;
		gamerdata.neutralrank10 = 3;
		}
		if (rolldice == 5){
		gamerdata.neutralrank1 = 5;
		gamerdata.neutralrank2 = 6;
		gamerdata.neutralrank3 = 7;
		gamerdata.neutralrank4 = 8;
		gamerdata.neutralrank5 = 9;
		gamerdata.neutralrank6 = 10;
		gamerdata.neutralrank7 = 1;
		gamerdata.neutralrank8 = 2;
		gamerdata.neutralrank9 = 3;
		gamerdata.neutralrank10 = 4;
		}
		if (rolldice == 6){
		gamerdata.neutralrank1 = 6;
		gamerdata.neutralrank2 = 7;
		gamerdata.neutralrank3 = 8;
		gamerdata.neutralrank4 = 9;
		gamerdata.neutralrank5 = 10;
		gamerdata.neutralrank6 = 1;
		gamerdata.neutralrank7 = 2;
		gamerdata.neutralrank8 = 3;
		gamerdata.neutralrank9 = 4;
		gamerdata.neutralrank10 = 5;
		}
		if (rolldice == 7){
		gamerdata.neutralrank1 = 7;
		gamerdata.neutralrank2 = 8;
		gamerdata.neutralrank3 = 9;
		gamerdata.neutralrank4 = 10;
		gamerdata.neutralrank5 = 1;
		gamerdata.neutralrank6 = 2;
		gamerdata.neutralrank7 = 3;
		gamerdata.neutralrank8 = 4;
		gamerdata.neutralrank9 = 5;
		gamerdata.neutralrank10 = 6;
		}
		if (rolldice == 8){
		gamerdata.neutralrank1 = 8;
		gamerdata.neutralrank2 = 9;
		gamerdata.neutralrank3 = 10;
		gamerdata.neutralrank4 = 1;
		gamerdata.neutralrank5 = 2;
		gamerdata.neutralrank6 = 3;
		gamerdata.neutralrank7 = 4;
		gamerdata.neutralrank8 = 5;
		gamerdata.neutralrank9 = 6;
		gamerdata.neutralrank10 = 7;
		}
		if (rolldice == 9){
		gamerdata.neutralrank1 = 9;
		gamerdata.neutralrank2 = 10;
		gamerdata.neutralrank3 = 1;
		gamerdata.neutralrank4 = 2;
		gamerdata.neutralrank5 = 3;
		gamerdata.neutralrank6 = 4;
		gamerdata.neutralrank7 = 5;
		gamerdata.neutralrank8 = 6;
		gamerdata.neutralrank9 = 7;
		gamerdata.neutralrank10 = 8;
		}
		if (rolldice == 10){
		gamerdata.neutralrank1 = 10;
		gamerdata.neutralrank2 = 1;
		gamerdata.neutralrank3 = 2;
		gamerdata.neutralrank4 = 3;
		gamerdata.neutralrank5 = 4;
		gamerdata.neutralrank6 = 5;
		gamerdata.neutralrank7 = 6;
		gamerdata.neutralrank8 = 7;
		gamerdata.neutralrank9 = 8;
		gamerdata.neutralrank10 = 9;
		}
	}

		/// <summary>
		/// Called for a new game so that the neutral games have ranks before the first magazine
		/// ranking.
		/// </summary>
		void generategames(){
		gametrendsfix();
		}


		/// <summary>
		/// Daily growth from streaming and VODs. Stream levels 2 to 5 add a roll to subs, twice the
		/// roll to followers and eight times the roll to views. Other levels add nothing here.
		/// </summary>
		void vodwebsites(){


		if (gamerdata.streamlvl == 2){
		// The int Random.Range excludes its upper bound, so level 2 rolls 1 or 2, level 3 rolls 3
		// to 8, level 4 rolls 10 to 49 and level 5 rolls 100 to 499.
		rolldice = Random.Range(1, 3);
		gamerdata.streamsubs += rolldice;
		gamerdata.streamfollowers += rolldice * 2;
		gamerdata.streamviews += rolldice * 8;
		}
		if (gamerdata.streamlvl == 3){
		rolldice = Random.Range(3, 9);
	    gamerdata.streamsubs += rolldice;
	    gamerdata.streamfollowers += rolldice * 2;
		gamerdata.streamviews += rolldice * 8;
		}
		if (gamerdata.streamlvl == 4){
		rolldice = Random.Range(10, 50);
		gamerdata.streamsubs += rolldice;
	    gamerdata.streamfollowers += rolldice * 2;
		gamerdata.streamviews += rolldice * 8;
		}
		if (gamerdata.streamlvl == 5){
		rolldice = Random.Range(100, 500);
		gamerdata.streamsubs += rolldice;
	    gamerdata.streamfollowers += rolldice * 2;
		gamerdata.streamviews += rolldice * 8;
		}

		// With no new upload, only the first totalvods slots gain views. Each gains followers /
		// roll + roll with a roll from 1 to 29, so there is no division by zero. For example, 100
		// followers and a roll of 4 add 25 + 4 = 29. A totalvods above 10 matches no branch, but
		// vodpopup still runs.
		if (gamerdata.vodnewup == 0){
		if (gamerdata.totalvods == 0){
		}
		if (gamerdata.totalvods == 1){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		}
		if (gamerdata.totalvods == 2){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		}
		if (gamerdata.totalvods == 3){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
		}
		if (gamerdata.totalvods == 4){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		}
		if (gamerdata.totalvods == 5){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
		}
		if (gamerdata.totalvods == 6){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		}
		if (gamerdata.totalvods == 7){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		rolldice7 = Random.Range(1, 30);
		gamerdata.vodviews7 += gamerdata.streamfollowers / rolldice7;
		gamerdata.vodviews7 += rolldice7;
		}
		if (gamerdata.totalvods == 8){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		rolldice7 = Random.Range(1, 30);
		gamerdata.vodviews7 += gamerdata.streamfollowers / rolldice7;
		gamerdata.vodviews7 += rolldice7;
		rolldice8 = Random.Range(1, 30);
		gamerdata.vodviews8 += gamerdata.streamfollowers / rolldice8;
		gamerdata.vodviews8 += rolldice8;
		}
		if (gamerdata.totalvods == 9){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		rolldice7 = Random.Range(1, 30);
		gamerdata.vodviews7 += gamerdata.streamfollowers / rolldice7;
		gamerdata.vodviews7 += rolldice7;
		rolldice8 = Random.Range(1, 30);
		gamerdata.vodviews8 += gamerdata.streamfollowers / rolldice8;
		gamerdata.vodviews8 += rolldice8;
		rolldice9 = Random.Range(1, 30);
		gamerdata.vodviews9 += gamerdata.streamfollowers / rolldice9;
		gamerdata.vodviews9 += rolldice9;
		}
		if (gamerdata.totalvods == 10){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		rolldice7 = Random.Range(1, 30);
		gamerdata.vodviews7 += gamerdata.streamfollowers / rolldice7;
		gamerdata.vodviews7 += rolldice7;
		rolldice8 = Random.Range(1, 30);
		gamerdata.vodviews8 += gamerdata.streamfollowers / rolldice8;
		gamerdata.vodviews8 += rolldice8;
		rolldice9 = Random.Range(1, 30);
		gamerdata.vodviews9 += gamerdata.streamfollowers / rolldice9;
		gamerdata.vodviews9 += rolldice9;
		rolldice10 = Random.Range(1, 30);
		gamerdata.vodviews10 += gamerdata.streamfollowers / rolldice10;
		gamerdata.vodviews10 += rolldice10;
		}
		vodpopup();
		}
		// While vodnewup is positive, all ten slots are updated regardless of totalvods.
		if (gamerdata.vodnewup > 0){
		rolldice1 = Random.Range(1, 30);
		gamerdata.vodviews1 += gamerdata.streamfollowers / rolldice1;
		gamerdata.vodviews1 += rolldice1;
		rolldice2 = Random.Range(1, 30);
		gamerdata.vodviews2 += gamerdata.streamfollowers / rolldice2;
		gamerdata.vodviews2 += rolldice2;
		rolldice3 = Random.Range(1, 30);
		gamerdata.vodviews3 += gamerdata.streamfollowers / rolldice3;
		gamerdata.vodviews3 += rolldice3;
	    rolldice4 = Random.Range(1, 30);
		gamerdata.vodviews4 += gamerdata.streamfollowers / rolldice4;
		gamerdata.vodviews4 += rolldice4;
		rolldice5 = Random.Range(1, 30);
		gamerdata.vodviews5 += gamerdata.streamfollowers / rolldice5;
		gamerdata.vodviews5 += rolldice5;
	    rolldice6 = Random.Range(1, 30);
		gamerdata.vodviews6 += gamerdata.streamfollowers / rolldice6;
		gamerdata.vodviews6 += rolldice6;
		rolldice7 = Random.Range(1, 30);
		gamerdata.vodviews7 += gamerdata.streamfollowers / rolldice7;
		gamerdata.vodviews7 += rolldice7;
		rolldice8 = Random.Range(1, 30);
		gamerdata.vodviews8 += gamerdata.streamfollowers / rolldice8;
		gamerdata.vodviews8 += rolldice8;
		rolldice9 = Random.Range(1, 30);
		gamerdata.vodviews9 += gamerdata.streamfollowers / rolldice9;
		gamerdata.vodviews9 += rolldice9;
		rolldice10 = Random.Range(1, 30);
		gamerdata.vodviews10 += gamerdata.streamfollowers / rolldice10;
		gamerdata.vodviews10 += rolldice10;
		vodpopup();
		}
	}
	/// <summary>
	/// Shows the newest VOD, the slot numbered totalvods, by copying its views into extradataslot5
	/// and passing its roll to the graph. In the totalvods 0 case slot 10 is shown and vodnrchoice
	/// keeps its previous value.
	/// </summary>
	void vodpopup(){
		if (gamerdata.totalvods == 0 && gamerdata.vodnewup > 0){
	    gamerdata.extradataslot5 = gamerdata.vodviews10;
	    vodnumberspop();
		}
		if (gamerdata.totalvods == 1){
		gamerdata.extradataslot5 = gamerdata.vodviews1;
		vodnrchoice = rolldice1;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 2){
		gamerdata.extradataslot5 = gamerdata.vodviews2;
	    vodnrchoice = rolldice2;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 3){
		gamerdata.extradataslot5 = gamerdata.vodviews3;
    	vodnrchoice = rolldice3;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 4){
		gamerdata.extradataslot5 = gamerdata.vodviews4;
		vodnrchoice = rolldice4;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 5){
		gamerdata.extradataslot5 = gamerdata.vodviews5;
		vodnrchoice = rolldice5;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 6){
		gamerdata.extradataslot5 = gamerdata.vodviews6;
		vodnrchoice = rolldice6;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 7){
		gamerdata.extradataslot5 = gamerdata.vodviews7;
		vodnrchoice = rolldice7;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 8){
		gamerdata.extradataslot5 = gamerdata.vodviews8;
		vodnrchoice = rolldice8;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 9){
		gamerdata.extradataslot5 = gamerdata.vodviews9;
		vodnrchoice = rolldice9;
		vodnumberspop();
		}
		if (gamerdata.totalvods == 10){
		gamerdata.extradataslot5 = gamerdata.vodviews10;
    	vodnrchoice = rolldice10;
		vodnumberspop();
		}
	}

	/// <summary>
	/// Turns the roll into a graph height from 1 to 6 in buckets of five: 1–4, 5–9, 10–14, 15–19,
	/// 20–24 and 25–30. Below stream level 2 a higher roll gives a higher bar. From level 3 up the
	/// order is reversed, so a roll of 12 gives 4, because a smaller roll divides followers by less
	/// and gives more views.
	/// </summary>
	void vodnumberspop(){

		if (gamerdata.streamlvl < 2){
		if (vodnrchoice > 0 && vodnrchoice < 5){
		vodcountgraph = 1;
		}
		if (vodnrchoice > 4 && vodnrchoice < 10){
		vodcountgraph = 2;
		}
		if (vodnrchoice > 9 && vodnrchoice < 15){
		vodcountgraph = 3;
		}
		if (vodnrchoice > 14 && vodnrchoice < 20){
		vodcountgraph = 4;
		}
		if (vodnrchoice > 19 && vodnrchoice < 25){
		vodcountgraph = 5;
		}
		if (vodnrchoice > 24 && vodnrchoice < 31){
		vodcountgraph = 6;
		}
		}
		if (gamerdata.streamlvl == 2){
		if (vodnrchoice > 0 && vodnrchoice < 5){
		vodcountgraph = 4;
		}
		if (vodnrchoice > 4 && vodnrchoice < 10){
		vodcountgraph = 3;
		}
		if (vodnrchoice > 9 && vodnrchoice < 15){
		vodcountgraph = 3;
		}
		if (vodnrchoice > 14 && vodnrchoice < 20){
		vodcountgraph = 3;
		}
		if (vodnrchoice > 19 && vodnrchoice < 25){
		vodcountgraph = 2;
		}
		if (vodnrchoice > 24 && vodnrchoice < 31){
		vodcountgraph = 1;
		}
		}
		if (gamerdata.streamlvl > 2){
		if (vodnrchoice > 0 && vodnrchoice < 5){
		vodcountgraph = 6;
		}
		if (vodnrchoice > 4 && vodnrchoice < 10){
		vodcountgraph = 5;
		}
		if (vodnrchoice > 9 && vodnrchoice < 15){
		vodcountgraph = 4;
		}
		if (vodnrchoice > 14 && vodnrchoice < 20){
		vodcountgraph = 3;
		}
		if (vodnrchoice > 19 && vodnrchoice < 25){
		vodcountgraph = 2;
		}
		if (vodnrchoice > 24 && vodnrchoice < 31){
		vodcountgraph = 1;
		}
		}

		// extradataslot4 is a cyclic index from 1 to 6 that picks which of extradataslot6 to
		// extradataslot11 receives the bar. For example, index 6 becomes 7, wraps to 1 and writes
		// extradataslot6.
		gamerdata.extradataslot4 += 1;
		if (gamerdata.extradataslot4 == 1){
	    gamerdata.extradataslot6 = vodcountgraph;
	    }
			if (gamerdata.extradataslot4 == 2){
	    gamerdata.extradataslot7 = vodcountgraph;
	    }
			if (gamerdata.extradataslot4 == 3){
	    gamerdata.extradataslot8 = vodcountgraph;
	    }
			if (gamerdata.extradataslot4 == 4){
	    gamerdata.extradataslot9 = vodcountgraph;
	    }
			if (gamerdata.extradataslot4 == 5){
	    gamerdata.extradataslot10 = vodcountgraph;
	    }
			if (gamerdata.extradataslot4 == 6){
	    gamerdata.extradataslot11 = vodcountgraph;
	    }
	    if (gamerdata.extradataslot4 > 6){
	    gamerdata.extradataslot4 = 1;
	    gamerdata.extradataslot6 = vodcountgraph;
	    }
		viewpopshow.SetActive(true);
	}

		/// <summary>
		/// Handles storytrigger 88. It gives the quest reward for storyline 2, then adds a
		/// level-based view gain to the newest VOD slot and shows the popup. This path increments
		/// the graph index but always writes extradataslot6.
		/// </summary>
		void graphtriggonupload(){

	    if (gamerdata.storyline == 2){
	    gamerdata.storyline = 3;
	    gamerdata.researchpoints += 2;
	    taskdone.SetActive(true);
	    questwindow.SetActive(false);
	    questwindow.SetActive(true);
	    }

		gamerdata.extradataslot4 += 1;
	    // Gains are 1–99 at level 1, 50–249 at level 2, 100–399 at level 3, 500–999 at level 4 and
	    // 1000–1999 above that. A level below 1 keeps the previous viewvodcount.
	    if (gamerdata.streamlvl == 1){
	    viewvodcount = Random.Range(1,100);
	    }
	    if (gamerdata.streamlvl == 2){
	    viewvodcount = Random.Range(50,250);
	    }
	      if (gamerdata.streamlvl == 3){
	    viewvodcount = Random.Range(100,400);
	    }
	      if (gamerdata.streamlvl == 4){
	    viewvodcount = Random.Range(500,1000);
	    }
	      if (gamerdata.streamlvl > 4){
	    viewvodcount = Random.Range(1000,2000);
	    }
	      // The upload bar is only 1 or 2, because Random.Range(1,3) gives 1 or 2.
	      vodnrchoice = Random.Range(1,3);
	    if (vodnrchoice == 1){
	    vodcountgraph = 1;
	    }
	    if (vodnrchoice == 2){
	    vodcountgraph = 2;
	    }
	    gamerdata.extradataslot6 = vodcountgraph;

		if (gamerdata.totalvods == 1){
		gamerdata.vodviews1 += viewvodcount;
		}
		if (gamerdata.totalvods == 2){
		gamerdata.vodviews2 += viewvodcount;
		}
		if (gamerdata.totalvods == 3){
		gamerdata.vodviews3 += viewvodcount;
		}
		if (gamerdata.totalvods == 4){
		gamerdata.vodviews4 += viewvodcount;
		}
		if (gamerdata.totalvods == 5){
		gamerdata.vodviews5 += viewvodcount;
		}
		if (gamerdata.totalvods == 6){
		gamerdata.vodviews6 += viewvodcount;
		}
		if (gamerdata.totalvods == 7){
		gamerdata.vodviews7 += viewvodcount;
		}
		if (gamerdata.totalvods == 8){
		gamerdata.vodviews8 += viewvodcount;
		}
		if (gamerdata.totalvods == 9){
		gamerdata.vodviews9 += viewvodcount;
		}
		if (gamerdata.totalvods == 10){
		gamerdata.vodviews10 += viewvodcount;
		}
		gamerdata.extradataslot5 = viewvodcount;
		viewpopshow.SetActive(true);
	}
		/// <summary>
		/// Feeds each of the ten VOD view counts through checkvodviews. That method only ever sets
		/// eventroll to 5 and never clears it, so one VOD over the threshold is enough.
		/// </summary>
		void checkmilestone(){
		viewcount = gamerdata.vodviews1;
		checkvodviews();
		viewcount = gamerdata.vodviews2;
		checkvodviews();
		viewcount = gamerdata.vodviews3;
		checkvodviews();
		viewcount = gamerdata.vodviews4;
		checkvodviews();
		viewcount = gamerdata.vodviews5;
		checkvodviews();
		viewcount = gamerdata.vodviews6;
		checkvodviews();
		viewcount = gamerdata.vodviews7;
		checkvodviews();
		viewcount = gamerdata.vodviews8;
		checkvodviews();
		viewcount = gamerdata.vodviews9;
		checkvodviews();
		viewcount = gamerdata.vodviews10;
		checkvodviews();
		}
			/// <summary>
			/// Thresholds grow tenfold per stream level, from more than 99 views at level 1 to more
			/// than 99999 at level 4. Levels 5 and above never trigger a milestone.
			/// </summary>
			void checkvodviews(){
		if (gamerdata.streamlvl == 1 && viewcount > 99){
		eventroll = 5;
		}
		if (gamerdata.streamlvl == 2 && viewcount > 999){
		eventroll = 5;
		}
		if (gamerdata.streamlvl == 3 && viewcount > 9999){
		eventroll = 5;
		}
		if (gamerdata.streamlvl == 4 && viewcount > 99999){
		eventroll = 5;
		}
		}
		/// <summary>
		/// Builds the trending games news. It finds the neutral games ranked 1 to 5 and places the
		/// player's esport game at a random position in the list. Because gametrendsfix gives each
		/// rank to exactly one game, each populargame field receives exactly one name. Ranks 6 to
		/// 10 are not shown.
		/// </summary>
		void magazinerankings(){
		extravaluenum14 = 11;
		extravaluenum15 = 14;

		// Before a game has been picked, the esport entry is a name built from gameshop.GameTopic
		// and gameshop.GameGenre.
		if (gamerdata.gamepick1 == 0){
        esportgame = gameshop.GameTopic() + " " + gameshop.GameGenre();
		}
		if (gamerdata.gamepick1 > 0){
        esportgame = gamerdata.esportname;
		}

		if (gamerdata.neutralrank1 == 1){
        populargame1  = gamerdata.neutralgame1;
		}
		if (gamerdata.neutralrank2 == 1){
        populargame1  = gamerdata.neutralgame2;
		}
		if (gamerdata.neutralrank3 == 1){
        populargame1  = gamerdata.neutralgame3;
		}
		if (gamerdata.neutralrank4 == 1){
        populargame1  = gamerdata.neutralgame4;
		}
		if (gamerdata.neutralrank5 == 1){
        populargame1  = gamerdata.neutralgame5;
		}
		if (gamerdata.neutralrank6 == 1){
        populargame1  = gamerdata.neutralgame6;
		}
		if (gamerdata.neutralrank7 == 1){
        populargame1  = gamerdata.neutralgame7;
		}
		if (gamerdata.neutralrank8 == 1){
        populargame1  = gamerdata.neutralgame8;
		}
		if (gamerdata.neutralrank9 == 1){
        populargame1  = gamerdata.neutralgame9;
		}
		if (gamerdata.neutralrank10 == 1){
        populargame1  = gamerdata.neutralgame10;
		}

		if (gamerdata.neutralrank1 == 2){
        populargame2  = gamerdata.neutralgame1;
		}
		if (gamerdata.neutralrank2 == 2){
        populargame2  = gamerdata.neutralgame2;
		}
		if (gamerdata.neutralrank3 == 2){
        populargame2  = gamerdata.neutralgame3;
		}
		if (gamerdata.neutralrank4 == 2){
        populargame2  = gamerdata.neutralgame4;
		}
		if (gamerdata.neutralrank5 == 2){
        populargame2  = gamerdata.neutralgame5;
		}
		if (gamerdata.neutralrank6 == 2){
        populargame2  = gamerdata.neutralgame6;
		}
		if (gamerdata.neutralrank7 == 2){
        populargame2  = gamerdata.neutralgame7;
		}
		if (gamerdata.neutralrank8 == 2){
        populargame2  = gamerdata.neutralgame8;
		}
		if (gamerdata.neutralrank9 == 2){
        populargame2  = gamerdata.neutralgame9;
		}
		if (gamerdata.neutralrank10 == 2){
        populargame2  = gamerdata.neutralgame10;
		}
		if (gamerdata.neutralrank1 == 3){
        populargame3  = gamerdata.neutralgame1;
		}
		if (gamerdata.neutralrank2 == 3){
        populargame3  = gamerdata.neutralgame2;
		}
		if (gamerdata.neutralrank3 == 3){
        populargame3  = gamerdata.neutralgame3;
		}
		if (gamerdata.neutralrank4 == 3){
        populargame3  = gamerdata.neutralgame4;
		}
		if (gamerdata.neutralrank5 == 3){
        populargame3  = gamerdata.neutralgame5;
		}
		if (gamerdata.neutralrank6 == 3){
        populargame3  = gamerdata.neutralgame6;
		}
		if (gamerdata.neutralrank7 == 3){
        populargame3  = gamerdata.neutralgame7;
		}
		if (gamerdata.neutralrank8 == 3){
        populargame3  = gamerdata.neutralgame8;
		}
		if (gamerdata.neutralrank9 == 3){
        populargame3  = gamerdata.neutralgame9;
		}
		if (gamerdata.neutralrank10 == 3){
        populargame3  = gamerdata.neutralgame10;
		}

		if (gamerdata.neutralrank1 == 4){
        populargame4  = gamerdata.neutralgame1;
		}
		if (gamerdata.neutralrank2 == 4){
        populargame4  = gamerdata.neutralgame2;
		}
		if (gamerdata.neutralrank3 == 4){
        populargame4  = gamerdata.neutralgame3;
		}
		if (gamerdata.neutralrank4 == 4){
        populargame4  = gamerdata.neutralgame4;
		}
		if (gamerdata.neutralrank5 == 4){
        populargame4  = gamerdata.neutralgame5;
		}
		if (gamerdata.neutralrank6 == 4){
        populargame4  = gamerdata.neutralgame6;
		}
		if (gamerdata.neutralrank7 == 4){
        populargame4  = gamerdata.neutralgame7;
		}
		if (gamerdata.neutralrank8 == 4){
        populargame4  = gamerdata.neutralgame8;
		}
		if (gamerdata.neutralrank9 == 4){
        populargame4  = gamerdata.neutralgame9;
		}
		if (gamerdata.neutralrank10 == 4){
        populargame4  = gamerdata.neutralgame10;
		}
		if (gamerdata.neutralrank1 == 5){
        populargame5  = gamerdata.neutralgame1;
		}
		if (gamerdata.neutralrank2 == 5){
        populargame5  = gamerdata.neutralgame2;
		}
		if (gamerdata.neutralrank3 == 5){
        populargame5  = gamerdata.neutralgame3;
		}
		if (gamerdata.neutralrank4 == 5){
        populargame5  = gamerdata.neutralgame4;
		}
		if (gamerdata.neutralrank5 == 5){
        populargame5  = gamerdata.neutralgame5;
		}
		if (gamerdata.neutralrank6 == 5){
        populargame5  = gamerdata.neutralgame6;
		}
		if (gamerdata.neutralrank7 == 5){
        populargame5  = gamerdata.neutralgame7;
		}
		if (gamerdata.neutralrank8 == 5){
        populargame5  = gamerdata.neutralgame8;
		}
		if (gamerdata.neutralrank9 == 5){
        populargame5  = gamerdata.neutralgame9;
		}
		if (gamerdata.neutralrank10 == 5){
        populargame5  = gamerdata.neutralgame10;
		}


	    newsmaster.content = "Top trending games!!";
        // Roll 1 puts the esport game first, roll 3 second, rolls 2 and 4 fourth with identical
        // text, roll 5 fifth while dropping populargame5, and roll 6 last. topgame1 to topgame3
        // always take popular games 1 to 3 whatever the placement.
        rollnum3 = Random.Range(1,7);
        if (rollnum3 == 1){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + esportgame + " \n2. " + populargame1 + "\n3. " + populargame2 + "\n4. " + populargame3 + "\n5. " + populargame4 + "\n6. " + populargame5 + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
	          if (rollnum3 == 2){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + populargame1 + " \n2. " + populargame2 + "\n3. " + populargame3 + "\n4. " + esportgame + "\n5. " + populargame4 + "\n6. " + populargame5 + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
	          if (rollnum3 == 3){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + populargame1 + " \n2. " + esportgame + "\n3. " + populargame2 + "\n4. " + populargame3 + "\n5. " + populargame4 + "\n6. " + populargame5 + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
	          if (rollnum3 == 4){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + populargame1 + " \n2. " + populargame2 + "\n3. " + populargame3 + "\n4. " + esportgame + "\n5. " + populargame4 + "\n6. " + populargame5 + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
	          if (rollnum3 == 5){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + populargame1 + " \n2. " + populargame2 + "\n3. " + populargame3 + "\n4. " + populargame4 + "\n5. " + esportgame + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
	          if (rollnum3 == 6){
	    newsmaster.content2 = "This is the most popular games right now:\n\n1. " + populargame1 + "\n2. " + populargame2 + "\n3. " + populargame3 + "\n4. " + populargame4 + "\n5. " + populargame5 + "\n6. " + esportgame + "";
	    gamerdata.topgame1 = populargame1;
	    gamerdata.topgame2 = populargame2;
	    gamerdata.topgame3 = populargame3;
	    }
		incomingnews = 20;
		newsmessage.SetActive(true);
		}
			/// <summary>
			/// Saves with the routine for the active slot, 1 to 3, and copies days, credits and
			/// nickname into that slot's summary fields before GLOptions.SaveOptions is called. Any
			/// other slot number saves nothing, but autosavetext is still shown.
			/// </summary>
			void autosaveprogress(){
		if (saveslotinfo.savenumber == 1){
		SaveLoad.Save();
		saveslotinfo.savedays1 = gamerdata.days;
		saveslotinfo.savecash1 = gamerdata.credits;
		saveslotinfo.savenick1 = gamerdata.nickname;
		GLOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 2){
		SaveLoad2.Save2();
		saveslotinfo.savedays2 = gamerdata.days;
		saveslotinfo.savecash2 = gamerdata.credits;
		saveslotinfo.savenick2 = gamerdata.nickname;
		GLOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 3){
		SaveLoad3.Save3();
		saveslotinfo.savedays3 = gamerdata.days;
		saveslotinfo.savecash3 = gamerdata.credits;
		saveslotinfo.savenick3 = gamerdata.nickname;
		GLOptions.SaveOptions();
		}
		autosavetext.SetActive(true);
		}

		/// <summary>
		/// Only the panels listed here are hidden. packageroom and magazineroom are set by
		/// othertriggers on the first Update.
		/// </summary>
		void closeallui() {
		charcreation.SetActive(false);
		personalitys.SetActive(false);
		newsmessage.SetActive(false);
		topui.SetActive(false);
		gameroom.SetActive(false);
		gamerprofile.SetActive(false);
		research.SetActive(false);
		interactmessage.SetActive(false);
		settingsmenu.SetActive(false);
		questwindow.SetActive(false);
		localevent.SetActive(false);
		newswalker.SetActive(false);
		gameover.SetActive(false);
		teamoffer.SetActive(false);
		teampopevent.SetActive(false);
		viewpopshow.SetActive(false);
		endgamebtn.SetActive(false);
		}
		
			/// <summary>
			/// Drives the esports storyline from two counters: teamdays, counted down to 1 by
			/// newdaystart, and esportstage, where 1–10, 11–20 and 21–30 are the three seasons.
			/// Every step checks esportonce and then sets it, so only the first match in this order
			/// fires each day.
			/// </summary>
			void esportstory(){
		// Without a contract, reaching teamdays 1 shows the team offer. Setting teamdays to 0
		// keeps it from being shown again.
		if (gamerdata.teamdays == 1 && gamerdata.teamcontract == 0 && esportonce == 0){
		menudownfix();
		teamoffer.SetActive(true);
		gamerdata.teamdays = 0;
		esportonce = 1;
		}
		if (gamerdata.teamcontract == 1){
		trialstep1();
		practicestep1();
		tourstep1();
		seasonendstep1();

		trialstep2();
		practicestep2();
		tourstep2();
		seasonendstep2();

		trialstep3();
		practicestep3();
		tourstep3();
		seasonendstep3();
		}
		}
				/// <summary>
				/// A trial runs over two days. At teamdays 2 a news item is shown and teamdays is
				/// forced to 1. The next day newdaystart leaves 1 unchanged and clears esportonce,
				/// so the popup branch fires. Only these branches and practice3bench change
				/// esportstage here. The other branches leave it as it is.
				/// </summary>
				void trialstep1(){
		if (gamerdata.teamdays == 2 && gamerdata.esportstage == 1 && esportonce == 0){
	    menudownfix();
		incomingnews = 27;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 1;
		esportonce = 1;
		}
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 1 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 2 && esportonce == 0){
	    menudownfix();
		teamoffer.SetActive(true);
		gamerdata.teamdays = 0;
		esportonce = 1;
		}
				// Stage 3 moves to stage 4 and sets teamdays to 3, so the stage 4 practice popup
				// fires two days later, once teamdays has gone from 3 to 2 to 1.
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 3 && esportonce == 0){
	    menudownfix();
		incomingnews = 32;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 3;
		gamerdata.esportstage = 4;
		esportonce = 1;
		}
		}
		/// <summary>
		/// These branches leave teamdays at 1, so the same popup would match again the next day
		/// unless esportstage changes first.
		/// </summary>
		void practicestep1(){
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 4 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 5 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 6 && esportonce == 0){
	     practice3bench();
		esportonce = 1;
		}
				}
		/// <summary>
		/// At teamdays 2 the meeting text sets teamdays to 1 and the flag, so the stage 7 popup
		/// follows on the next day's menu refresh.
		/// </summary>
		void tourstep1(){
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 7 && esportonce == 0){
	    menudownfix();
		teammeetingtext();
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 7 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 8 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 9 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
		}
		/// <summary>
		/// The season ends over three consecutive days as teamdays goes 3, 2, 1: a tournament
		/// result message, then a fame message, then a contract decision based on teamrep.
		/// </summary>
		void seasonendstep1(){

					if (gamerdata.teamdays == 3 && gamerdata.esportstage == 10 && esportonce == 0){
	    menudownfix();
		if (gamerdata.gamertrophy3 == 1){
		incomingnews = 38;
		newsmessage.SetActive(true);
		tourinterview1.SetActive(true);
		}
		if (gamerdata.gamertrophy3 == 0){
		incomingnews = 42;
		newsmessage.SetActive(true);
		}

		esportonce = 1;
		}
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 10 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.gamerfame == 1){
	    incomingnews = 40;
		newsmessage.SetActive(true);
		}
		if (gamerdata.gamerfame == 0){
		incomingnews = 41;
		newsmessage.SetActive(true);
		}

		esportonce = 1;
		}
					// teamrep 1–4 ends the contract, clears fame and resets the stage (0 without
					// trophy3, or stays at 10 with it). teamrep 5 or more keeps fame and shows the
					// offer four days ahead. teamrep 0 or below matches none of these, but the
					// flag is still set.
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 10 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.teamrep > 0 && gamerdata.teamrep < 5){
	    gamerdata.gamerfame = 0;
	    gamerdata.teamcontract = 0;
	    gamerdata.teamdays = 0;
	    if (gamerdata.gamertrophy3 == 0){
		gamerdata.esportstage = 0;
		}
		if (gamerdata.gamertrophy3 == 1){
		gamerdata.esportstage = 10;
		}

	    incomingnews = 37;
		newsmessage.SetActive(true);
		}
	    if (gamerdata.teamrep > 4 && gamerdata.teamrep < 10){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}
	    if (gamerdata.teamrep > 9){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}


		esportonce = 1;
		}
		}
				/// <summary>
				/// Same flow as trialstep1 for the second season, except that the stage 11 popup
				/// also sets teamdays to 4, so if the stage has not changed the popup returns three
				/// days later.
				/// </summary>
				void trialstep2(){
		if (gamerdata.teamdays == 2 && gamerdata.esportstage == 11 && esportonce == 0){
	    menudownfix();
		incomingnews = 27;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 1;
		esportonce = 1;
		}
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 11 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		gamerdata.teamdays = 4;
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 12 && esportonce == 0){
	    menudownfix();
		teamoffer.SetActive(true);
		gamerdata.teamdays = 0;
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 13 && esportonce == 0){
	    menudownfix();
		incomingnews = 32;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 3;
		gamerdata.esportstage = 14;
		esportonce = 1;
		}
		}
		void practicestep2(){
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 14 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 15 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 16 && esportonce == 0){
	     practice3bench();
		esportonce = 1;
		}
				}
		void tourstep2(){
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 17 && esportonce == 0){
	    menudownfix();
		teammeetingtext();
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 17 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 18 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 19 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
		}
		/// <summary>
		/// Same three-day season end as seasonendstep1, but it tests gamertrophy2. On release the
		/// stage drops back to 10, or stays at 20 with the trophy.
		/// </summary>
		void seasonendstep2(){

					if (gamerdata.teamdays == 3 && gamerdata.esportstage == 20 && esportonce == 0){
	    menudownfix();
		if (gamerdata.gamertrophy2 == 1){
		incomingnews = 39;
		tourinterview2.SetActive(true);
		newsmessage.SetActive(true);
		}
		if (gamerdata.gamertrophy2 == 0){
		incomingnews = 43;
		newsmessage.SetActive(true);
		}

		esportonce = 1;
		}
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 20 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.gamerfame == 1){
	    incomingnews = 44;
		newsmessage.SetActive(true);
		}
		if (gamerdata.gamerfame == 0){
		incomingnews = 45;
		newsmessage.SetActive(true);
		}

		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 20 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.teamrep > 0 && gamerdata.teamrep < 5){
	    gamerdata.gamerfame = 0;
	    gamerdata.teamcontract = 0;
	    gamerdata.teamdays = 0;
	    if (gamerdata.gamertrophy2 == 0){
		gamerdata.esportstage = 10;
		}
		if (gamerdata.gamertrophy2 == 1){
		gamerdata.esportstage = 20;
		}

	    incomingnews = 37;
		newsmessage.SetActive(true);
		}
	    if (gamerdata.teamrep > 4 && gamerdata.teamrep < 10){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}
	    if (gamerdata.teamrep > 9){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}


		esportonce = 1;
		}
		}
						/// <summary>
						/// Third-season trial, the same as trialstep2 with stages 21 to 23.
						/// </summary>
						void trialstep3(){
		if (gamerdata.teamdays == 2 && gamerdata.esportstage == 21 && esportonce == 0){
	    menudownfix();
		incomingnews = 27;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 1;
		esportonce = 1;
		}
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 21 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		gamerdata.teamdays = 4;
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 22 && esportonce == 0){
	    menudownfix();
		teamoffer.SetActive(true);
		gamerdata.teamdays = 0;
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 23 && esportonce == 0){
	    menudownfix();
		incomingnews = 32;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 3;
		gamerdata.esportstage = 24;
		esportonce = 1;
		}
		}
		void practicestep3(){
		if (gamerdata.teamdays == 1 && gamerdata.esportstage == 24 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
				if (gamerdata.teamdays == 1 && gamerdata.esportstage == 25 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 26 && esportonce == 0){
	     practice3bench();
		esportonce = 1;
		}
				}
		void tourstep3(){
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 27 && esportonce == 0){
	    menudownfix();
		teammeetingtext();
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 27 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 28 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 29 && esportonce == 0){
	    menudownfix();
		teampopevent.SetActive(true);
		esportonce = 1;
		}
		}
		/// <summary>
		/// Third-season end. On the teamdays 3 day only the trophy1 case shows something, the
		/// interview panel, but the flag is set either way. On release the stage drops to 20, or
		/// stays at 30 with gamertrophy1.
		/// </summary>
		void seasonendstep3(){


					if (gamerdata.teamdays == 3 && gamerdata.esportstage == 30 && esportonce == 0){
	    if (gamerdata.gamertrophy1 == 1){
	    menudownfix();
		tourinterview3.SetActive(true);
		}
		if (gamerdata.gamertrophy1 == 0){
		}

		esportonce = 1;
		}
					if (gamerdata.teamdays == 2 && gamerdata.esportstage == 30 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.gamerfame == 1){
	    incomingnews = 46;
		newsmessage.SetActive(true);
		}
		if (gamerdata.gamerfame == 0){
		incomingnews = 47;
		newsmessage.SetActive(true);
		}

		esportonce = 1;
		}
					if (gamerdata.teamdays == 1 && gamerdata.esportstage == 30 && esportonce == 0){
	    menudownfix();
	    if (gamerdata.teamrep > 0 && gamerdata.teamrep < 5){
	    gamerdata.gamerfame = 0;
	    gamerdata.teamcontract = 0;
	    gamerdata.teamdays = 0;
	    if (gamerdata.gamertrophy1 == 0){
		gamerdata.esportstage = 20;
		}
		if (gamerdata.gamertrophy1 == 1){
		gamerdata.esportstage = 30;
		}

	    incomingnews = 37;
		newsmessage.SetActive(true);
		}
	    if (gamerdata.teamrep > 4 && gamerdata.teamrep < 10){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}
	    if (gamerdata.teamrep > 9){
	    gamerdata.gamerfame = 1;
		teamoffer.SetActive(true);
		gamerdata.teamdays = 4;
		}


		esportonce = 1;
		}
		}
		/// <summary>
		/// The third practice step for each season. With teamrep below 5 it shows a news item,
		/// moves esportstage on by one and sets teamdays to 4. Otherwise it shows the team popup
		/// and leaves the stage as it is.
		/// </summary>
		void practice3bench(){
		if (gamerdata.teamrep < 5){
	    menudownfix();
		incomingnews = 49;
		newsmessage.SetActive(true);
		gamerdata.esportstage += 1;
		gamerdata.teamdays = 4;
		}
					if (gamerdata.teamrep > 4){
	    menudownfix();
		teampopevent.SetActive(true);
		}
		}

		/// <summary>
		/// Picks one of five goal phrases (Random.Range(1,6) gives 1 to 5) and puts it, together
		/// with gamerdata.friendname, into the meeting body. content3 must be set before content2
		/// is built because content2 copies it. Setting teamdays to 1 and the flag makes the
		/// tournament popup wait for the next day.
		/// </summary>
		void teammeetingtext(){
		rollnum3 = Random.Range(1,6);
		if (rollnum3 == 1){
		newsmaster.content3 = "atleast make it to the second round in the tournament.";
		}
		if (rollnum3 == 2){
		newsmaster.content3 = "atleast make it to the finals in the tournament.";
		}
		if (rollnum3 == 3){
		newsmaster.content3 = "win the tournament. Any other outcome would be a failure.";
		}
		if (rollnum3 == 4){
		newsmaster.content3 = "do the best we can and make him proud.";
		}
		if (rollnum3 == 5){
		newsmaster.content3 = "play with hunger and ambition and show everyone that we are the best team in the tournament.";
		}
		newsmaster.content = "Team meeting in voicechat";
		newsmaster.content2 = "Today the team gathered on voicecomm to discuss season expectations and the upcoming tournament that will begin tomorrow.\n\n" + gamerdata.friendname + " reminded everyone that he expect us to " + newsmaster.content3 + "";
		incomingnews = 28;
		newsmessage.SetActive(true);
		gamerdata.teamdays = 1;
		esportonce = 1;
		}

}
