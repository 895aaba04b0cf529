/*
 * Holds game state as public static fields on gamerdata, with no methods, so any script reads and
 * writes the same value through the class name, such as gamerdata.credits, without finding a
 * component instance. Because the fields live on the type and not on a GameObject, their values
 * carry over scene loads, and Unity neither serializes them nor shows them in the Inspector. Until
 * something assigns them, each string field is null and each int field is 0. No bounds or links
 * between fields are checked here.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets the class be attached to a GameObject, but with no Unity
/// messages and only static fields, an attached instance adds no behavior or per-object data.
/// </summary>
public class gamerdata : MonoBehaviour {
	//GAMER PROFILE
	public static string nickname;
	/// <summary>
	/// String fields start as null, not empty; concatenation treats null as empty, but calling a
	/// member such as Length on an unassigned one throws NullReferenceException.
	/// </summary>
	public static string firstname;
	public static string lastname;
	public static string nameage;
	public static string myteamname;

	/// <summary>
	/// Fifteen numbered fields instead of an array, so each is reached by its exact name and no
	/// loop can index them; popgame1 to popgame15 below have the same count.
	/// </summary>
	public static string libgame1;
	public static string libgame2;
	public static string libgame3;
	public static string libgame4;
	public static string libgame5;
	public static string libgame6;
	public static string libgame7;
	public static string libgame8;
	public static string libgame9;
	public static string libgame10;
	public static string libgame11;
	public static string libgame12;
	public static string libgame13;
	public static string libgame14;
	public static string libgame15;

	/// <summary>
	/// Ten numbered fields, the same count as neutralrank1 to neutralrank10.
	/// </summary>
	public static string neutralgame1;
	public static string neutralgame2;
	public static string neutralgame3;
	public static string neutralgame4;
	public static string neutralgame5;
	public static string neutralgame6;
	public static string neutralgame7;
	public static string neutralgame8;
	public static string neutralgame9;
	public static string neutralgame10;

	public static string sponsorname;
	public static string rolename;
	public static string esportname;
	public static string casualname;
	public static string friendname;
	public static string companyname;
	public static string teamname;
	public static string contractname;

	/// <summary>
	/// Ten numbered fields, matching the counts of vodgame1 to vodgame10 and vodviews1 to
	/// vodviews10; nothing here keeps entries with the same suffix in step.
	/// </summary>
	public static string vodname1;
	public static string vodname2;
	public static string vodname3;
	public static string vodname4;
	public static string vodname5;
	public static string vodname6;
	public static string vodname7;
	public static string vodname8;
	public static string vodname9;
	public static string vodname10;

	public static string vodgame1;
	public static string vodgame2;
	public static string vodgame3;
	public static string vodgame4;
	public static string vodgame5;
	public static string vodgame6;
	public static string vodgame7;
	public static string vodgame8;
	public static string vodgame9;
	public static string vodgame10;

	/// <summary>
	/// Numbering starts at 2 and playernick2 is declared last; with no initializers, declaration
	/// order has no effect on the values.
	/// </summary>
	public static string playernick3;
	public static string playernick4;
	public static string playernick5;
	public static string playernick2;

	public static string topgame1;
	public static string topgame2;
	public static string topgame3;

	/// <summary>
	/// Int fields start at 0, so a counter such as days or totalgames read before any write gives
	/// 0.
	/// </summary>
	public static int days;
	public static int daytype;
	public static int newswalker;
	public static int billsdays;

	public static int nationality;
	public static int gender;
	public static int favcolor;
	public static int hairtype;
	public static int haircolor;
	public static int skintone;
	public static int shirtcolor;
	
	public static int packdelivery;
	public static int credits;
	public static int researchpoints;

	/// <summary>
	/// No limit ties curenergy to maxenergy or curmorale to maxmorale here; any cap has to be
	/// applied wherever these are written.
	/// </summary>
	public static int curenergy;
	public static int maxenergy;
	public static int bonusenergy;
	public static int bonusmorale;
	public static int curmorale;
	public static int maxmorale;

	public static int gamerlevel;
	public static int gamerexp;
	public static int exptolevel;

	public static int bonusskillpt;
	public static int bonusmentalpt;
	public static int bonusknowledgept;

	public static int attributept;
	public static int perceptionpt;
	public static int endurancept;
	public static int charismapt;
	public static int intelligencept;
	public static int researchpt;
	public static int luckpt;
	public static int personality;
	public static int skillpt;
	public static int mentalpt;
	public static int knowledgept;

	public static int researchstep1;
	public static int researchstep2;
	public static int researchstep3;
	public static int researchstep4;

	public static int gamepick1;
	public static int esport1pt;
	public static int totalgames;
	public static int totalwins;
	public static int totallosses;

	public static int streampick;
	public static int streamexp;
	public static int streamlvl;

	public static int gamerank;
	public static int rankpoint;
	public static int rankonegamer;

	/// <summary>
	/// totalbills and totalincome are plain fields, not computed from the bill and income fields
	/// around them, so they hold only what was last assigned.
	/// </summary>
	public static int drinkbills;
	public static int foodbills;
	public static int streamviews;
	public static int streamfollowers;
	public static int streamsubs;
	public static int totalbills;
	public static int sponsortype;
	public static int sponsorincome;
	public static int revenueincome;
	public static int totalincome;
	public static int gamesowned;
	public static int neutralowned;

	public static int neutralrank1;
	public static int neutralrank2;
	public static int neutralrank3;
	public static int neutralrank4;
	public static int neutralrank5;
	public static int neutralrank6;
	public static int neutralrank7;
	public static int neutralrank8;
	public static int neutralrank9;
	public static int neutralrank10;

	/// <summary>
	/// Fifteen numbered fields, the same count as libgame1 to libgame15.
	/// </summary>
	public static int popgame1;
	public static int popgame2;
	public static int popgame3;
	public static int popgame4;
	public static int popgame5;
	public static int popgame6;
	public static int popgame7;
	public static int popgame8;
	public static int popgame9;
	public static int popgame10;
	public static int popgame11;
	public static int popgame12;
	public static int popgame13;
	public static int popgame14;
	public static int popgame15;
	
	public static int gametrends;
	public static int esportstage;
	public static int teamcontract;
	public static int teamsalary;

	/// <summary>
	/// totalvods is a separate count, not derived from how many vodname or vodviews fields are set.
	/// </summary>
	public static int totalvods;
	public static int vodnewup;
	public static int vodviews1;
	public static int vodviews2;
	public static int vodviews3;
	public static int vodviews4;
	public static int vodviews5;
	public static int vodviews6;
	public static int vodviews7;
	public static int vodviews8;
	public static int vodviews9;
	public static int vodviews10;

	public static int esportlib;

	public static int jobprogress;
	public static int jobtype;
	public static int storyline;

	public static int roletype;
	public static int roleexp;

	public static int dashboard;
	public static int streamlogo;
	public static int streamcolor;
	public static int channeltype;

	public static int webcamonoff;
	public static int yootube;
	public static int socialmedia;
	public static int custombadges;
	public static int chatbot;
	public static int moderator;
	public static int streamshowads;
	public static int streamsubads;
	public static int streamquality;
	public static int communityvote;
	public static int streamnetwork;
	public static int streamsubchat;

	/// <summary>
	/// gear1 to gear15 and painting1 to painting15 each hold fifteen separately named ints.
	/// </summary>
	public static int gear1;
	public static int gear2;
	public static int gear3;
	public static int gear4;
	public static int gear5;
	public static int gear6;
	public static int gear7;
	public static int gear8;
	public static int gear9;
	public static int gear10;
	public static int gear11;
	public static int gear12;
	public static int gear13;
	public static int gear14;
	public static int gear15;

	public static int review;
	public static int walkthrough;
	public static int speedrun;
	public static int tipstricks;

	/// <summary>
	/// Computer, keyboard, mouse and monitor fields start numbering at 2 while webcam, headset and
	/// microphone start at 1, so suffixes do not line up across equipment kinds.
	/// </summary>
	public static int computer2;
	public static int computer3;
	public static int keyboard2;
	public static int keyboard3;
	public static int mouse2;
	public static int mouse3;
	public static int monitor2;
	public static int monitor3;
	public static int webcam1;
	public static int webcam2;
	public static int webcam3;
	public static int headset1;
	public static int headset2;
	public static int headset3;
	public static int microphone1;
	public static int microphone2;
	public static int microphone3;

	/// <summary>
	/// As with computer2 and computer3, only suffixes 2 and 3 exist for chair.
	/// </summary>
	public static int chair2;
	public static int chair3;

	public static int painting1;
	public static int painting2;
	public static int painting3;
	public static int painting4;
	public static int painting5;
	public static int painting6;
	public static int painting7;
	public static int painting8;
	public static int painting9;
	public static int painting10;
	public static int painting11;
	public static int painting12;
	public static int painting13;
	public static int painting14;
	public static int painting15;

	public static int curtraining;
	public static int controlskill1;
	public static int controlskill2;
	public static int controlskill3;
	public static int controlskill4;
	public static int controlskill5;

	public static int teamdays;
	public static int gamerfame;
	public static int adrevenue;
	public static int teamrep;
	public static int internetspeed;
	public static int internetbills;

	public static int cleanroom;
	public static int repairfloor;
	public static int ratsdespawn;

	public static int gamertrophy1;
	public static int gamertrophy2;
	public static int gamertrophy3;
	public static int streamtrophy1;
	public static int streamtrophy2;
	public static int streamtrophy3;
	/// <summary>
	/// Fourteen numbered ints, extradataslot1 to extradataslot14, with no reader or writer in this
	/// class.
	/// </summary>
	public static int extradataslot1;
	public static int extradataslot2;
	public static int extradataslot3;
	public static int extradataslot4;
	public static int extradataslot5;
	public static int extradataslot6;
	public static int extradataslot7;
	public static int extradataslot8;
	public static int extradataslot9;
	public static int extradataslot10;
	public static int extradataslot11;
	public static int extradataslot12;
	public static int extradataslot13;
	public static int extradataslot14;
	/// <summary>
	/// Declared apart from rankonegamer, which sits with gamerank and rankpoint; the two are
	/// independent fields.
	/// </summary>
	public static int rankonestream;


}
