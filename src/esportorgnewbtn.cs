/*
 * Starts a new career from the team-creation window. Showing the window sets the shirt colour to
 * 1. On click, the handler clears a long list of shared gamerdata fields and a few gamermaster
 * fields to 0 or empty strings. It then reads a team name and clan tag from two UIInput fields and
 * sets the starting energy, delivery and bills values. It picks a default esport if none was
 * chosen, and only then swaps to the next window. The order matters: the scripts in the next
 * window are enabled only after the data they may read has been written.
 */
using UnityEngine;

public class esportorgnewbtn : MonoBehaviour
{
	/// <summary>
	/// The panel hidden at the end of OnClick. nextwindow is the panel shown just before it.
	/// </summary>
	public GameObject thiswindow;
	public GameObject nextwindow;
	/// <summary>
	/// Each object must carry a UIInput component; otherwise GetComponent returns null and reading
	/// .value throws. The first gives the team name and the second the clan tag.
	/// </summary>
	public Component myInputField, myInputField2;
	
	/// <summary>
	/// Scratch copies of the two input values, used only inside OnClick.
	/// </summary>
	private string clantag, teamname;
		
	/// <summary>
	/// Unity calls this each time the object becomes active, so reopening the window resets
	/// shirtcolor to 1 before any click.
	/// </summary>
	void OnEnable()
	{
	    gamerdata.shirtcolor = 1;
	}
	
	/// <summary>
	/// Click handler that resets the career and moves on. Nothing is validated, so empty inputs are
	/// accepted as they are.
	/// </summary>
	void OnClick()
	{
		//14trait System
		gamermaster.gentoplist = 0;
	    // The zeroing runs before any starting value is set, so nothing from an earlier career in
	    // the same session carries over.
	    gamerdata.bonusenergy = 0;
	    gamerdata.bonusmorale = 0;
	    gamerdata.curmorale = 0;
	    gamerdata.maxmorale = 0;
	    gamerdata.gamerlevel = 0;
	    gamerdata.gamerexp = 0;
	    gamerdata.exptolevel = 0;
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
	    gamerdata.researchstep1 = 0;
	    gamerdata.researchstep2 = 0;
	    gamerdata.researchstep3 = 0;
	    gamerdata.researchstep4 = 0;
	    gamerdata.esport1pt = 0;
		//14trait system end
		gamerdata.totalgames = 0;
		gamerdata.totalwins = 0;
		gamerdata.totallosses = 0;
		gamerdata.streampick = 0;
		gamerdata.streamexp = 0;
		gamerdata.gamerank = 0;
		gamerdata.rankpoint = 0;
		gamerdata.rankonegamer = 0;
		gamerdata.drinkbills = 0;
		gamerdata.foodbills = 0;
		gamerdata.streamviews = 0;
		gamerdata.streamfollowers = 0;
		gamerdata.streamsubs = 0;
		gamerdata.totalbills = 0;
		gamerdata.sponsortype = 0;
		gamerdata.sponsorincome = 0;
		gamerdata.revenueincome = 0;
		gamerdata.totalincome = 0;
		gamerdata.gamesowned = 0;
		gamerdata.neutralowned = 0;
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
		gamerdata.esportstage = 0;
		gamerdata.teamcontract = 0;
		gamerdata.teamsalary = 0;
		gamerdata.totalvods = 0;
		gamerdata.vodnewup = 0;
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
		gamerdata.esportlib = 0;
		gamerdata.jobprogress = 0;
		gamerdata.jobtype = 0;
		gamerdata.storyline = 0;
		gamerdata.roletype = 0;
		gamerdata.roleexp = 0;
		gamerdata.dashboard = 0;
		gamerdata.streamlogo = 0;
		gamerdata.streamcolor = 0;
		gamerdata.channeltype = 0;
		gamerdata.webcamonoff = 0;
		gamerdata.yootube = 0;
		gamerdata.socialmedia = 0;
		gamerdata.custombadges = 0;
		gamerdata.chatbot = 0;
		gamerdata.moderator = 0;
		gamerdata.streamshowads = 0;
		gamerdata.streamsubads = 0;
		gamerdata.streamquality = 0;
		gamerdata.communityvote = 0;
		gamerdata.streamnetwork = 0;
		gamerdata.streamsubchat = 0;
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
		gamerdata.review = 0;
		gamerdata.walkthrough = 0;
		gamerdata.speedrun = 0;
		gamerdata.tipstricks = 0;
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
		gamerdata.chair2 = 0;
		gamerdata.chair3 = 0;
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
		gamerdata.curtraining = 0;
		gamerdata.controlskill1 = 0;
		gamerdata.controlskill2 = 0;
		gamerdata.controlskill3 = 0;
		gamerdata.controlskill4 = 0;
		gamerdata.controlskill5 = 0;
		gamerdata.teamdays = 0;
		gamerdata.gamerfame = 0;
		gamerdata.adrevenue = 0;
		gamerdata.teamrep = 0;
		gamerdata.internetspeed = 0;
		gamerdata.internetbills = 0;
		gamerdata.cleanroom = 0;
		gamerdata.repairfloor = 0;
		gamerdata.ratsdespawn = 0;
		gamerdata.gamertrophy1 = 0;
		gamerdata.gamertrophy2 = 0;
		gamerdata.gamertrophy3 = 0;
		gamerdata.streamtrophy1 = 0;
		gamerdata.streamtrophy2 = 0;
		gamerdata.streamtrophy3 = 0;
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
		// Text fields are cleared to string.Empty instead of being left with old names.
		gamerdata.neutralgame6 = string.Empty;
		gamerdata.neutralgame7 = string.Empty;
		gamerdata.neutralgame8 = string.Empty;
		gamerdata.neutralgame9 = string.Empty;
		gamerdata.neutralgame10 = string.Empty;
		gamerdata.sponsorname = string.Empty;
		gamerdata.rolename = string.Empty;
		gamerdata.casualname = string.Empty;
		gamerdata.friendname = string.Empty;
		gamerdata.companyname = string.Empty;
		gamerdata.contractname = string.Empty;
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
		
		// The raw team name goes to myteamname unchanged, while teamname receives the bracketed
		// clan tag.
		teamname = myInputField.GetComponent<UIInput>().value;
		clantag = myInputField2.GetComponent<UIInput>().value;
        gamerdata.myteamname = teamname;
        // Worked example: clan tag ABC gives teamname "[ABC]"; an empty tag gives "[]".
        gamerdata.teamname = "["+clantag+"]";
		gamermaster.valuenum3 = 0;
		gamerdata.researchpoints = 0;
		// After the reset these are the non-zero starting values: maxenergy 1, curenergy 200,
		// packdelivery 1, and billsdays 8 set further down. The zero assignments among them leave
		// fields as the first block already set them.
		gamerdata.maxenergy = 1;
		gamerdata.curenergy = 200;
		gamerdata.packdelivery = 1;
		gamerdata.bonusenergy = 0;
		gamerdata.bonusmorale = 0;
		gamerdata.curmorale = 0;
		gamerdata.maxmorale = 0;
		gamerdata.gamerlevel = 0;
		gamerdata.attributept = 0;
		gamerdata.perceptionpt = 0;
		gamerdata.endurancept = 0;
		gamerdata.streamfollowers = 0;
		gamerdata.gamerexp = 0;
		gamerdata.charismapt = 0;
		gamerdata.skillpt = 0;
		gamerdata.researchstep3 = 0;
		gamerdata.rankpoint = 0;
		gamerdata.totallosses = 0;
		gamerdata.neutralrank3 = 0;
		gamerdata.neutralrank10 = 0;
		gamerdata.popgame5 = 0;
		gamerdata.totalvods = 0;
		gamerdata.popgame15 = 0;
		gamerdata.popgame10 = 0;
		gamerdata.vodviews4 = 0;
		gamerdata.vodviews9 = 0;
		gamerdata.storyline = 0;
		gamerdata.streamcolor = 0;
		gamerdata.custombadges = 0;
		gamerdata.neutralrank2 = 0;
		gamerdata.popgame1 = 0;
		gamerdata.popgame2 = 0;
		gamerdata.popgame3 = 0;
		gamerdata.popgame4 = 0;
		gamerdata.billsdays = 8;
		gamerdata.gear1 = 0;
		gamerdata.gear2 = 0;
		gamerdata.gear3 = 0;
		gamerdata.gear4 = 0;
		gamerdata.gear5 = 0;
		// Clears the gamermaster played-game counter along with the gamerdata reset.
		gamermaster.gameplayed = 0;
		
		// A gamepick1 already chosen is kept. Only the unset value 0 falls back to pick 1 with the
		// esport name "MOBA".
		if(gamerdata.gamepick1 == 0)
		{
			gamerdata.gamepick1 = 1;
			gamerdata.esportname = "MOBA";
		}
		// SetActive(true) runs OnEnable on the next window synchronously, so it sees the fully
		// reset data.
		nextwindow.SetActive(true); //opens up next window
        thiswindow.SetActive(false); //closes this window
			
					
				
	}
}
