/*
 * Runs a simulated match as a timed series of rounds for one of eight modes, chosen by
 * gamerdata.gamepick1, and drives the on-screen boards, labels and backgrounds from the results.
 * OnEnable resets the counters and shows the board for the mode. When gamermaster.gameplayed is 0,
 * it also sets up the per-match values. Update watches the public playstage flags and starts
 * earlygame, midgame or lategame once for each flag. Each stage calls round1walker every 1.5
 * seconds to refresh points and ranks, play the round through gamerunner and turn megoodaction1
 * into event text, while gameoverearly stops the stages and calls eftermatch once the mode's end
 * condition holds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class simgameteam : MonoBehaviour 
{	
	//VISUAL BOARDS
	public GameObject board1;
	public GameObject board2;
	public GameObject board3;
	public GameObject board4;
	public GameObject board5;
	
	public UILabel lag2goal;
	public UILabel lag1goal;
	public UILabel laps;
	
	public UILabel firstplace;
	public UILabel lastplace;
	public UILabel yourposition;
	/// <summary>
	/// Lap counter for mode 7. It is set to 0 in OnEnable and raised by 1 on fixed rounds: four in
	/// earlygame, seven in midgame and four in lategame, so a full match reaches 15. Each raise is
	/// followed by racelog.
	/// </summary>
	private int racelaps;
	private string yourpos;
	private string firstrace;
	private string lastrace;
	/// <summary>
	/// Race position for mode 7. round1walker lowers it by 2 or 3 for a bonus round, and nothing
	/// here clamps it, so it can drop below 1.
	/// </summary>
	private int rollstartpos;
	private int racevalue;
	private int overtaken;
	
	public GameObject myhpbar;
	public GameObject enemyhpbar;
	public GameObject myunitbar;
	public GameObject enemyunitbar;
	
	public AudioClip[] audioClip;
	
	public GameObject continueknapp;
	
	/// <summary>
	/// Set from outside the class. playstuff starts the matching stage on the next Update and
	/// clears the flag in the same call, so each setting starts the stage only once.
	/// </summary>
	public bool playstage1;
	public bool playstage2;
	public bool playstage3;
	
	private gamerchar mygamerscript;
	private GameObject gamer;

	//STATS AND OTHER STUFF
	private int bonusvalue;
	private float bonusvalue1;
	private float bonusvalue2;
	private float bonusvalue3;
	private float skillvalue;
	private float mentalvalue;
	private float knowledgevalue;
	private float skillmax;
	private float mentalmax;
	private float knowledgemax;
	private float myhpmax;
	private float mycurhp;
	/// <summary>
	/// gameoverearly compares these hp values with 1 for modes 3, 4 and 5. Mode 4 starts both at 1
	/// and the stage coroutines add to them on fixed rounds.
	/// </summary>
	private float myhpvalue;
	private float enemyhpmax;
	private float enemycurhp;
	private float enemyhpvalue;
	private float myunitmax;
	private float enemyunitmax;
	private int myskill;
	private int mymental;
	private int myknowledge;
	
	/// <summary>
	/// Mode number copied from gamerdata.gamepick1 in OnEnable, and every mode branch in this class
	/// tests it. A value outside 1 to 8 shows no board, sets no header labels and has no early end.
	/// </summary>
	private int teamgametype;
	private int curligaomgang;
	private int rundan;
	private int froundtrack;
	private int gamedecider;
	private int commentroll;
	
	/// <summary>
	/// Round wins per team. gameoverearly ends modes 1 and 6 at exactly 20 and mode 2 at exactly
	/// 16, and innanrundan multiplies them by the per-round amounts for mode 1.
	/// </summary>
	private int team1rundor;
	private int team2rundor;
	private int team1fobasum;
	private int team2fobasum;
	/// <summary>
	/// Per-round amount rolled in dataminalite. fobapengar2 is set there to 16 more, so team 2
	/// earns a little more per round than team 1.
	/// </summary>
	private int fobapengar;
	private int fobapengar2;
	/// <summary>
	/// Goals for mode 8. A bonus round adds 1 to goalscore1, and lategame plays one extra round
	/// when the two are level.
	/// </summary>
	private int goalscore1;
	private int goalscore2;
	
	private int player1kills;
	private int player2kills;
	private int player3kills;
	private int player4kills;
	private int player5kills;
	private int player6kills;
	private int player7kills;
	private int player8kills;
	private int player9kills;
	private int player10kills;
	private int player1deaths;
	private int player2deaths;
	private int player3deaths;
	private int player4deaths;
	private int player5deaths;
	private int player6deaths;
	private int player7deaths;
	private int player8deaths;
	private int player9deaths;
	private int player10deaths;
	/// <summary>
	/// Zeroed in OnEnable and again in dataminalite before a new match is set up.
	/// </summary>
	private int spelare1rank;
	private int spelare2rank;
	private int spelare3rank;
	private int spelare4rank;
	private int spelare5rank;
	private int spelare6rank;
	private int spelare7rank;
	private int spelare8rank;
	private int spelare9rank;
	private int spelare10rank;
	
	/// <summary>
	/// Zeroed in innanrundan before fixaspelarstatsb runs each round. Update maps spelare1rankb
	/// values 0 to 4 onto 1 to 5 lit stars.
	/// </summary>
	private int spelare1rankb;
	private int spelare2rankb;
	private int spelare3rankb;
	private int spelare4rankb;
	private int spelare5rankb;
	
	private int spelare1rankc;
	private int spelare2rankc;
	private int spelare3rankc;
	private int spelare4rankc;
	private int spelare5rankc;
	
	private string myteamnick1;
	private string myteamnick2;
	private string myteamnick3;
	private string myteamnick4;
	private string myteamnick5;
	
	private int spelare1points;
	private int spelare2points;
	private int spelare3points;
	private int spelare4points;
	private int spelare5points;
	private int spelare6points;
	private int spelare7points;
	private int spelare8points;
	private int spelare9points;
	private int spelare10points;
	
	public UILabel enemylag;
	public UILabel mittlag;
	public UILabel eventtext;
	public UILabel team1rundorx;
	public UILabel team2rundorx;
	public UILabel playerkills1;
	public UILabel playerdeaths1;
	public UILabel playername1s;

	private string mittlags;
	private string enemylags;
	private string dominatecomment;
	private string winnercomment;
	private string dominatecomment2;
	private string winnercomment2;
	private string halftime;
	private string racingcomment;

	private int attdefdice;
	private int gameway;
	
	private int myteampower;
	private int enemypower;
	private int powerstat;
	/// <summary>
	/// Bonus code for a round. At 0, round1walker shows a commentsevent line; 1 and 2 show the
	/// larger bonus texts, and 3 shows the confidence text. round1walker sets it back to 0 after
	/// handling 1, 2 or 3.
	/// </summary>
	private int megoodaction1;
	private int mysettingpower;
	
	private float dicedelay;
	
	public GameObject plusmorale1;
	public GameObject plusmorale2;
	public GameObject plusmorale3;
	public GameObject plusmorale4;
	public GameObject plusmorale5;
	public GameObject plusmorale6;
	public GameObject plusmoraleteam1;
	public GameObject plusmoraleteam2;
	
	public GameObject xpbubble1;
	public GameObject xpbubble2;
	public GameObject xpbubble3;
	public GameObject xpbubble4;
	public GameObject xpbubble5;
	public GameObject xpbubble6;
	public GameObject xpbubble7;
	public GameObject xpbubble8;
	public GameObject xpbubble9;
	public GameObject xpbubble10;
	public GameObject xpbubble11;
	public GameObject xpbubble12;
	public GameObject xpbubble13;
	public GameObject xpbubble14;
	public GameObject xpbubble15;
	public GameObject xpbubble16;
	public GameObject xpbubble17;
	public GameObject xpbubble18;
	public GameObject xpbubble19;
	public GameObject xpbubble20;
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject star4;
	public GameObject star5;
	public GameObject winbg;
	public GameObject losbg;
	public GameObject amazingbg;

	public GameObject mentalitysuccess;
	public GameObject playstylesuccess;
	public GameObject focussuccess;
	public GameObject mentalityfailure;
	public GameObject playstylefailure;
	public GameObject focusfailure;


	public GameObject happy;
	public GameObject angry;

	/// <summary>
	/// Runs every frame: refreshes the nickname label and the star row, then calls visaallanummer
	/// and playstuff, so a stage starts on the first Update after its flag is set.
	/// </summary>
	void Update ()
	{
		playername1s.text = string.Empty + gamerdata.nickname;
		// Each rank value lights that many stars plus one, e.g. 2 lights star1 to star3. A value
		// outside 0 to 4 matches no branch and leaves the stars as they were.
		if (spelare1rankb == 4)
		{
			star5.SetActive (true);
			star4.SetActive (true);
			star3.SetActive (true);
			star2.SetActive (true);
			star1.SetActive (true);
		}
		if (spelare1rankb == 3)
		{
			star5.SetActive (false);
			star4.SetActive (true);
			star3.SetActive (true);
			star2.SetActive (true);
			star1.SetActive (true);
		}
		if (spelare1rankb == 2)
		{
			star5.SetActive (false);
			star4.SetActive (false);
			star3.SetActive (true);
			star2.SetActive (true);
			star1.SetActive (true);
		}
		if (spelare1rankb == 1)
		{
			star5.SetActive (false);
			star4.SetActive (false);
			star3.SetActive (false);
			star2.SetActive (true);
			star1.SetActive (true);
		}
		if (spelare1rankb == 0)
		{
			star5.SetActive (false);
			star4.SetActive (false);
			star3.SetActive (false);
			star2.SetActive (false);
			star1.SetActive (true);
		}

		visaallanummer ();
		playstuff();

	
	}
	void playstuff ()
	{
		if (playstage1 == true)
		{
			// Each branch looks up the object named Character and sets gamerchar.startkeyboard
			// before starting its stage.
			gamer = GameObject.Find("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();    
			mygamerscript.startkeyboard = true;
			// Starting by name is what lets gameoverearly stop the stage with the string form of
			// StopCoroutine, which only stops coroutines started by name.
			StartCoroutine ("earlygame");
			playstage1 = false;
		}
		if (playstage2 == true)
		{
			gamer = GameObject.Find("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();    
			mygamerscript.startkeyboard = true;
			StartCoroutine ("midgame");		
			playstage2 = false;
		}
		if (playstage3 == true)
		{
			gamer = GameObject.Find("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();    
			mygamerscript.startkeyboard = true;
			StartCoroutine ("lategame");		
			playstage3 = false;
		}
	}



	/// <summary>
	/// Runs each time the object is enabled and rebuilds the match state before any stage flag is
	/// acted on.
	/// </summary>
	void OnEnable ()
	{

		happy.SetActive (false);
		angry.SetActive (false);

		// The mode is read again on every enable, so a new pick takes effect the next time the
		// object is shown.
		teamgametype = gamerdata.gamepick1;

		spelare1rank = 0;
		spelare2rank = 0;
		spelare3rank = 0;
		spelare4rank = 0;
		spelare5rank = 0;
		spelare6rank = 0;
		spelare7rank = 0;
		spelare8rank = 0;
		spelare9rank = 0;
		spelare10rank = 0;
		team1rundor = 0;
		team2rundor = 0;
		team1fobasum = 0;
		team2fobasum = 0;
		player1kills = 0;
		player2kills = 0;
		player3kills = 0;
		player4kills = 0;
		player5kills = 0;
		player6kills = 0;
		player7kills = 0;
		player8kills = 0;
		player9kills = 0;
		player10kills = 0;
		player1deaths = 0;
		player2deaths = 0;
		player3deaths = 0;
		player4deaths = 0;
		player5deaths = 0;
		player6deaths = 0;
		player7deaths = 0;
		player8deaths = 0;
		player9deaths = 0;
		player10deaths = 0;

		board1.SetActive (false);
		board2.SetActive (false);
		board3.SetActive (false);
		board4.SetActive (false);
		board5.SetActive (false);
		megoodaction1 = 0;
		goalscore1 = 0;
		goalscore2 = 0;
		winbg.SetActive (false);
		losbg.SetActive (false);
		amazingbg.SetActive (false);
		eventtext.text = string.Empty;
		continueknapp.SetActive (false);
		

		skillmax = 200.0f;
		mentalmax = 200.0f;
		knowledgemax = 200.0f;

		myhpmax = 30.0f;
		myhpvalue = 30.0f;

		myunitmax = 100.0f;
		enemyunitmax = 100.0f;


		enemyhpmax = 30.0f;
		enemyhpvalue = 30.0f;
		
		// The bars and goal label are drawn from the values just set, before the mode branches
		// below change any of them.
		okhealthbars ();
		okunitbars ();
		okgoaltext ();
		

		if (teamgametype == 1)//deathdice
		{
			board1.SetActive (true);
		}
		if (teamgametype == 2)//moneybox
		{
			board1.SetActive (true);
		}
		
		if (teamgametype == 3)//oneonone
		{
			board2.SetActive (true);
		}
		if (teamgametype == 4)//fightcard
		{
			board4.SetActive (true);
			// Mode 4 starts both hp values at 1 and builds them up round by round, so the unit
			// bars are redrawn right after the change.
			myhpvalue = 1.0f;
			enemyhpvalue = 1.0f;
			okunitbars ();
		}
        if (teamgametype == 5)//practice
		{
			board2.SetActive (true);
		}
		if (teamgametype == 6)//niceteamshame
		{
			board1.SetActive (true);
		}
		if (teamgametype == 7)//raceteam
		{
			board5.SetActive (true);
			racelaps = 0;
			// The int overload of Random.Range excludes its upper bound, so the start position is
			// 1 to 9.
			rollstartpos = Random.Range (1,10);
			racelog ();
		}
		if (teamgametype == 8)//soccerwang
		{
			board3.SetActive (true);
		}

		// Fractions of the 200 maxima, e.g. 50 skill points give 0.25. Points above 200 give
		// values above 1.
		skillvalue = gamerdata.skillpt / skillmax; 
		mentalvalue = gamerdata.mentalpt / mentalmax; 
		knowledgevalue = gamerdata.knowledgept / knowledgemax; 

		// dataminalite and fixaspelarstats run only when gamermaster.gameplayed is 0. In any other
		// case, the header labels, per-round amounts and power values kept from the last setup
		// stay in place.
		if (gamermaster.gameplayed == 0)
		{
			fixaspelarstats();
			dataminalite();
		}
	}

	/// <summary>
	/// Opening stage: announces the game and calls gamechanger, then plays ten rounds, the first
	/// after 0.5 seconds and the rest 1.5 seconds apart. For mode 4 it skips the early-end check
	/// until after the last round and instead adds to both hp values, usually 1 each step, with the
	/// enemy getting 2, 3 or 6 on some steps. For mode 7 it adds a lap on four of the rounds.
	/// </summary>
	public IEnumerator earlygame ()
	{		
		// Snaps the label to zero scale and tweens it back to full size over 0.3 seconds, so each
		// new text pops in. Setting ignoreTimeScale to false makes the tween follow
		// Time.timeScale.
		TweenScale.Begin(eventtext.gameObject, 0,new Vector3(0,0,0));
		TweenScale.Begin(eventtext.gameObject, 0.3f,new Vector3(1f,1f,1f));
		eventtext.GetComponent<TweenScale>().ignoreTimeScale = false;

		eventtext.text = "Game begins";
		gamechanger ();

		yield return new WaitForSeconds (0.5f);
		froundtrack = 1;
		round1walker();
		
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 1.0f;
			okunitbars ();		
		}
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 2.0f;
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 1.0f;
			okunitbars ();	
		}
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 3.0f;
			okunitbars ();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 1.0f;
			okunitbars ();	
		}
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 1.0f;
			okunitbars ();	
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 1.0f;
			enemyhpvalue = enemyhpvalue + 6.0f;
			okunitbars ();
		}
         if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		
		if (teamgametype != 4)
		{
			gameoverearly ();
		}
		
		yield return new WaitForSeconds (1.5f);
		round1walker();
		gameoverearly ();

		StopCoroutine ("earlygame");
	}
	
	/// <summary>
	/// Middle stage: calls gamechanger and plays nine rounds 1.5 seconds apart, with an early-end
	/// check after each. After the fifth round it pauses, clears the backgrounds and shows the
	/// halftime text. Mode 4 adds 3 to 10 to each hp value on six rounds, and mode 7 adds seven
	/// laps, one of them after the last round.
	/// </summary>
	public IEnumerator midgame ()
	{
		gamechanger ();
		yield return new WaitForSeconds (1.5f);
		round1walker();
		gameoverearly ();
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 6.0f;
			okunitbars ();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		gameoverearly ();
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 6.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();
		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 3.0f;
			enemyhpvalue = enemyhpvalue + 3.0f;
			okunitbars ();
		}
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
		yield return new WaitForSeconds (1.5f);
		winbg.SetActive (false);
		losbg.SetActive (false);
		amazingbg.SetActive (false);
		
		TweenScale.Begin(eventtext.gameObject, 0,new Vector3(0,0,0));
		TweenScale.Begin(eventtext.gameObject, 0.3f,new Vector3(1f,1f,1f));
		eventtext.GetComponent<TweenScale>().ignoreTimeScale = false;

		// The halftime field is shown as it stands during the pause before the sixth round.
		eventtext.text = halftime;
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();
	
		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();

		if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		StopCoroutine ("midgame");
	}
	
	/// <summary>
	/// Final stage: plays eleven rounds 1.5 seconds apart, with an early-end check after every
	/// round but the last, and may add one deciding round. It then announces the end and calls
	/// eftermatch after another 1.5 seconds. Mode 4 adds hp on six rounds, and mode 7 adds four
	/// laps.
	/// </summary>
	public IEnumerator lategame ()
	{
		gamechanger ();
		yield return new WaitForSeconds (1.5f);
		round1walker();
	
		gameoverearly ();

		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 6.0f;
			okunitbars ();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
         if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 6.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
         if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
        if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
		if (teamgametype == 4)
		{
			myhpvalue = myhpvalue + 10.0f;
			enemyhpvalue = enemyhpvalue + 10.0f;
			okunitbars ();
		}

		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
         if (teamgametype == 7)
		{
			racelaps = racelaps + 1;
			racelog();
		}
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();
		
		yield return new WaitForSeconds (1.5f);
		round1walker();

		gameoverearly ();

		yield return new WaitForSeconds (1.5f);
		round1walker();

		
		yield return new WaitForSeconds (1.5f);
		
		// Mode 8 gets one extra round when the goals are level; e.g. 2 to 2 plays it and 3 to 2
		// does not. No check follows that round, so the game ends even if the goals are still
		// level.
		if (teamgametype == 8 && goalscore1 == goalscore2)
		{
			yield return new WaitForSeconds (1.5f);
			round1walker();
		}
		
		// The other modes get one extra round only when both teams have exactly 15 round wins.
		if (teamgametype != 8 && team1rundor == 15 && team2rundor == 15)
		{
			yield return new WaitForSeconds (1.5f);
			round1walker();
		}
		winbg.SetActive (false);
		losbg.SetActive (false);
		amazingbg.SetActive (false);
		
		TweenScale.Begin(eventtext.gameObject, 0,new Vector3(0,0,0));
		TweenScale.Begin(eventtext.gameObject, 0.3f,new Vector3(1f,1f,1f));
		eventtext.GetComponent<TweenScale>().ignoreTimeScale = false;
		eventtext.text = "Game is over";
		
		yield return new WaitForSeconds (1.5f);
		
		// Modes that never met an early-end condition reach eftermatch here, and that includes
		// every mode 7 and 8 match.
		eftermatch();	
	}
	
	/// <summary>
	/// Checks the mode's end condition after a round. When it holds, it stops the stages by name,
	/// sets the end text and calls eftermatch at once, without the 1.5-second pause lategame uses.
	/// </summary>
	void gameoverearly ()
	{ 
		// Modes 3, 4 and 5 end as soon as either hp value is below 1; e.g. 0.5 ends the game and
		// 1.0 does not. All three stages are stopped.
		if (teamgametype == 3)
		{
			if (myhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (enemyhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
        if (teamgametype == 4)
		{
			if (myhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (enemyhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
		
		if (teamgametype == 5)//PRACTICE MATCH
		{
			if (myhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (enemyhpvalue < 1.0f)
			{
				StopCoroutine ("earlygame");
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
		if (teamgametype == 6)
		{
			// Modes 1 and 6 end when either team has exactly 20 round wins, and mode 2 at exactly
			// 16. These branches stop only midgame and lategame, not earlygame.
			if (team1rundor == 20)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (team2rundor == 20)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
		// Modes 7 and 8 have no condition here, so they run through to the end of lategame.
		if (teamgametype == 7)
		{
		}
		if (teamgametype == 8)
		{
		}
		if (teamgametype == 2)
		{
			if (team1rundor == 16)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (team2rundor == 16)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
		if (teamgametype == 1)
		{
			if (team1rundor == 20)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
			if (team2rundor == 20)
			{
				StopCoroutine ("midgame");
				StopCoroutine ("lategame");
				eventtext.text = "Game is over";
				eftermatch();
			}
		}
	}
	
	/// <summary>
	/// Plays one round: clears the backgrounds, updates points and ranks, pops in the event label,
	/// then lets gamerunner resolve the round and turns megoodaction1 into a message. Later checks
	/// overwrite earlier text, so low energy wins over low morale, and low morale wins over any
	/// bonus message.
	/// </summary>
	void round1walker ()
	{
		amazingbg.SetActive (false);
		winbg.SetActive (false);
		losbg.SetActive (false);
		innanrundan();
		
		TweenScale.Begin(eventtext.gameObject, 0,new Vector3(0,0,0));
		TweenScale.Begin(eventtext.gameObject, 0.3f,new Vector3(1f,1f,1f));
		eventtext.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		// commentsevent runs only when no bonus is pending. gamerunner runs after it, so any bonus
		// value it leaves in megoodaction1 is shown below in this same round.
		if (megoodaction1 == 0)
		{
			commentsevent();
		}

		gamerunner();
		if (megoodaction1 == 1)
		{
			winbg.SetActive (false);
			losbg.SetActive (false);
			amazingbg.SetActive (true);
			if (teamgametype == 1)
			{
				eventtext.text = "Scored a double kill. Good morale boost!";
			}
			if (teamgametype == 2)
			{
				eventtext.text = "Scored a double kill. Good morale boost!";
			}
			if (teamgametype == 3)
			{
				eventtext.text = "Outplayed your opponent. Good morale boost!";
			}
            if (teamgametype == 4)
			{
				eventtext.text = "Outplayed your opponent. Good morale boost!";
			}
			if (teamgametype == 5)
			{
				eventtext.text = "Outplayed your opponent. Good morale boost!";
			}
			if (teamgametype == 6)
			{
				eventtext.text = "Scored a double kill. Good morale boost!";
			}
			if (teamgametype == 7)
			{
				eventtext.text = "Clever driving. Good morale boost!";
				// In mode 7 a bonus moves the racer up by lowering rollstartpos; e.g. 6 becomes 4
				// here and 3 with the larger bonus. racelog runs after the change.
				rollstartpos = rollstartpos -2;
				racelog();
			}
			if (teamgametype == 8)
			{
				eventtext.text = "Scored a impressive goal. Good morale boost!";
				// In mode 8 a bonus is worth one goal for team 1, and okgoaltext shows it at once.
				goalscore1 = goalscore1 + 1;
				okgoaltext();
			}
			// Reset so the next round runs commentsevent and the same bonus is not shown twice.
			megoodaction1 = 0;
		}
		if (megoodaction1 == 2)
		{
			winbg.SetActive (false);
			losbg.SetActive (false);
			amazingbg.SetActive (true);
			if (teamgametype == 1)
			{
				eventtext.text = "Scored a triple kill. Great morale boost!";
			}
			if (teamgametype == 2)
			{
				eventtext.text = "Scored a triple kill. Great morale boost!";
			}
            if (teamgametype == 3)
			{
				eventtext.text = "Completely humiliated your opponent. Great morale boost!";
			}
			if (teamgametype == 4)
			{
				eventtext.text = "Completely humiliated your opponent. Great morale boost!";
			}
			if (teamgametype == 5)
			{
				eventtext.text = "Completely humiliated your opponent. Great morale boost!";
			}
			if (teamgametype == 6)
			{
				eventtext.text = "Scored a triple kill. Great morale boost!";
			}
			if (teamgametype == 7)
			{
				eventtext.text = "Flawless driving. Great morale boost!";
				rollstartpos = rollstartpos -3;
				racelog();
			}
			if (teamgametype == 8)
			{
				eventtext.text = "Scored an absolutely insane goal. Great morale boost!";
				goalscore1 = goalscore1 + 1;
				okgoaltext();
			}
			megoodaction1 = 0;
		}
		if (megoodaction1 == 3)
		{
			winbg.SetActive (false);
			amazingbg.SetActive (true);
			losbg.SetActive (false);
			eventtext.text = "You are looking really confident right now.";
			megoodaction1 = 0;
		}
		// The morale and energy checks run after the bonus text and replace it with losbg and a
		// warning. The energy check comes last, so when both values are below 1 the energy message
		// is the one shown.
		if (gamerdata.curmorale < 1)
		{
			winbg.SetActive (false);
			amazingbg.SetActive (false);
			losbg.SetActive (true);
			eventtext.text = "You have terrible morale, you make poor decisions.";
		}
		if (gamerdata.curenergy < 1)
		{
			winbg.SetActive (false);
			amazingbg.SetActive (false);
			losbg.SetActive (true);
			eventtext.text = "You are very tired and low on energy. You need rest.";
		}
	}		
	
	/// <summary>
	/// Sets up a fresh match. It clears the score labels, points and ranks, rolls the per-round
	/// amounts and picks the two header labels for the mode. It then copies gamedecider and the two
	/// power values from gamermaster.
	/// </summary>
	void dataminalite ()
	{
		team1rundorx.text = "0";
		team2rundorx.text = "0";
		spelare1points = 0;
		spelare2points = 0;
		spelare3points = 0;
		spelare4points = 0;
		spelare5points = 0;
		spelare6points = 0;
		spelare7points = 0;
		spelare8points = 0;
		spelare9points = 0;
		spelare10points = 0;
		// Only spelare1rank to spelare8rank are cleared here, but OnEnable has already cleared all
		// ten just before this call.
		spelare1rank = 0;
		spelare2rank = 0;
		spelare3rank = 0;
		spelare4rank = 0;
		spelare5rank = 0;
		spelare6rank = 0;
		spelare7rank = 0;
		spelare8rank = 0;
		playerkills1.text = string.Empty;
		playerdeaths1.text = string.Empty;
		playername1s.text = string.Empty;
		
		// The int overload of Random.Range gives 1117 to 3366, so fobapengar2 falls in 1133 to
		// 3382.
		fobapengar = Random.Range(1117, 3367);
		fobapengar2 = fobapengar + 16;
		
		if (teamgametype == 1)
		{
			mittlags = "MY TEAM";
			enemylags = "ENEMY TEAM";
		}

		if (teamgametype == 2)
		{
			mittlags = "MY TEAM";
			enemylags = "ENEMY TEAM";
		}
		
		if (teamgametype == 3)
		{
			mittlags = "YOU";
			enemylags = "OPPONENT";
		}
        if (teamgametype == 4)
		{
			mittlags = "YOU";
			enemylags = "OPPONENT";
		}
		if (teamgametype == 5)
		{
			mittlags = "YOU";
			enemylags = "OPPONENT";
		}
		
		if (teamgametype == 6)
		{
			mittlags = "MY TEAM";
			enemylags = "ENEMY TEAM";
		}
		if (teamgametype == 7)
		{
			// Mode 7 uses the two header labels for first and last place instead of team names.
			mittlags = "FIRST PLACE";
			enemylags = "LAST PLACE";
		}
		if (teamgametype == 8)
		{
			mittlags = "MY TEAM";
			enemylags = "ENEMY TEAM";
		}
		mittlag.text = mittlags;
		enemylag.text = enemylags;
		// These three values are read from gamermaster only here, so they keep their earlier
		// values whenever gameplayed is not 0.
		gamedecider = gamermaster.extravaluenum4;

		enemypower = gamermaster.extravaluenum5;
		myteampower = gamermaster.extravaluenum6;
	}

	/// <summary>
	/// Runs at the start of every round. It rolls commentroll, recomputes each player's points as
	/// kills minus deaths, rebuilds the rankb and rankc values and, for mode 1, updates the team
	/// money sums.
	/// </summary>
	void innanrundan ()
	{
		// The int overload of Random.Range excludes 5, so commentroll is 1 to 4.
		commentroll = Random.Range (1,5);
		// Points can be negative, e.g. 2 kills and 5 deaths give -3.
		spelare1points = player1kills  - player1deaths;
		spelare2points = player2kills - player2deaths;
		spelare3points = player3kills - player3deaths;
		spelare4points = player4kills - player4deaths;
		spelare5points = player5kills - player5deaths;
		spelare6points = player6kills - player6deaths;
		spelare7points = player7kills - player7deaths;
		spelare8points = player8kills - player8deaths;
		spelare9points = player9kills - player9deaths;
		spelare10points = player10kills - player10deaths;
		// The ranks are zeroed so that fixaspelarstatsb and fixaspelarstatsc start from 0 every
		// round.
		spelare1rankb = 0;
		spelare2rankb = 0;
		spelare3rankb = 0;
		spelare4rankb = 0;
		spelare5rankb = 0;
		fixaspelarstatsb();
		spelare1rankc = 0;
		spelare2rankc = 0;
		spelare3rankc = 0;
		spelare4rankc = 0;
		spelare5rankc = 0;
		fixaspelarstatsc();

		if (teamgametype == 1)
		{
			// Team sums are round wins times the per-round amount, e.g. 3 wins at 2000 give 6000
			// for team 1, and 3 wins at 2016 give 6048 for team 2.
			team1fobasum = team1rundor * fobapengar;
			team2fobasum = team2rundor * fobapengar2;
		}
	}
}
