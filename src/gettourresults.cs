/*
 * Each time the object is enabled, this plays one tournament for the slot that
 * gamermaster.extravaluenum15 picks and fills the result panel. OnEnable copies that slot's stored
 * settings from gamerdata into fields. teamstuff turns them into working values, and
 * playtournament rolls a random number against the slot's difficulty to call either winneroutcome
 * or loseoutcome. Those two methods pick a placing, update the slot's counters in gamerdata, write
 * two entries into the slot's five-entry log ring through the openteamNlog methods, and set the
 * labels. The log methods share the logcontent and logonce fields with their callers, so logonce
 * has to be reset before each call.
 */
using UnityEngine;

public class gettourresults : MonoBehaviour {
	
	/// <summary>
	/// Labels filled by OnEnable (name, prize, spectators) and by the outcome methods (place,
	/// winner or opponent line, experience, fans, morale line and prize text).
	/// </summary>
	public UILabel tourname;
	public UILabel tourprize;
	public UILabel tourspectators;
	public UILabel summaryplace;
	public UILabel winnertext;
	public UILabel teamexp;
	public UILabel teamfans;
	public UILabel teammorale;
	public UILabel prizemoney;
	public UILabel teamorplayer;

	/// <summary>
	/// Bracketed three-letter tag and random nickname of the rolled opponent; they are shown only
	/// for games of the player kind (gametype1 3, 4, 5 or 7).
	/// </summary>
	private string lag2tag;
	private string lag2player;

	/// <summary>
	/// Result panels: OnEnable hides all three, and playtournament shows gametex plus exactly one
	/// of win or lose.
	/// </summary>
	public GameObject win;
	public GameObject lose;
	public GameObject gametex;

	public GameObject trophyicon;

	private string cupname;
	private string teamtext;
	private string placetext;

	/// <summary>
	/// gametype1 decides team or player wording: 1, 2, 6 and 8 use team texts, 3, 4, 5 and 7 use
	/// player texts, and any other value leaves those texts unchanged.
	/// </summary>
	private int gametype1;
	private int expgain;
	private int fansgain;
	private int prizefund;
	private int paidbonus;

	private string second;
	/// <summary>
	/// Opponent name set by rollproteam or rollotherteam; loseoutcome puts it into its log line.
	/// </summary>
	private string tourlagbuffer1;
	private string first;
	private int teamnumber;
	private int tournumber;
	private int difficulty;
	private int totalspectators;

	private int bonusteam;
	private int cupprize;
	private int cupspectators;
	private int cuplevel;

	/// <summary>
	/// logonce limits each openteamNlog call to one log entry, and logcontent is the text that
	/// entry gets.
	/// </summary>
	private int logonce;
	private string logcontent;

	private int esporttyp;
	private string esportgame;
	private string cuptourname;

	private int spelarbonus;
	private string spelarnamnet;
	private string myplayername;

	/// <summary>
	/// Money split of a win: paytoteam is the team's contract share of totalprize, and paytome is
	/// what is left.
	/// </summary>
	private float paytoteam;
	private float paytome;
	private float bonuscontract;

	private float totalprize;

	/// <summary>
	/// victorychance starts as difficulty / 100 and is then flipped into the threshold that
	/// Random.value must reach for a win.
	/// </summary>
	private float victorychance;
	private float gamepower;
	
	/// <summary>
	/// Runs on every activation, so each enable plays a fresh tournament. Clearing the winner text
	/// and hiding the panels first keeps an earlier result from showing before the new one is
	/// drawn.
	/// </summary>
	void OnEnable (){
		winnertext.text = string.Empty;
		win.SetActive(false);
		lose.SetActive(false);
		gametex.SetActive(false);
		
		// Slot 1 to 5 selects which set of gamerdata fields is read. For any other value none of
		// the loads below run, and the fields keep whatever an earlier enable left in them.
		tournumber = gamermaster.extravaluenum15;
		
		// Tourname and stats /////////////////////
		if (tournumber == 1) {cuplevel = gamerdata.vodviews9;}
		if (tournumber == 2) {cuplevel = gamerdata.vodviews10;}
		if (tournumber == 3) {cuplevel = gamerdata.esportlib;}
		if (tournumber == 4) {cuplevel = gamerdata.jobprogress;}
		if (tournumber == 5) {cuplevel = gamerdata.jobtype;}
		
		if (tournumber == 1) {cupspectators = gamerdata.storyline;}
		if (tournumber == 2) {cupspectators = gamerdata.roletype;}
		if (tournumber == 3) {cupspectators = gamerdata.roleexp;}
		if (tournumber == 4) {cupspectators = gamerdata.dashboard;}
		if (tournumber == 5) {cupspectators = gamerdata.streamlogo;}
		
		if (tournumber == 1) {cupprize = gamerdata.streamcolor;}
		if (tournumber == 2) {cupprize = gamerdata.channeltype;}
		if (tournumber == 3) {cupprize = gamerdata.webcamonoff;}
		if (tournumber == 4) {cupprize = gamerdata.yootube;}
		if (tournumber == 5) {cupprize = gamerdata.socialmedia;}
		
		// esporttyp later becomes gametype1, and spelarbonus becomes the team's percentage share
		// of prize money; both are read per slot like the values above.
		if (tournumber == 1) {esportgame = gamerdata.libgame1;}
		if (tournumber == 2) {esportgame = gamerdata.libgame2;}
		if (tournumber == 3) {esportgame = gamerdata.libgame3;}
		if (tournumber == 4) {esportgame = gamerdata.libgame4;}
		if (tournumber == 5) {esportgame = gamerdata.libgame5;}
		
		if (tournumber == 1) {esporttyp = gamerdata.streamfollowers;}
		if (tournumber == 2) {esporttyp = gamerdata.streamsubs;}
		if (tournumber == 3) {esporttyp = gamerdata.gamesowned;}
		if (tournumber == 4) {esporttyp = gamerdata.neutralowned;}
		if (tournumber == 5) {esporttyp = gamerdata.neutralrank1;}
		
		if (tournumber == 1) {cuptourname = gamerdata.libgame11;}
		if (tournumber == 2) {cuptourname = gamerdata.libgame12;}
		if (tournumber == 3) {cuptourname = gamerdata.libgame13;}
		if (tournumber == 4) {cuptourname = gamerdata.libgame14;}
		if (tournumber == 5) {cuptourname = gamerdata.libgame15;}
		
		if (tournumber == 1) {spelarbonus = gamerdata.totalvods;}
		if (tournumber == 2) {spelarbonus = gamerdata.vodnewup;}
		if (tournumber == 3) {spelarbonus = gamerdata.vodviews1;}
		if (tournumber == 4) {spelarbonus = gamerdata.vodviews2;}
		if (tournumber == 5) {spelarbonus = gamerdata.vodviews3;}
		
		if (tournumber == 1) {spelarnamnet = gamerdata.libgame6;}
		if (tournumber == 2) {spelarnamnet = gamerdata.libgame7;}
		if (tournumber == 3) {spelarnamnet = gamerdata.libgame8;}
		if (tournumber == 4) {spelarnamnet = gamerdata.libgame9;}
		if (tournumber == 5) {spelarnamnet = gamerdata.libgame10;}

		// Each slot calls teamstuff and then clears its own gamerdata value. teamstuff has to run
		// after all the loads above because it reads the loaded fields.
		if (tournumber == 1) 
		{
			teamstuff();
			gamerdata.gear1 = 0;
		}

		if (tournumber == 2)
		{
			teamstuff();		
			gamerdata.gear2 = 0;
		}

		if (tournumber == 3)
		{
			teamstuff();		
			gamerdata.gear3 = 0;
		}

		if (tournumber == 4)
		{
			teamstuff();		
			gamerdata.gear4 = 0;
		}
		
		if (tournumber == 5)
		{
			teamstuff();		
			gamerdata.gear6 = 0;
		}
		
		// Passes the game type on to gamermaster and shows the derived name, spectator count and
		// prize before the roll happens.
		gamermaster.valuenum2 = gametype1;
		tourname.text = cupname;
		teamorplayer.text = teamtext;
		tourspectators.text = string.Empty + totalspectators;
		tourprize.text = "$" + prizefund;
		// Example: difficulty 30 gives 0.3 here. playtournament turns this into 0.7, so a win
		// needs Random.value of 0.7 or more, roughly a 30 percent chance.
		victorychance = difficulty / 100f;
		playtournament();
	}

	/// <summary>
	/// Turns the loaded slot values into working ones. The tournament name is the game name and cup
	/// name joined by a space, the bonus percentage becomes a fraction (20 gives bonuscontract
	/// 0.2), and totalprize starts at the full prize fund so the outcome methods can scale it down.
	/// </summary>
	void teamstuff (){
		
		teamnumber = (int)tournumber;
		cupname = esportgame + " " + cuptourname;
		difficulty = (int)cuplevel;
		prizefund = (int)cupprize;
			totalspectators = (int)cupspectators;
		totalprize = prizefund;			
		gametype1 = (int)esporttyp;
		bonusteam = (int)spelarbonus;
		bonuscontract = bonusteam / 100f;
		myplayername = (string)spelarnamnet;
			
		// teamtext feeds the teamorplayer label and the morale line; winneroutcome later replaces
		// it with lower-case wording.
		if (gametype1 == 1) {teamtext = "Team";}
		if (gametype1 == 2) {teamtext = "Team";}
		if (gametype1 == 3) {teamtext = "Player";}
		if (gametype1 == 4) {teamtext = "Player";}
		if (gametype1 == 5) {teamtext = "Player";}
		if (gametype1 == 6) {teamtext = "Team";}
		if (gametype1 == 7) {teamtext = "Player";}
		if (gametype1 == 8) {teamtext = "Team";}
		
		// Clears one gamerdata value belonging to the slot being played.
		if (tournumber == 1) {gamerdata.researchstep3 = 0;}
		if (tournumber == 2) {gamerdata.researchstep4 = 0;}
		if (tournumber == 3) {gamerdata.esport1pt = 0;}
		if (tournumber == 4) {gamerdata.totalgames = 0;}
		if (tournumber == 5) {gamerdata.totalwins = 0;}
		
	}

	/// <summary>
	/// The two tests are complementary, so exactly one outcome runs. Difficulty 0 makes the
	/// threshold 1, which wins only when Random.value returns exactly 1, and difficulty 100 or more
	/// makes every roll a win.
	/// </summary>
	void playtournament (){
		victorychance = 1 - victorychance;
		gamepower = Random.value; 
		if(gamepower >= victorychance) {//WINNER!!!!
			winneroutcome ();
		}
		
		if(gamepower < victorychance) {//LOSER!!!!
			loseoutcome ();
		}
		
		gametex.SetActive(true);
		// Set whichever outcome ran, after the result panel is shown.
		gamermaster.storytrigger = 22;
	}

	/// <summary>
	/// Even a win is split into places. winborder runs from 1 to 7: 1, 2, 3 and 7 mean 1st place, 4
	/// and 5 mean 2nd, and 6 means 3rd, so 1st comes up four times in seven. Example with a prize
	/// fund of 1000: 1st pays 700, 2nd pays 300 and 3rd pays 200.
	/// </summary>
	void winneroutcome  (){


		// Random.Range with ints excludes the upper bound, so experience gain is 6 to 9. Fans
		// gained are a tenth of the spectators, rounded down by integer division; for example,
		// 2505 spectators give 250.
		expgain = Random.Range(6,10);
		fansgain = (totalspectators / 10);
		int winborder = Random.Range(1,8);

		// Every 1st place counts in the room's tournaments won.
		if (winborder < 4)
		{
			if (teamnumber == 1) {gamerdata.popgame15 = gamerdata.popgame15 + 1;}
			if (teamnumber == 2) {gamerdata.gametrends = gamerdata.gametrends + 1;}
			if (teamnumber == 3) {gamerdata.esportstage = gamerdata.esportstage + 1;}
			if (teamnumber == 4) {gamerdata.teamcontract = gamerdata.teamcontract + 1;}
			if (teamnumber == 5) {gamerdata.teamsalary = gamerdata.teamsalary + 1;}
		}

		if (winborder == 1)
		{
			placetext = "1st place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t1", typeof(Texture)) as Texture;
			// Team kinds show the player's team name; player kinds join gamerdata.teamname and the
			// player name with no space between them.
			if (gametype1 == 1) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 2) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 3) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 4) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 5) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 6) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 7) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 8) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			
			// The prize is cut to 70 percent and rounded to a whole number with Mathf.Round.
			totalprize = totalprize * 0.7f;
			totalprize = Mathf.Round(totalprize);	
		
		}
	
		if (winborder == 2)
		{
			placetext = "1st place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t1", typeof(Texture)) as Texture;
			if (gametype1 == 1) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 2) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 3) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 4) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 5) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 6) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 7) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 8) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			
			totalprize = totalprize * 0.7f;
			totalprize = Mathf.Round(totalprize);	
		
		}
	
		if (winborder == 3)
		{
			placetext = "1st place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t1", typeof(Texture)) as Texture;
			if (gametype1 == 1) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 2) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 3) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 4) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 5) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 6) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 7) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 8) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			
			totalprize = totalprize * 0.7f;
			totalprize = Mathf.Round(totalprize);	
		
		}

		if (winborder == 4)
		{
			placetext = "2nd place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t2", typeof(Texture)) as Texture;
				
			totalprize = totalprize * 0.3f;
			totalprize = Mathf.Round(totalprize);	
			
			// Any placing below first rolls an opponent, which replaces the winner text with an
			// elimination message.
			rollotherteam ();
		}
	
		if (winborder == 5)
		{
			placetext = "2nd place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t2", typeof(Texture)) as Texture;
			
			totalprize = totalprize * 0.3f;
			totalprize = Mathf.Round(totalprize);	
			rollotherteam ();
		}
	
		if (winborder == 6)
		{
			placetext = "3rd place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t3", typeof(Texture)) as Texture;	
				
			totalprize = totalprize * 0.2f;
			totalprize = Mathf.Round(totalprize);	
			rollproteam ();
		}
		
		// winborder 7 repeats the 1st-place branch but does its own tournaments-won increment,
		// because the shared increment above only covers values below 4.
		if (winborder == 7)
		{
			if (teamnumber == 1) {gamerdata.popgame15 = gamerdata.popgame15 + 1;}
			if (teamnumber == 2) {gamerdata.gametrends = gamerdata.gametrends + 1;}
			if (teamnumber == 3) {gamerdata.esportstage = gamerdata.esportstage + 1;}
			if (teamnumber == 4) {gamerdata.teamcontract = gamerdata.teamcontract + 1;}
			if (teamnumber == 5) {gamerdata.teamsalary = gamerdata.teamsalary + 1;}
			placetext = "1st place";
			trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t1", typeof(Texture)) as Texture;
			if (gametype1 == 1) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 2) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 3) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 4) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 5) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 6) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			if (gametype1 == 7) {winnertext.text = gamerdata.teamname + myplayername + " winner!!!";}
			if (gametype1 == 8) {winnertext.text = gamerdata.myteamname + " winner!!!";}
			
			totalprize = totalprize * 0.7f;
			totalprize = Mathf.Round(totalprize);	
		}
		
		// Win updates for the slot picked by teamnumber: +30 to one counter, +1 to a counter that
		// loseoutcome raises as well, experience added and fans added.
		if (teamnumber == 1) {gamerdata.totallosses = gamerdata.totallosses + 30;}
		if (teamnumber == 2) {gamerdata.streampick = gamerdata.streampick + 30;}
		if (teamnumber == 3) {gamerdata.streamexp = gamerdata.streamexp + 30;}
		if (teamnumber == 4) {gamerdata.webcam2 = gamerdata.webcam2 + 30;}
		if (teamnumber == 5) {gamerdata.gamerank = gamerdata.gamerank + 30;}
		
		if (teamnumber == 1) {gamerdata.popgame10 = gamerdata.popgame10 + 1;}
		if (teamnumber == 2) {gamerdata.popgame11 = gamerdata.popgame11 + 1;}
		if (teamnumber == 3) {gamerdata.popgame12 = gamerdata.popgame12 + 1;}
		if (teamnumber == 4) {gamerdata.popgame13 = gamerdata.popgame13 + 1;}
		if (teamnumber == 5) {gamerdata.popgame14 = gamerdata.popgame14 + 1;}
		
		if (teamnumber == 1) {gamerdata.popgame5 = gamerdata.popgame5 + expgain;}
		if (teamnumber == 2) {gamerdata.popgame6 = gamerdata.popgame6 + expgain;}
		if (teamnumber == 3) {gamerdata.popgame7 = gamerdata.popgame7 + expgain;}
		if (teamnumber == 4) {gamerdata.popgame8 = gamerdata.popgame8 + expgain;}
		if (teamnumber == 5) {gamerdata.popgame9 = gamerdata.popgame9 + expgain;}
		
		if (teamnumber == 1) {gamerdata.neutralrank10 = gamerdata.neutralrank10 + fansgain;}
		if (teamnumber == 2) {gamerdata.popgame1 = gamerdata.popgame1 + fansgain;}
		if (teamnumber == 3) {gamerdata.popgame2 = gamerdata.popgame2 + fansgain;}
		if (teamnumber == 4) {gamerdata.popgame3 = gamerdata.popgame3 + fansgain;}
		if (teamnumber == 5) {gamerdata.popgame4 = gamerdata.popgame4 + fansgain;}
		
		// logonce must be reset before every log call, or the second call writes nothing. Each
		// result writes two entries: the placing line, then the unpacking line.
		logonce = 0;
		logcontent = "Finished " + placetext + " in " + cupname + " and gained many new fans.";
		if (teamnumber == 1) {openteam1log();}
		if (teamnumber == 2) {openteam2log();}
		if (teamnumber == 3) {openteam3log();}
		if (teamnumber == 4) {openteam4log();}
		if (teamnumber == 5) {openteam5log();}
		
		logonce = 0;
		logcontent = "Back from tournament and finished unpacking";
		if (teamnumber == 1) {openteam1log();}
		if (teamnumber == 2) {openteam2log();}
		if (teamnumber == 3) {openteam3log();}
		if (teamnumber == 4) {openteam4log();}
		if (teamnumber == 5) {openteam5log();}
		
		// Clears one more per-slot gamerdata value after the result.
		if (teamnumber == 1) {gamerdata.painting2 = 0;}
		if (teamnumber == 2) {gamerdata.painting3 = 0;}
		if (teamnumber == 3) {gamerdata.painting4 = 0;}
		if (teamnumber == 4) {gamerdata.painting5= 0;}
		if (teamnumber == 5) {gamerdata.painting6 = 0;}
	
		
		// Example: totalprize 300 and bonuscontract 0.2 give paytoteam 60 and paytome 240.
		// paytoteam is not rounded, so the team share can show decimals, and the int cast drops
		// any fraction of the player's share before it is added to revenueincome.
		paytoteam = totalprize * bonuscontract;
		paytome = (int)totalprize - paytoteam;

		//revenueincome
		gamerdata.revenueincome = gamerdata.revenueincome + (int)paytome;
		teamexp.text = "Experience:\n+" + expgain +			" skill";
		teamfans.text = "Fanbase\n+Gained " + fansgain +	" fans";
		// The morale line has to be set before teamtext is overwritten just below, so that it
		// still reads Team or Player.
		teammorale.text = teamtext +						" morale gained";
		
		if (gametype1 == 1) {teamtext = "your team";}
		if (gametype1 == 2) {teamtext = "your team";}
		if (gametype1 == 3) {teamtext = "your player";}
		if (gametype1 == 4) {teamtext = "your player";}
		if (gametype1 == 5) {teamtext = "your player";}
		if (gametype1 == 6) {teamtext = "your team";}
		if (gametype1 == 7) {teamtext = "your player";}
		if (gametype1 == 8) {teamtext = "your team";}
		
		// A float with no fraction prints as a whole number, so a prize of 700 shows as $700.
		prizemoney.text = "You have received $" + totalprize + " credits for " + placetext  + ".\n$" + paytoteam + " paid to " + teamtext  + " according to contract.";
		summaryplace.text = placetext;
		win.SetActive(true);
	}

	/// <summary>
	/// Writes logcontent into one of five gamerdata strings used as a ring. The counter starts at 0
	/// and moves on by one with each write; at 5 the first string is written again and the counter
	/// goes back to 1, so the five strings are reused in turn. Setting logonce to 1 stops the later
	/// tests in the same call from matching the counter just raised; without it, one call would
	/// fill every remaining string. A counter above 5 writes nothing.
	/// </summary>
	void openteam1log(){
		if (gamerdata.microphone2 == 0 && logonce == 0) {gamerdata.neutralgame6 = logcontent;		gamerdata.microphone2 = gamerdata.microphone2 + 1;	logonce = 1;}
		if (gamerdata.microphone2 == 1 && logonce == 0) {gamerdata.neutralgame7 = logcontent;		gamerdata.microphone2 = gamerdata.microphone2 + 1;	logonce = 1;}
		if (gamerdata.microphone2 == 2 && logonce == 0) {gamerdata.neutralgame8 = logcontent;		gamerdata.microphone2 = gamerdata.microphone2 + 1;	logonce = 1;}
		if (gamerdata.microphone2 == 3 && logonce == 0) {gamerdata.neutralgame9 = logcontent;		gamerdata.microphone2 = gamerdata.microphone2 + 1;	logonce = 1;}
		if (gamerdata.microphone2 == 4 && logonce == 0) {gamerdata.neutralgame10 = logcontent;		gamerdata.microphone2 = gamerdata.microphone2 + 1;	logonce = 1;}
		if (gamerdata.microphone2 == 5 && logonce == 0) {gamerdata.neutralgame6 = logcontent;		gamerdata.microphone2 = 1;	logonce = 1;}
	}

	/// <summary>
	/// Same ring scheme as openteam1log for slot 2, with microphone3 as the counter.
	/// </summary>
	void openteam2log(){
		if (gamerdata.microphone3 == 0 && logonce == 0) {gamerdata.sponsorname = logcontent;	gamerdata.microphone3 = gamerdata.microphone3 + 1;	logonce = 1;}
		if (gamerdata.microphone3 == 1 && logonce == 0) {gamerdata.rolename = logcontent;	gamerdata.microphone3 = gamerdata.microphone3 + 1;	logonce = 1;}
		if (gamerdata.microphone3 == 2 && logonce == 0) {gamerdata.casualname = logcontent;		gamerdata.microphone3 = gamerdata.microphone3 + 1;	logonce = 1;}
		if (gamerdata.microphone3 == 3 && logonce == 0) {gamerdata.friendname = logcontent;		gamerdata.microphone3 = gamerdata.microphone3 + 1;	logonce = 1;}
		if (gamerdata.microphone3 == 4 && logonce == 0) {gamerdata.companyname = logcontent;		gamerdata.microphone3 = gamerdata.microphone3 + 1;	logonce = 1;}
		if (gamerdata.microphone3 == 5 && logonce == 0) {gamerdata.sponsorname = logcontent;		gamerdata.microphone3 = 1;	logonce = 1;}
	}

	/// <summary>
	/// Same ring scheme for slot 3, with chair2 as the counter.
	/// </summary>
	void openteam3log(){

		if (gamerdata.chair2 == 0 && logonce == 0) {gamerdata.contractname = logcontent;		gamerdata.chair2 = gamerdata.chair2 + 1;	logonce = 1;}
		if (gamerdata.chair2 == 1 && logonce == 0) {gamerdata.vodname1 = logcontent;			gamerdata.chair2 = gamerdata.chair2 + 1;	logonce = 1;}
		if (gamerdata.chair2 == 2 && logonce == 0) {gamerdata.vodname2 = logcontent;			gamerdata.chair2 = gamerdata.chair2 + 1;	logonce = 1;}
		if (gamerdata.chair2 == 3 && logonce == 0) {gamerdata.vodname3 = logcontent;			gamerdata.chair2 = gamerdata.chair2 + 1;	logonce = 1;}
		if (gamerdata.chair2 == 4 && logonce == 0) {gamerdata.vodname4 = logcontent;			gamerdata.chair2 = gamerdata.chair2 + 1;	logonce = 1;}
		if (gamerdata.chair2 == 5 && logonce == 0) {gamerdata.contractname = logcontent;		gamerdata.chair2 = 1;	logonce = 1;}
	}

	/// <summary>
	/// Same ring scheme for slot 4, with chair3 as the counter.
	/// </summary>
	void openteam4log(){
		if (gamerdata.chair3 == 0 && logonce == 0) {gamerdata.vodname5 = logcontent;			gamerdata.chair3 = gamerdata.chair3 + 1;	logonce = 1;}
		if (gamerdata.chair3 == 1 && logonce == 0) {gamerdata.vodname6 = logcontent;			gamerdata.chair3 = gamerdata.chair3 + 1;	logonce = 1;}
		if (gamerdata.chair3 == 2 && logonce == 0) {gamerdata.vodname7 = logcontent;			gamerdata.chair3 = gamerdata.chair3 + 1;	logonce = 1;}
		if (gamerdata.chair3 == 3 && logonce == 0) {gamerdata.vodname8 = logcontent;			gamerdata.chair3 = gamerdata.chair3 + 1;	logonce = 1;}
		if (gamerdata.chair3 == 4 && logonce == 0) {gamerdata.vodname9 = logcontent;			gamerdata.chair3 = gamerdata.chair3 + 1;	logonce = 1;}
		if (gamerdata.chair3 == 5 && logonce == 0) {gamerdata.vodname5 = logcontent;			gamerdata.chair3 = 1;	logonce = 1;}
	}

	/// <summary>
	/// Same ring scheme for slot 5, with painting1 as the counter.
	/// </summary>
	void openteam5log(){
		if (gamerdata.painting1 == 0 && logonce == 0) {gamerdata.vodname10 = logcontent;		gamerdata.painting1 = gamerdata.painting1 + 1;	logonce = 1;}
		if (gamerdata.painting1 == 1 && logonce == 0) {gamerdata.vodgame1 = logcontent;			gamerdata.painting1 = gamerdata.painting1 + 1;	logonce = 1;}
		if (gamerdata.painting1 == 2 && logonce == 0) {gamerdata.vodgame2 = logcontent;			gamerdata.painting1 = gamerdata.painting1 + 1;	logonce = 1;}
		if (gamerdata.painting1 == 3 && logonce == 0) {gamerdata.vodgame3 = logcontent;			gamerdata.painting1 = gamerdata.painting1 + 1;	logonce = 1;}
		if (gamerdata.painting1 == 4 && logonce == 0) {gamerdata.vodgame4 = logcontent;			gamerdata.painting1 = gamerdata.painting1 + 1;	logonce = 1;}
		if (gamerdata.painting1 == 5 && logonce == 0) {gamerdata.vodname10 = logcontent;		gamerdata.painting1 = 1;	logonce = 1;}
	}

	/// <summary>
	/// A loss always pays nothing and uses trophy t4. lagborder 1 to 5 maps to 4th through 8th
	/// place: 4th and 7th draw an opponent from the fixed name list, and the others get a generated
	/// name.
	/// </summary>
	void loseoutcome (){
		
		// Experience still rises, by 1 to 4. Fans lost are a tenth of the slot's current fan
		// count, rounded down; for example, 1234 fans lose 123.
		expgain = Random.Range(1,5);
		if (teamnumber == 1) {fansgain = gamerdata.neutralrank10 / 10;}
		if (teamnumber == 2) {fansgain = gamerdata.popgame1 / 10;}
		if (teamnumber == 3) {fansgain = gamerdata.popgame2 / 10;}
		if (teamnumber == 4) {fansgain = gamerdata.popgame3 / 10;}
		if (teamnumber == 5) {fansgain = gamerdata.popgame4 / 10;}
		
		int lagborder = Random.Range(1,6);
		if (lagborder == 1) {placetext = "4th place";	rollproteam (); }
		if (lagborder == 2) {placetext = "5th place";	rollotherteam ();}
		if (lagborder == 3) {placetext = "6th place";	rollotherteam ();}
		if (lagborder == 4) {placetext = "7th place";	rollproteam ();}
		if (lagborder == 5) {placetext = "8th place";	rollotherteam ();}
			
		trophyicon.GetComponent<UITexture>().mainTexture = Resources.Load("tourprize/t4", typeof(Texture)) as Texture;

		// Mirrors the win updates: the counter raised by 30 on a win drops by 30, the per-result
		// counter still goes up by 1, experience is added and fans are subtracted.
		if (teamnumber == 1) {gamerdata.totallosses = gamerdata.totallosses - 30;}
		if (teamnumber == 2) {gamerdata.streampick = gamerdata.streampick - 30;}
		if (teamnumber == 3) {gamerdata.streamexp = gamerdata.streamexp - 30;}
		if (teamnumber == 4) {gamerdata.webcam2 = gamerdata.webcam2 - 30;}
		if (teamnumber == 5) {gamerdata.gamerank = gamerdata.gamerank - 30;}
		
		if (teamnumber == 1) {gamerdata.popgame10 = gamerdata.popgame10 + 1;}
		if (teamnumber == 2) {gamerdata.popgame11 = gamerdata.popgame11 + 1;}
		if (teamnumber == 3) {gamerdata.popgame12 = gamerdata.popgame12 + 1;}
		if (teamnumber == 4) {gamerdata.popgame13 = gamerdata.popgame13 + 1;}
		if (teamnumber == 5) {gamerdata.popgame14 = gamerdata.popgame14 + 1;}
		
		if (teamnumber == 1) {gamerdata.popgame5 = gamerdata.popgame5 + expgain;}
		if (teamnumber == 2) {gamerdata.popgame6 = gamerdata.popgame6 + expgain;}
		if (teamnumber == 3) {gamerdata.popgame7 = gamerdata.popgame7 + expgain;}
		if (teamnumber == 4) {gamerdata.popgame8 = gamerdata.popgame8 + expgain;}
		if (teamnumber == 5) {gamerdata.popgame9 = gamerdata.popgame9 + expgain;}
		
		if (teamnumber == 1) {gamerdata.neutralrank10 = gamerdata.neutralrank10 - fansgain;}
		if (teamnumber == 2) {gamerdata.popgame1 = gamerdata.popgame1 - fansgain;}
		if (teamnumber == 3) {gamerdata.popgame2 = gamerdata.popgame2 - fansgain;}
		if (teamnumber == 4) {gamerdata.popgame3 = gamerdata.popgame3 - fansgain;}
		if (teamnumber == 5) {gamerdata.popgame4 = gamerdata.popgame4 - fansgain;}
		
		logonce = 0;
		// Uses the opponent name set by the roll above, so that roll has to happen first.
		logcontent = "Lost to " + tourlagbuffer1 + " and finished " + placetext + " in " + cupname + ".";
		if (teamnumber == 1) {openteam1log();}
		if (teamnumber == 2) {openteam2log();}
		if (teamnumber == 3) {openteam3log();}
		if (teamnumber == 4) {openteam4log();}
		if (teamnumber == 5) {openteam5log();}
		
		logonce = 0;
		logcontent = "Back from tournament and finished unpacking";
		if (teamnumber == 1) {openteam1log();}
		if (teamnumber == 2) {openteam2log();}
		if (teamnumber == 3) {openteam3log();}
		if (teamnumber == 4) {openteam4log();}
		if (teamnumber == 5) {openteam5log();}
		
		if (teamnumber == 1) {gamerdata.painting2 = 0;}
		if (teamnumber == 2) {gamerdata.painting3 = 0;}
		if (teamnumber == 3) {gamerdata.painting4 = 0;}
		if (teamnumber == 4) {gamerdata.painting5 = 0;}
		if (teamnumber == 5) {gamerdata.painting6 = 0;}
	
		summaryplace.text = placetext;
		teamexp.text = "Experience\n+" + expgain +		" skill";
		teamfans.text = "Fanbase\n+Lost " + fansgain +	" fans";
		// teamtext still holds Team or Player from teamstuff here, because only winneroutcome
		// overwrites it.
		teammorale.text = teamtext +					" morale lost";
		prizemoney.text = "No prizemoney given for " + placetext;
		lose.SetActive(true);
	}

	/// <summary>
	/// Picks one of 24 fixed opponent names; the range 1 to 25 excludes 25, so every drawn value
	/// maps to a name.
	/// </summary>
	void rollproteam (){
		
		int lagrandom1 = Random.Range(1,25);
		if (lagrandom1 == 1) {tourlagbuffer1 = "EsportUnited";}
		if (lagrandom1 == 2) {tourlagbuffer1 = "Fantastic";}
		if (lagrandom1 == 3) {tourlagbuffer1 = "TryHardMid";}
		if (lagrandom1 == 4) {tourlagbuffer1 = "TeamX";}
		if (lagrandom1 == 5) {tourlagbuffer1 = "Skillshotz";}
		if (lagrandom1 == 6) {tourlagbuffer1 = "FirstBlooD";}
		if (lagrandom1 == 7) {tourlagbuffer1 = "EsportKings";}
		if (lagrandom1 == 8) {tourlagbuffer1 = "BullsEye eSports";}
		if (lagrandom1 == 9) {tourlagbuffer1 = "Skills eSports";}
		if (lagrandom1 == 10) {tourlagbuffer1 = "MilleniuM";}
		if (lagrandom1 == 11) {tourlagbuffer1 = "Platinum Gaming";}
		if (lagrandom1 == 12) {tourlagbuffer1 = "HypeStars";}
		if (lagrandom1 == 13) {tourlagbuffer1 = "PowerHouse";}
		if (lagrandom1 == 14) {tourlagbuffer1 = "NovaSteel Pro";}
		if (lagrandom1 == 15) {tourlagbuffer1 = "Wildfire Pro";}
		if (lagrandom1 == 16) {tourlagbuffer1 = "Hawkeye Gaming";}
		if (lagrandom1 == 17) {tourlagbuffer1 = "QuickEsports";}
		if (lagrandom1 == 18) {tourlagbuffer1 = "Team CobrA";}
		if (lagrandom1 == 19) {tourlagbuffer1 = "Team SunRisE";}
		if (lagrandom1 == 20) {tourlagbuffer1 = "PhantoM United";}
		if (lagrandom1 == 21) {tourlagbuffer1 = "LoneWolf eSports";}
		if (lagrandom1 == 22) {tourlagbuffer1 = "Team Justice";}
		if (lagrandom1 == 23) {tourlagbuffer1 = "Silver eSports";}
		if (lagrandom1 == 24) {tourlagbuffer1 = "GamerStars";}
		// The tag is the first three characters in brackets, so TeamX gives [Tea]. Every listed
		// name has at least three characters, so Substring does not throw.
		lag2tag = "[" + tourlagbuffer1.Substring(0, 3) + "]";
		lag2player = Nicknames.NickName();
		if (gametype1 == 1) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;										}
		if (gametype1 == 2) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;										}
		// string.Empty adds nothing, so the tag runs straight into the nickname.
		if (gametype1 == 3) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;		}
		if (gametype1 == 4) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;		}
		if (gametype1 == 5) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;		}
		
		if (gametype1 == 6) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;										}
		if (gametype1 == 7) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;}
		if (gametype1 == 8) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;										}
	}

	/// <summary>
	/// Builds an opponent name from a sponsor topic and one of eight suffixes. Each suffix starts
	/// with a space and another space is added between the parts, so the name holds two spaces; for
	/// example, topic Nova with suffix Pro gives Nova  Pro and tag [Nov].
	/// </summary>
	void rollotherteam (){
		
		first = gameshop.SponsorTopic();
		int lagrandom2 = Random.Range(1,9);
		if (lagrandom2 == 1) {second = " Gamers";		}
		if (lagrandom2 == 2) {second = " eSports";		}
		if (lagrandom2 == 3) {second = " United";		}
		if (lagrandom2 == 4) {second = " Pro"; 			}
		if (lagrandom2 == 5) {second = " Gaming"; 		}
		if (lagrandom2 == 6) {second = " Club"; 		}
		if (lagrandom2 == 7) {second = " Team"; 		}
		if (lagrandom2 == 8) {second = " Clan"; 		}
		
		tourlagbuffer1 = first + " " + second;
		// The separator and the shortest suffix already make the name at least five characters
		// long, so Substring(0, 3) always has enough text.
		lag2tag = "[" + tourlagbuffer1.Substring(0, 3) + "]";
		lag2player = Nicknames.NickName();
		// The elimination text follows the same team or player split as in rollproteam.
		if (gametype1 == 1) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;									}
		if (gametype1 == 2) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;									}
		if (gametype1 == 3) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;	}
		if (gametype1 == 4) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;	}
		if (gametype1 == 5) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;	}
		
		if (gametype1 == 6) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;									}
		if (gametype1 == 7) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1 + " " + lag2tag + string.Empty + lag2player;}
		if (gametype1 == 8) {winnertext.text = "Eliminated by:\n" + tourlagbuffer1;									}
	}
}
