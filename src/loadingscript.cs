using UnityEngine;

/// <summary>
/// Runs in the Loadscreen scene. It clears all static career data, then starts a new career or
/// loads a slot, and switches scene.
/// </summary>
public class loadingscript : MonoBehaviour 
{
	int rentcost;
	
	void Start () 
	{
		Time.timeScale = 1f; //needs to be putted back in normal times when press restart from long news event
		// The reset has to come first. A loaded slot then overwrites the zeros, and a new career
		// does not inherit static values from the last session.
		resetgamedata();
		loadcontrols();
	}
	
	/// <summary>
	/// Every static career field goes back to 0 or an empty string. A field added to gamerdata or
	/// gamermaster needs a line here, or it carries over from the previous slot played.
	/// </summary>
	void resetgamedata()
	{
		//control values
		gamermaster.valuenum1 = 0;
		gamermaster.valuenum2 = 0;
		gamermaster.valuenum3 = 0;
		gamermaster.valuenum4 = 0;
		gamermaster.valuenum5 = 0;
		gamermaster.valuenum6 = 0;
		gamermaster.valuenum7 = 0;
		gamermaster.valuenum8 = 0;
		gamermaster.valuenum9 = 0;
		gamermaster.valuenum10 = 0;
		gamermaster.valuenum11 = 0;
		gamermaster.valuenum12 = 0;
		gamermaster.valuenum13 = 0;
		gamermaster.valuenum14 = 0;
		gamermaster.valuenum15 = 0;
		
		//control second values
		gamermaster.extravaluenum1 = 0;
		gamermaster.extravaluenum2 = 0;
		gamermaster.extravaluenum3 = 0;
		gamermaster.extravaluenum4 = 0;
		gamermaster.extravaluenum5 = 0;
		gamermaster.extravaluenum6 = 0;
		gamermaster.extravaluenum7 = 0;
		gamermaster.extravaluenum8 = 0;
		gamermaster.extravaluenum9 = 0;
		gamermaster.extravaluenum10 = 0;
		gamermaster.extravaluenum11 = 0;
		gamermaster.extravaluenum12 = 0;
		gamermaster.extravaluenum13 = 0;
		gamermaster.extravaluenum14 = 0;
		gamermaster.extravaluenum15 = 0;
		gamermaster.gentoplist = 0;
		gamermaster.menulock = 0;
		
		//strings mostly
		gamerdata.sponsorname = string.Empty;
		gamerdata.rolename = string.Empty;
		gamerdata.esportname = string.Empty;
		gamerdata.casualname = string.Empty;
		gamerdata.friendname = string.Empty;
		gamerdata.companyname = string.Empty;
		gamerdata.teamname = string.Empty;
		gamerdata.contractname = string.Empty;
		
		//vod strings
		gamerdata.vodname1 = string.Empty;
		gamerdata.vodname2 = string.Empty;
		gamerdata.vodname3 = string.Empty;
		gamerdata.vodname4 = string.Empty;
		gamerdata.vodname5 = string.Empty;
		gamerdata.vodname6 = string.Empty;
		gamerdata.vodname7 = string.Empty;
		gamerdata.vodname8 = string.Empty;
		gamerdata.vodname9 = string.Empty;
		gamerdata.vodname10 = string.Empty;
		gamerdata.vodgame1 = string.Empty;
		gamerdata.vodgame2 = string.Empty;
		gamerdata.vodgame3 = string.Empty;
		gamerdata.vodgame4 = string.Empty;
		gamerdata.vodgame5 = string.Empty;
		gamerdata.vodgame6 = string.Empty;
		gamerdata.vodgame7 = string.Empty;
		gamerdata.vodgame8 = string.Empty;
		gamerdata.vodgame9 = string.Empty;
		gamerdata.vodgame10 = string.Empty;
	
		//stats
		gamerdata.days = 0;
		gamerdata.daytype = 0;
		gamerdata.newswalker = 0;
		
		//bills rent
		gamerdata.billsdays = 0;
		
		gamerdata.nationality = 0;
		gamerdata.gender = 0;
		gamerdata.favcolor = 0;
		gamerdata.hairtype = 0;
		gamerdata.haircolor = 0;
		gamerdata.skintone = 0;
		gamerdata.shirtcolor = 0;
		
		//purchases
		gamerdata.packdelivery = 0;
		
		//currency
		gamerdata.credits = 0;
		gamerdata.researchpoints = 0;
		
		//status
		gamerdata.curenergy = 0;
		gamerdata.maxenergy = 0;
		gamerdata.bonusenergy = 0;
		gamerdata.bonusmorale = 0;
		gamerdata.curmorale = 0;
		gamerdata.maxmorale = 0;
		gamerdata.gamerlevel = 0;
		gamerdata.gamerexp = 0;
		gamerdata.exptolevel = 0;
		
		//stats
		gamerdata.bonusskillpt = 0;
		gamerdata.bonusmentalpt = 0;
		gamerdata.bonusknowledgept = 0;
		gamerdata.attributept = 0;
		gamerdata.perceptionpt = 0;
		gamerdata.endurancept = 0;
		gamerdata.charismapt = 0;
		gamerdata.intelligencept = 0;
		gamerdata.researchpt = 0;
		gamerdata.luckpt = 0;
		gamerdata.personality = 0;
		gamerdata.skillpt = 0;
		gamerdata.mentalpt = 0;
		gamerdata.knowledgept = 0;
		
		//research tree
		gamerdata.researchstep1 = 0;
		gamerdata.researchstep2 = 0;
		gamerdata.researchstep3 = 0;
		gamerdata.researchstep4 = 0;
		
		//games
		gamerdata.gamepick1 = 0;
		gamerdata.esport1pt = 0;
		gamerdata.totalgames = 0;
		gamerdata.totalwins = 0;
		gamerdata.totallosses = 0; 
		gamerdata.streampick = 0; 
		gamerdata.streamexp = 0;
		gamerdata.streamlvl = 0;
		gamerdata.gamerank = 0;
		gamerdata.rankpoint = 0;
		gamerdata.rankonegamer = 0;
		
		//stream bills
		gamerdata.drinkbills = 0;
		gamerdata.foodbills = 0;
		gamerdata.streamviews = 0;
		gamerdata.streamfollowers = 0;
		gamerdata.streamsubs = 0;
		gamerdata.totalbills = 0;
		
		//stream incomes
		gamerdata.sponsortype = 0;
		gamerdata.sponsorincome = 0;
		gamerdata.revenueincome = 0;
		gamerdata.totalincome = 0;
		
		//neutral games
		gamerdata.gamesowned = 0;
		gamerdata.neutralowned = 0; //used to unlock gamepick1 when 2
		gamerdata.neutralrank1 = 0;
		gamerdata.neutralrank2 = 0;
		gamerdata.neutralrank3 = 0;
		gamerdata.neutralrank4 = 0;
		gamerdata.neutralrank5 = 0;
		gamerdata.neutralrank6 = 0;
		gamerdata.neutralrank7 = 0;
		gamerdata.neutralrank8 = 0;
		gamerdata.neutralrank9 = 0;
		gamerdata.neutralrank10 = 0;
		gamerdata.popgame1 = 0;
		gamerdata.popgame2 = 0;
		gamerdata.popgame3 = 0;
		gamerdata.popgame4 = 0;
		gamerdata.popgame5 = 0;
		gamerdata.popgame6 = 0;
		gamerdata.popgame7 = 0;
		gamerdata.popgame8 = 0;
		gamerdata.popgame9 = 0;
		gamerdata.popgame10 = 0;
		gamerdata.popgame11 = 0;
		gamerdata.popgame12 = 0;
		gamerdata.popgame13 = 0;
		gamerdata.popgame14 = 0;
		gamerdata.popgame15 = 0;
		gamerdata.gametrends = 0;
		
		//esports
		gamerdata.esportstage = 0;
		gamerdata.teamcontract = 0;
		gamerdata.teamsalary = 0;
		
		//vod data
		gamerdata.totalvods = 0; //how many total vods showing up
		gamerdata.vodnewup = 0; //a test to trick some things in the system
		gamerdata.vodviews1 = 0;
		gamerdata.vodviews2 = 0;
		gamerdata.vodviews3 = 0;
		gamerdata.vodviews4 = 0;
		gamerdata.vodviews5 = 0;
		gamerdata.vodviews6 = 0;
		gamerdata.vodviews7 = 0;
		gamerdata.vodviews8 = 0;
		gamerdata.vodviews9 = 0;
		gamerdata.vodviews10 = 0;
		gamerdata.esportlib = 0; //esport library limit
		
		//job type
		gamerdata.jobprogress = 0; //this is used for then you do casual games
		gamerdata.jobtype = 0; //mostly to differentiate stream and esport after casual
		
		//milestone processes
		gamerdata.storyline = 0; //determines on which month and year is the game
		gamerdata.roletype = 0; //to set the title and figure out what path taking
		gamerdata.roleexp = 0; //required 1000 in exp to advance
		
		//stream setup
		gamerdata.dashboard = 0; //dashboard gfx
		gamerdata.streamlogo = 0; //stream logo
		gamerdata.streamcolor = 0; //your color of your stream, background of logo and dashboard
		gamerdata.channeltype = 0; //different types of progression, comedian, hardcore, mixed
		
		//streaming settings
		gamerdata.webcamonoff = 0; //boolean for using webcam or not
		gamerdata.yootube = 0; //boolean to stream to other services
		gamerdata.socialmedia = 0; //boolean to stream to other services
		
		//stream viewer upgrades
		gamerdata.custombadges = 0; //level custom badges can be used
		gamerdata.chatbot = 0; //level of chatbot help
		gamerdata.moderator = 0; //level of moderator control
		gamerdata.streamshowads = 0;
		gamerdata.streamsubads = 0;
		
		//streaming settings upgrades
		gamerdata.streamquality = 0; //level of stream quality
		gamerdata.communityvote = 0; //interoperate viewers decision on stream
		gamerdata.streamnetwork = 0; //different types of video recorders
		gamerdata.streamsubchat = 0; //moderator that follows rules of the stream
		
		//items
		gamerdata.gear1 = 0;
		gamerdata.gear2 = 0;
		gamerdata.gear3 = 0;
		gamerdata.gear4 = 0;
		gamerdata.gear5 = 0;
		gamerdata.gear6 = 0;
		gamerdata.gear7 = 0;
		gamerdata.gear8 = 0;
		gamerdata.gear9 = 0;
		gamerdata.gear10 = 0;
		gamerdata.gear11 = 0;
		gamerdata.gear12 = 0;
		gamerdata.gear13 = 0;
		gamerdata.gear14 = 0;
		gamerdata.gear15 = 0;
		
		//video game guide purchase
		gamerdata.review = 0;
		gamerdata.walkthrough = 0;
		gamerdata.speedrun = 0;
		gamerdata.tipstricks = 0;
		
		//not normal items but more for upgrading
		gamerdata.computer2 = 0;
		gamerdata.computer3 = 0;
		gamerdata.keyboard2 = 0;
		gamerdata.keyboard3 = 0;
		gamerdata.mouse2 = 0;
		gamerdata.mouse3 = 0;
		gamerdata.monitor2 = 0;
		gamerdata.monitor3 = 0;
		gamerdata.webcam1 = 0;
		gamerdata.webcam2 = 0;
		gamerdata.webcam3 = 0;
		gamerdata.headset1 = 0;
		gamerdata.headset2 = 0;
		gamerdata.headset3 = 0;
		gamerdata.microphone1 = 0;
		gamerdata.microphone2 = 0;
		gamerdata.microphone3 = 0;
		
		//upgraded items
		gamerdata.chair2 = 0;
		gamerdata.chair3 = 0;
		
		//artpieces
		gamerdata.painting1 = 0;
		gamerdata.painting2 = 0;
		gamerdata.painting3 = 0;
		gamerdata.painting4 = 0;
		gamerdata.painting5 = 0;
		gamerdata.painting6 = 0;
		gamerdata.painting7 = 0;
		gamerdata.painting8 = 0;
		gamerdata.painting9 = 0;
		gamerdata.painting10 = 0;
		gamerdata.painting11 = 0;
		gamerdata.painting12 = 0;
		gamerdata.painting13 = 0;
		gamerdata.painting14 = 0;
		gamerdata.painting15 = 0;
		
		//current training
		gamerdata.curtraining = 0;
		
		//Esports settings
		gamerdata.controlskill1 = 0;
		gamerdata.controlskill2 = 0;
		gamerdata.controlskill3 = 0;
		gamerdata.controlskill4 = 0;
		gamerdata.controlskill5 = 0;
		
		//Team stats
		gamerdata.teamdays = 0;
		
		//Fame and Ad stats
		gamerdata.gamerfame = 0;
		gamerdata.adrevenue = 0;
		gamerdata.teamrep = 0;
		
		//Streamer upgrades
		gamerdata.internetspeed = 0;
		gamerdata.internetbills = 0;
		
		//upgraded items 2
		gamerdata.cleanroom = 0;
		gamerdata.repairfloor = 0;
		gamerdata.ratsdespawn = 0;
		
		//gaming trophies
		gamerdata.gamertrophy1 = 0;
		gamerdata.gamertrophy2 = 0;
		gamerdata.gamertrophy3 = 0;
		
		//stream trophies
		gamerdata.streamtrophy1 = 0;
		gamerdata.streamtrophy2 = 0;
		gamerdata.streamtrophy3 = 0;
		
		//extra save slots
		gamerdata.extradataslot1 = 0;
		gamerdata.extradataslot2 = 0;
		gamerdata.extradataslot3 = 0;
		gamerdata.extradataslot4 = 0;
		gamerdata.extradataslot5 = 0;
		gamerdata.extradataslot6 = 0;
		gamerdata.extradataslot7 = 0;
		gamerdata.extradataslot8 = 0;
		gamerdata.extradataslot9 = 0;
		gamerdata.extradataslot10 = 0;
		gamerdata.extradataslot11 = 0;
		gamerdata.extradataslot12 = 0;
		gamerdata.extradataslot13 = 0;
		gamerdata.extradataslot14 = 0;
		gamerdata.rankonestream = 0;
	}
	
	/// <summary>
	/// loadcontroler 1 starts a new career and 2 loads the slot in saveslotinfo.savenumber. Any
	/// other value loads no scene and leaves the loading screen up.
	/// </summary>
	void loadcontrols()
	{
		if (gamermaster.loadcontroler == 1)
		{
			gamerdata.credits = 500;
			gamerdata.researchpoints = 10;
			gamerdata.gear1 = 1;
			gamerdata.gear2 = 1;
			gamerdata.gear3 = 1;
			gamerdata.gear4 = 1;
			gamerdata.gear8 = 1;
			
			gamerdata.attributept = 3;
			gamerdata.perceptionpt = 4;
			gamerdata.endurancept = 3;
			gamerdata.charismapt = 2;
			gamerdata.intelligencept = 4;
			gamerdata.researchpt = 3;
			gamerdata.luckpt = 1;
			
			gamerdata.curenergy = 30;
			gamerdata.curmorale = 40;
			
			gamerdata.researchstep1 = 1;
			gamerdata.researchstep2 = 1;
			gamerdata.researchstep3 = 1;
			
			gamerdata.days = 1;
			// Integer Random.Range excludes the upper bound, so daytype is 1 to 7 and gamerank is
			// 26000 to 29999.
			gamerdata.daytype = Random.Range(1,8);
			gamerdata.gamerank = Random.Range(26000,30000);
			gamerdata.gamerlevel = 1;
			gamerdata.exptolevel = 5;
			
			// rentcost is kept only inside totalbills. It is not stored as a field of its own.
			rentcost = 200;
			gamerdata.drinkbills = 5;
			gamerdata.foodbills = 20;
			gamerdata.internetbills = 20;
			// Starts at 20 food + 5 drink + 200 rent + 20 internet = 245.
			gamerdata.totalbills = gamerdata.foodbills + gamerdata.drinkbills + rentcost + gamerdata.internetbills;
			gamerdata.packdelivery = 1; //setting mouse*keyboard
			gamerdata.billsdays = 8;
			// Each name is GameTopic and GameGenre joined by a space. Both are called again for
			// each of the ten games.
			gamerdata.neutralgame1 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame2 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame3 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame4 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame5 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame6 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame7 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame8 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame9 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			gamerdata.neutralgame10 = gameshop.GameTopic()+" "+ gameshop.GameGenre();
			
			//for the newswalkthrough
			gamerdata.newswalker = 1;
			
			//setting up stream level for first time
			gamerdata.streamlvl = 1;
			
			// Scenes are loaded by name, so "game", "ending" and "Loadscreen" must be in the build
			// settings.
			Application.LoadLevel ("game");
			
		}
		
		
		
		
		
		
		// The file read depends only on savenumber. A value outside 1 to 3 reads nothing, and the
		// zeroed defaults decide the scene below.
		if (gamermaster.loadcontroler == 2)
		{
			if (saveslotinfo.savenumber == 1) 
			{
				SaveLoad.Load();
			}
			
			if (saveslotinfo.savenumber == 2) 
			{
				SaveLoad2.Load2();
			}
			
			if (saveslotinfo.savenumber == 3) 
			{
				SaveLoad3.Load3();
			}
			
			// streamlvl is checked after loading. Exactly 15 opens the ending scene, and a value
			// above 15 opens neither scene.
			if (gamerdata.streamlvl < 15)
			{
				Application.LoadLevel("game");
			}
			
			if (gamerdata.streamlvl == 15)
			{
				Application.LoadLevel("ending");
			}
		}
	}
}
