/*
 * Builds and shows an eight-row ranking of streamers ordered by subscriber count. Rival slots 1 to
 * 7 are generated, and slot 8 holds the player's own channel taken from gamerdata. OnEnable
 * refreshes slot 8 every time, but it rolls the rivals through createrivals and rollgamercreation
 * only while gamermaster.gentoplist is 0; it then flags that value, so later enables reuse the
 * rival values still held in the fields. fixtoplist turns the eight subscriber counts into
 * distinct ranks 0 to 7, and visaranking writes each slot's name, nickname, game, type and count
 * into the label row for its rank and copies its nation into the static listnation fields. The
 * player's rank then decides which marker object is shown, and reaching rank 7 can advance the
 * story and stream level and swap this panel for rankonestreamer.
 */
using System;
using UnityEngine;

/// <summary>
/// Each of the eight slots is spread over parallel numbered fields (name, nick, game, type, subs,
/// nation, rank). A change to how one slot is handled has to be repeated for the matching numbered
/// fields in every method below.
/// </summary>
public class topstreamlist : MonoBehaviour
{
	/// <summary>
	/// Nation code of whichever slot ends up in display row N, written by visaranking (rank 7 goes
	/// to row 1, down to rank 0 in row 8). These are public static, so they outlive this component
	/// and are readable through the type. They keep their old values on any enable where
	/// visaranking does not run.
	/// </summary>
	public static int listnation1;
	public static int listnation2;
	public static int listnation3;
	public static int listnation4;
	public static int listnation5;
	public static int listnation6;
	public static int listnation7;
	public static int listnation8;
	/// <summary>
	/// Subscriber counts for rival slots 1 to 7 are static. The player's count in stream8subs is an
	/// instance field refilled on each OnEnable. All eight feed the strictly-greater comparisons in
	/// fixtoplist.
	/// </summary>
	public static int stream1subs;
	public static int stream2subs;
	public static int stream3subs;
	public static int stream4subs;
	public static int stream5subs;
	public static int stream6subs;
	public static int stream7subs;
	private int stream8subs;
	/// <summary>
	/// Nation code per slot. Rivals 1 to 5 and 7 get the fixed numbers set in createrivals, slot 6
	/// gets a random value from 1 to 36, and slot 8 copies gamerdata.nationality on every enable.
	/// </summary>
	private int streamnation1;
	private int streamnation2;
	private int streamnation3;
	private int streamnation4;
	private int streamnation5;
	private int streamnation6;
	private int streamnation7;
	private int streamnation8;
	/// <summary>
	/// Activated only by visaranking, when the player holds rank 7 while streamlvl is below 10.
	/// OnEnable hides it first, so a pass that does not reach that branch leaves it hidden.
	/// </summary>
	public GameObject rankonestreamer;
	/// <summary>
	/// Label rows 1 to 8, each with five labels. Row N shows the slot whose rank is 8 minus N, so
	/// row 1 has the highest subscriber count and row 8 the lowest.
	/// </summary>
	public UILabel topname1;
	public UILabel topnick1;
	public UILabel topgame1;
	public UILabel topsub1;
	public UILabel toptype1;
	public UILabel topname2;
	public UILabel topnick2;
	public UILabel topgame2;
	public UILabel topsub2;
	public UILabel toptype2;
	public UILabel topname3;
	public UILabel topnick3;
	public UILabel topgame3;
	public UILabel topsub3;
	public UILabel toptype3;
	public UILabel topname4;
	public UILabel topnick4;
	public UILabel topgame4;
	public UILabel topsub4;
	public UILabel toptype4;
	public UILabel topname5;
	public UILabel topnick5;
	public UILabel topgame5;
	public UILabel topsub5;
	public UILabel toptype5;
	public UILabel topname6;
	public UILabel topnick6;
	public UILabel topgame6;
	public UILabel topsub6;
	public UILabel toptype6;
	public UILabel topname7;
	public UILabel topnick7;
	public UILabel topgame7;
	public UILabel topsub7;
	public UILabel toptype7;
	public UILabel topname8;
	public UILabel topnick8;
	public UILabel topgame8;
	public UILabel topsub8;
	public UILabel toptype8;
	/// <summary>
	/// Rank per slot as set by fixtoplist. It starts as the number of other slots with strictly
	/// fewer subscribers and is then shifted by tie-breaking, so the eight values end as a
	/// permutation of 0 to 7, with 7 at the top.
	/// </summary>
	private int stream1rank;
	private int stream2rank;
	private int stream3rank;
	private int stream4rank;
	private int stream5rank;
	private int stream6rank;
	private int stream7rank;
	private int stream8rank;
	/// <summary>
	/// Nickname selected by the pick number in rollgamercreation, then copied into tempnick.
	/// </summary>
	private string pronick;
	/// <summary>
	/// Nicknames and games are static and so are shared across instances of this component, while
	/// real names and types below are instance fields.
	/// </summary>
	public static string streamnick1;
	public static string streamnick2;
	public static string streamnick3;
	public static string streamnick4;
	public static string streamnick5;
	public static string streamnick6;
	public static string streamnick7;
	public static string streamnick8;
	/// <summary>
	/// Display names per slot. Rivals 1 to 6 get Utils.RandomMaleName output, slot 7 a fixed
	/// string, and slot 8 the player's first and last name joined by a space.
	/// </summary>
	private string streamname1;
	private string streamname2;
	private string streamname3;
	private string streamname4;
	private string streamname5;
	private string streamname6;
	private string streamname7;
	private string streamname8;
	/// <summary>
	/// Game shown per slot. It is either one of the ten neutral games rolled in rollgamercreation
	/// or gamerdata.esportname, depending on the slot and settings.
	/// </summary>
	public static string streamgame1;
	public static string streamgame2;
	public static string streamgame3;
	public static string streamgame4;
	public static string streamgame5;
	public static string streamgame6;
	public static string streamgame7;
	public static string streamgame8;
	/// <summary>
	/// Stream type strings. Slots 3 to 6 take Utils.RandStreamType, slots 1, 2 and 7 get fixed
	/// strings, and slot 8 is mapped from gamerdata.channeltype in OnEnable.
	/// </summary>
	private string streamtype1;
	private string streamtype2;
	private string streamtype3;
	private string streamtype4;
	private string streamtype5;
	private string streamtype6;
	private string streamtype7;
	private string streamtype8;
	/// <summary>
	/// Last pick number rolled by rollgamercreation, in 1 to 155. It selects pronick and is
	/// compared with spelarnick1 to spelarnick5 to detect repeats.
	/// </summary>
	private int spelarepicks;
	/// <summary>
	/// Pick numbers already given to rival slots 1 to 5. OnEnable zeroes them, and since picks
	/// start at 1, a zero entry never matches; only slots filled so far in createrivals block a
	/// repeat.
	/// </summary>
	private int spelarnick1;
	private int spelarnick2;
	private int spelarnick3;
	private int spelarnick4;
	private int spelarnick5;
	/// <summary>
	/// Scratch output of rollgamercreation. createrivals copies these into a slot right after each
	/// call, because the next call overwrites them.
	/// </summary>
	private string tempname;
	private string tempnick;
	private string tempgame;
	private string temptype;
	private int tempsub;
	private int tempnation;
	/// <summary>
	/// Fallback marker for the bottom row. It stays on when the player's rank is 0 and is hidden
	/// once the player ranks higher.
	/// </summary>
	public GameObject sistaplatta;
	/// <summary>
	/// plats1 to plats7 correspond to player ranks 7 down to 1, so platsN marks the player in row
	/// N. OnEnable turns on at most one of them per pass.
	/// </summary>
	public GameObject plats1;
	public GameObject plats2;
	public GameObject plats3;
	public GameObject plats4;
	public GameObject plats5;
	public GameObject plats6;
	public GameObject plats7;

	/// <summary>
	/// Runs each time the panel is enabled. The order matters: markers are reset before the ranking
	/// is computed, slot 8 must be refreshed before fixtoplist compares counts, and the marker
	/// choice reads stream8rank only after fixtoplist has set it.
	/// </summary>
	void OnEnable()
	{
		// Start from a known state with all rank markers off and the fallback marker on, so only
		// the marker matching this pass's rank ends up visible.
		rankonestreamer.SetActive(false);
		plats1.SetActive(false);
		plats2.SetActive(false);
		plats3.SetActive(false);
		plats4.SetActive(false);
		plats5.SetActive(false);
		plats6.SetActive(false);
		plats7.SetActive(false);
		sistaplatta.SetActive(true);
		// Opening the list while storyline is 30 advances it to 31 and raises
		// gamermaster.storytrigger.
		if (gamerdata.storyline == 30)
		{
			gamerdata.storyline = 31;
			gamermaster.storytrigger = 1;
		}
		// Clear the used-pick record so createrivals, if it runs in this pass, starts with no
		// blocked picks. It has no effect on passes that skip createrivals.
		spelarnick1 = 0;
		spelarnick2 = 0;
		spelarnick3 = 0;
		spelarnick4 = 0;
		spelarnick5 = 0;
		// Slot 8 is the player and is refreshed on every enable, so changes to subscribers, name
		// or channel since the last visit are ranked even though the rivals are kept.
		streamnation8 = gamerdata.nationality;
		streamnick8 = gamerdata.nickname;
		streamname8 = gamerdata.firstname + " " + gamerdata.lastname;
		stream8subs = gamerdata.streamsubs;
		// Default game for slot 8. It is overwritten for channel type 5 and kept for type 6 and
		// any channeltype outside 0 to 6. For out-of-range values streamtype8 also keeps its
		// previous value, which is null on this instance's first enable.
		streamgame8 = gamerdata.libgame1;
		// Channel types 0 and 1 both display as Casual with the first library game.
		if (gamerdata.channeltype == 0)
		{
			streamtype8 = "Casual";
			streamgame8 = gamerdata.libgame1;
		}
		// Same result as type 0; the two branches are identical.
		if (gamerdata.channeltype == 1)
		{
			streamtype8 = "Casual";
			streamgame8 = gamerdata.libgame1;
		}
		// Types 2 to 4 each pick their own label but keep the first library game.
		if (gamerdata.channeltype == 2)
		{
			streamtype8 = "Review";
			streamgame8 = gamerdata.libgame1;
		}
		if (gamerdata.channeltype == 3)
		{
			streamtype8 = "Walkthrough";
			streamgame8 = gamerdata.libgame1;
		}
		if (gamerdata.channeltype == 4)
		{
			streamtype8 = "Speedrun";
			streamgame8 = gamerdata.libgame1;
		}
		// Type 5 shows the esport name instead of a library game.
		if (gamerdata.channeltype == 5)
		{
			streamtype8 = "Tips&Tricks";
			streamgame8 = gamerdata.esportname;
		}
		// Type 6 sets no game here, so slot 8 shows libgame1 from the default above.
		if (gamerdata.channeltype == 6)
		{
			streamtype8 = "Other";
		}
		
		// Rivals are rolled once. A gentoplist of 0 triggers createrivals and is set to 1, so the
		// check below also passes in the same call and the list is ranked straight away. Any
		// gentoplist other than 0 or 1 skips both ranking and label updates, leaving the labels as
		// they were.
		if (gamermaster.gentoplist == 0)
		{
			createrivals();
			gamermaster.gentoplist = 1;
		}
		// Reached right after createrivals in the first pass, and on every later enable while the
		// flag stays 1. The player's latest count is therefore re-ranked against the stored rivals
		// each time.
		if (gamermaster.gentoplist == 1)
		{
			fixtoplist();
			visaranking();
		}
		// Map the player's rank to a marker, from rank 7 (top row) turning on plats1 down to rank
		// 1 turning on plats7. Rank 0 turns none on.
		if (stream8rank == 7)
		{
			plats1.SetActive(true);
		}
		if (stream8rank == 6)
		{
			plats2.SetActive(true);
		}
		if (stream8rank == 5)
		{
			plats3.SetActive(true);
		}
		if (stream8rank == 4)
		{
			plats4.SetActive(true);
		}
		if (stream8rank == 3)
		{
			plats5.SetActive(true);
		}
		if (stream8rank == 2)
		{
			plats6.SetActive(true);
		}
		if (stream8rank == 1)
		{
			plats7.SetActive(true);
		}
		// sistaplatta stays visible only when the player sits in the last row.
		if (stream8rank > 0)
		{
			sistaplatta.SetActive(false);
		}
	}

	/// <summary>
	/// Fills rival slots 1 to 7 by calling rollgamercreation once per slot and copying its temp
	/// fields right away. Slots 1 to 5 store their pick in spelarnick1 to spelarnick5, which is
	/// what makes later rolls avoid repeating those nicknames. Slot 6's pick is not stored, and
	/// slot 7 takes only the rolled game.
	/// </summary>
	private void createrivals()
	{
		rollgamercreation();
		// Must be stored before the next roll, since rollgamercreation compares each new pick
		// against these fields.
		spelarnick1 = spelarepicks;
		streamnick1 = tempnick;
		streamname1 = tempname;
		// Nation codes for slots 1 to 5 are fixed numbers rather than rolled.
		streamnation1 = 1;
		stream1subs = tempsub;
		// Slots 1 and 2 take the esport name when gamerdata.gamepick1 is above 0 and the rolled
		// game when it is 0. A negative value sets neither, leaving the earlier content of the
		// static field.
		if (gamerdata.gamepick1 == 0)
		{
			streamgame1 = tempgame;
		}
		if (gamerdata.gamepick1 > 0)
		{
			streamgame1 = gamerdata.esportname;
		}
		// Slot 1 is fixed to Casual and slot 2 to Tips&Tricks, so the rolled type is ignored for
		// both.
		streamtype1 = "Casual";
		rollgamercreation();
		spelarnick2 = spelarepicks;
		streamnick2 = tempnick;
		streamname2 = tempname;
		streamnation2 = 5;
		stream2subs = tempsub;
		if (gamerdata.gamepick1 == 0)
		{
			streamgame2 = tempgame;
		}
		if (gamerdata.gamepick1 > 0)
		{
			streamgame2 = gamerdata.esportname;
		}
		streamtype2 = "Tips&Tricks";
		rollgamercreation();
		spelarnick3 = spelarepicks;
		streamnick3 = tempnick;
		streamname3 = tempname;
		streamnation3 = 6;
		stream3subs = tempsub;
		// Slots 3 to 6 use the rolled game and type as they come.
		streamgame3 = tempgame;
		streamtype3 = temptype;
		rollgamercreation();
		spelarnick4 = spelarepicks;
		streamnick4 = tempnick;
		streamname4 = tempname;
		streamnation4 = 9;
		stream4subs = tempsub;
		streamgame4 = tempgame;
		streamtype4 = temptype;
		rollgamercreation();
		spelarnick5 = spelarepicks;
		streamnick5 = tempnick;
		streamname5 = tempname;
		streamnation5 = 2;
		stream5subs = tempsub;
		streamgame5 = tempgame;
		streamtype5 = temptype;
		rollgamercreation();
		// Slot 6 is still checked against picks 1 to 5 during its roll, but its own pick is never
		// stored.
		streamnick6 = tempnick;
		streamname6 = tempname;
		// Random.Range with int arguments excludes the upper bound, so the nation code runs from 1
		// to 36.
		streamnation6 = UnityEngine.Random.Range(1, 37);
		stream6subs = tempsub;
		streamgame6 = tempgame;
		streamtype6 = temptype;
		// This roll is used only for its game. Slot 7's nickname, name, nation and type are fixed
		// literals.
		rollgamercreation();
		streamnick7 = "GamerGirl_22";
		streamname7 = "Alice Thompson";
		streamnation7 = 1;
		// Slot 7's count comes from its own range of 100000 to 199999, the upper bound being
		// exclusive, instead of the rolled tempsub.
		stream7subs = UnityEngine.Random.Range(100000, 200000);
		streamgame7 = tempgame;
		streamtype7 = "Casual";
	}

	/// <summary>
	/// Produces one rival in the temp fields. A pick from 1 to 155 selects a nickname from the
	/// fixed table below, then a random name, type, subscriber count and one of ten neutral games
	/// are added. If the pick repeats one already stored in spelarnick1 to spelarnick5, the whole
	/// roll is redone by recursion.
	/// </summary>
	private void rollgamercreation()
	{
		// Random.Range with int arguments excludes the maximum, so picks run from 1 to 155. Every
		// value in that range has a case below, so pronick is set on every call.
		spelarepicks = UnityEngine.Random.Range(1, 156);
		// Lookup table from pick number to nickname, where each case assigns one fixed string.
		// Adding entries also means widening the Random.Range bound above to match.
		if (spelarepicks == 1)
		{
			pronick = "Ziqos_TheKing";
		}
		if (spelarepicks == 2)
		{
			pronick = "Adonia";
		}
		if (spelarepicks == 3)
		{
			pronick = "RelentleZzs";
		}
		if (spelarepicks == 4)
		{
			pronick = "Reusz";
		}
		if (spelarepicks == 5)
		{
			pronick = "Notos";
		}
		if (spelarepicks == 6)
		{
			pronick = "Noramu_mortal";
		}
		if (spelarepicks == 7)
		{
			pronick = "Adamaz";
		}
		if (spelarepicks == 8)
		{
			pronick = "LokYa";
		}
		if (spelarepicks == 9)
		{
			pronick = "BergenstroM";
		}
		if (spelarepicks == 10)
		{
			pronick = "AnderssoN";
		}
		if (spelarepicks == 11)
		{
			pronick = "Aetron";
		}
		if (spelarepicks == 12)
		{
			pronick = "Furiouss";
		}
		if (spelarepicks == 13)
		{
			pronick = "NilssonTheBest";
		}
		if (spelarepicks == 14)
		{
			pronick = "NiklassoN";
		}
		if (spelarepicks == 15)
		{
			pronick = "KarlssoN";
		}
		if (spelarepicks == 16)
		{
			pronick = "JonssoN";
		}
		if (spelarepicks == 17)
		{
			pronick = "JohanssoN";
		}
		if (spelarepicks == 18)
		{
			pronick = "Forszen_71";
		}
		if (spelarepicks == 19)
		{
			pronick = "JaNsson27";
		}
		if (spelarepicks == 20)
		{
			pronick = "Moritzo";
		}
		if (spelarepicks == 21)
		{
			pronick = "Besheras";
		}
		if (spelarepicks == 22)
		{
			pronick = "StepTwo";
		}
		if (spelarepicks == 23)
		{
			pronick = "Chico";
		}
		if (spelarepicks == 24)
		{
			pronick = "Ken_Pwnz";
		}
		if (spelarepicks == 25)
		{
			pronick = "Stalker";
		}
		if (spelarepicks == 26)
		{
			pronick = "Robba";
		}
		if (spelarepicks == 27)
		{
			pronick = "Kiras";
		}
		if (spelarepicks == 28)
		{
			pronick = "OttoGamer";
		}
		if (spelarepicks == 29)
		{
			pronick = "NeroMan";
		}
		if (spelarepicks == 30)
		{
			pronick = "Nitro";
		}
		if (spelarepicks == 31)
		{
			pronick = "Lappo_25";
		}
		if (spelarepicks == 32)
		{
			pronick = "Methos";
		}
		if (spelarepicks == 33)
		{
			pronick = "ZetZ";
		}
		if (spelarepicks == 34)
		{
			pronick = "PainthePro";
		}
		if (spelarepicks == 35)
		{
			pronick = "Arosu";
		}
		if (spelarepicks == 36)
		{
			pronick = "MoonShiner";
		}
		if (spelarepicks == 37)
		{
			pronick = "Rafazu";
		}
		if (spelarepicks == 38)
		{
			pronick = "Khanos";
		}
		if (spelarepicks == 39)
		{
			pronick = "YamZet";
		}
		if (spelarepicks == 40)
		{
			pronick = "Zyb_tehPro";
		}
		if (spelarepicks == 41)
		{
			pronick = "Yana";
		}
		if (spelarepicks == 42)
		{
			pronick = "Kana";
		}
		if (spelarepicks == 43)
		{
			pronick = "Megator_26";
		}
		if (spelarepicks == 44)
		{
			pronick = "SeBtheSky86";
		}
		if (spelarepicks == 45)
		{
			pronick = "SimonZ";
		}
		if (spelarepicks == 46)
		{
			pronick = "DaveX";
		}
		if (spelarepicks == 47)
		{
			pronick = "MikePwn";
		}
		if (spelarepicks == 48)
		{
			pronick = "Zina";
		}
		if (spelarepicks == 49)
		{
			pronick = "Yesper";
		}
		if (spelarepicks == 50)
		{
			pronick = "DominatoR";
		}
		if (spelarepicks == 51)
		{
			pronick = "Snakez";
		}
		if (spelarepicks == 52)
		{
			pronick = "Pottiz";
		}
		if (spelarepicks == 53)
		{
			pronick = "Mcenna";
		}
		if (spelarepicks == 54)
		{
			pronick = "Zidanius";
		}
		if (spelarepicks == 55)
		{
			pronick = "Apolloz";
		}
		if (spelarepicks == 56)
		{
			pronick = "Zuqaz";
		}
		if (spelarepicks == 57)
		{
			pronick = "Niklasu";
		}
		if (spelarepicks == 58)
		{
			pronick = "Mozart";
		}
		if (spelarepicks == 59)
		{
			pronick = "MegaManN";
		}
		if (spelarepicks == 60)
		{
			pronick = "MoonMan";
		}
		if (spelarepicks == 61)
		{
			pronick = "Adaptor";
		}
		if (spelarepicks == 62)
		{
			pronick = "FakenZz";
		}
		if (spelarepicks == 63)
		{
			pronick = "Soulgrinder";
		}
		if (spelarepicks == 64)
		{
			pronick = "PoisonN";
		}
		if (spelarepicks == 65)
		{
			pronick = "Cyclonestar";
		}
		if (spelarepicks == 66)
		{
			pronick = "Zyperius";
		}
		if (spelarepicks == 67)
		{
			pronick = "Hunterz";
		}
		if (spelarepicks == 68)
		{
			pronick = "BlueTiger";
		}
		if (spelarepicks == 69)
		{
			pronick = "PowerhousE";
		}
		if (spelarepicks == 70)
		{
			pronick = "Michelangelo";
		}
		if (spelarepicks == 71)
		{
			pronick = "Leonardo";
		}
		if (spelarepicks == 72)
		{
			pronick = "Breo_LegenD";
		}
		if (spelarepicks == 73)
		{
			pronick = "Kang";
		}
		if (spelarepicks == 74)
		{
			pronick = "Nestano";
		}
		if (spelarepicks == 75)
		{
			pronick = "Pirloz";
		}
		if (spelarepicks == 76)
		{
			pronick = "Birds";
		}
		if (spelarepicks == 77)
		{
			pronick = "PredaTor";
		}
		if (spelarepicks == 78)
		{
			pronick = "Windy";
		}
		if (spelarepicks == 79)
		{
			pronick = "PunisHeR";
		}
		if (spelarepicks == 80)
		{
			pronick = "Eos";
		}
		if (spelarepicks == 81)
		{
			pronick = "DonateLLos";
		}
		if (spelarepicks == 82)
		{
			pronick = "Spaza";
		}
		if (spelarepicks == 83)
		{
			pronick = "LuMas";
		}
		if (spelarepicks == 84)
		{
			pronick = "Lupos";
		}
		if (spelarepicks == 85)
		{
			pronick = "Striker";
		}
		if (spelarepicks == 86)
		{
			pronick = "Night";
		}
		if (spelarepicks == 87)
		{
			pronick = "ShadoW1337";
		}
		if (spelarepicks == 88)
		{
			pronick = "Epsos";
		}
		if (spelarepicks == 89)
		{
			pronick = "Wilson";
		}
		if (spelarepicks == 90)
		{
			pronick = "Behemotz";
		}
		if (spelarepicks == 91)
		{
			pronick = "RedHunter";
		}
		if (spelarepicks == 92)
		{
			pronick = "Sareno";
		}
		if (spelarepicks == 93)
		{
			pronick = "TailSPin";
		}
		if (spelarepicks == 94)
		{
			pronick = "Kiki";
		}
		if (spelarepicks == 95)
		{
			pronick = "Apex";
		}
		if (spelarepicks == 96)
		{
			pronick = "Freus";
		}
		if (spelarepicks == 97)
		{
			pronick = "PapYro";
		}
		if (spelarepicks == 98)
		{
			pronick = "SupreMe";
		}
		if (spelarepicks == 99)
		{
			pronick = "FreddaN";
		}
		if (spelarepicks == 100)
		{
			pronick = "XeroN";
		}
		if (spelarepicks == 101)
		{
			pronick = "XoNo";
		}
		if (spelarepicks == 102)
		{
			pronick = "Yoshe";
		}
		if (spelarepicks == 103)
		{
			pronick = "CrocO";
		}
		if (spelarepicks == 104)
		{
			pronick = "ManLee";
		}
		if (spelarepicks == 105)
		{
			pronick = "Condia";
		}
		if (spelarepicks == 106)
		{
			pronick = "Wingus_77";
		}
		if (spelarepicks == 107)
		{
			pronick = "HelmioN";
		}
		if (spelarepicks == 108)
		{
			pronick = "MinO";
		}
		if (spelarepicks == 109)
		{
			pronick = "DjShoT";
		}
		if (spelarepicks == 110)
		{
			pronick = "SirCol";
		}
		if (spelarepicks == 111)
		{
			pronick = "BeastlY";
		}
		if (spelarepicks == 112)
		{
			pronick = "SpeedGoD";
		}
		if (spelarepicks == 113)
		{
			pronick = "AngeL";
		}
		if (spelarepicks == 114)
		{
			pronick = "DarKie";
		}
		if (spelarepicks == 115)
		{
			pronick = "FaraNos";
		}
		if (spelarepicks == 116)
		{
			pronick = "MonsteR";
		}
		if (spelarepicks == 117)
		{
			pronick = "FeaR";
		}
		if (spelarepicks == 118)
		{
			pronick = "PaiNe";
		}
		if (spelarepicks == 119)
		{
			pronick = "Khaotica";
		}
		if (spelarepicks == 120)
		{
			pronick = "ForcE";
		}
		if (spelarepicks == 121)
		{
			pronick = "WeakeNn";
		}
		if (spelarepicks == 122)
		{
			pronick = "DiviuS";
		}
		if (spelarepicks == 123)
		{
			pronick = "FraGMachine";
		}
		if (spelarepicks == 124)
		{
			pronick = "BeNN";
		}
		if (spelarepicks == 125)
		{
			pronick = "FlynnE";
		}
		if (spelarepicks == 126)
		{
			pronick = "HydrO";
		}
		if (spelarepicks == 127)
		{
			pronick = "OxzidE";
		}
		if (spelarepicks == 128)
		{
			pronick = "Kalos";
		}
		if (spelarepicks == 129)
		{
			pronick = "HyPeN";
		}
		if (spelarepicks == 130)
		{
			pronick = "Fakenz";
		}
		if (spelarepicks == 131)
		{
			pronick = "Cordoba";
		}
		if (spelarepicks == 132)
		{
			pronick = "Cafu";
		}
		if (spelarepicks == 133)
		{
			pronick = "Domiz";
		}
		if (spelarepicks == 134)
		{
			pronick = "Kenjiru";
		}
		if (spelarepicks == 135)
		{
			pronick = "Vesslan";
		}
		if (spelarepicks == 136)
		{
			pronick = "Hyperius";
		}
		if (spelarepicks == 137)
		{
			pronick = "Wingmann";
		}
		if (spelarepicks == 138)
		{
			pronick = "Lassoz";
		}
		if (spelarepicks == 139)
		{
			pronick = "Yumi";
		}
		if (spelarepicks == 140)
		{
			pronick = "Adaptiz";
		}
		if (spelarepicks == 141)
		{
			pronick = "Harukoza";
		}
		if (spelarepicks == 142)
		{
			pronick = "Beltharz";
		}
		if (spelarepicks == 143)
		{
			pronick = "JaxXen81";
		}
		if (spelarepicks == 144)
		{
			pronick = "PwnMike";
		}
		if (spelarepicks == 145)
		{
			pronick = "VenoM";
		}
		if (spelarepicks == 146)
		{
			pronick = "Zipman";
		}
		if (spelarepicks == 147)
		{
			pronick = "Acko";
		}
		if (spelarepicks == 148)
		{
			pronick = "Bjerson";
		}
		if (spelarepicks == 149)
		{
			pronick = "Dyrois";
		}
		if (spelarepicks == 150)
		{
			pronick = "Dagoriz";
		}
		if (spelarepicks == 151)
		{
			pronick = "FrostmaNn";
		}
		if (spelarepicks == 152)
		{
			pronick = "maniaKkh";
		}
		if (spelarepicks == 153)
		{
			pronick = "FakenZor";
		}
		if (spelarepicks == 154)
		{
			pronick = "Cyclone29";
		}
		if (spelarepicks == 155)
		{
			pronick = "Soulbinder";
		}
		// The nickname is taken after the table, so it always reflects this call's pick.
		tempnick = pronick;
		// Utils helpers supply the real name and stream type. Concatenating with string.Empty
		// turns the results into strings and gives an empty string for a null result.
		tempname = string.Empty + Utils.RandomMaleName() + string.Empty;
		temptype = string.Empty + Utils.RandStreamType() + string.Empty;
		// Subscriber count from 50000 to 299999, with an exclusive upper bound. This overlaps slot
		// 7's range and the player's count, which is why ties are possible in fixtoplist.
		tempsub = UnityEngine.Random.Range(50000, 300000);
		// gameslot runs from 1 to 10 with one case per neutral game field, so tempgame is assigned
		// on every call.
		int gameslot = UnityEngine.Random.Range(1, 11);
		if (gameslot == 1)
		{
			tempgame = gamerdata.neutralgame1;
		}
		if (gameslot == 2)
		{
			tempgame = gamerdata.neutralgame2;
		}
		if (gameslot == 3)
		{
			tempgame = gamerdata.neutralgame3;
		}
		if (gameslot == 4)
		{
			tempgame = gamerdata.neutralgame4;
		}
		if (gameslot == 5)
		{
			tempgame = gamerdata.neutralgame5;
		}
		if (gameslot == 6)
		{
			tempgame = gamerdata.neutralgame6;
		}
		if (gameslot == 7)
		{
			tempgame = gamerdata.neutralgame7;
		}
		if (gameslot == 8)
		{
			tempgame = gamerdata.neutralgame8;
		}
		if (gameslot == 9)
		{
			tempgame = gamerdata.neutralgame9;
		}
		if (gameslot == 10)
		{
			tempgame = gamerdata.neutralgame10;
		}
		// Reroll on a repeated pick. Each nested call returns only once its own pick matches none
		// of the five stored picks. After it returns, the later checks here see that new pick and
		// no longer fire, and the temp fields hold the nested roll's values. Example: spelarnick1
		// is 12 and this roll gives 12, so the call recurses and rolls 40, which matches nothing;
		// 40 and its nickname are what createrivals copies.
		if (spelarepicks == spelarnick1)
		{
			rollgamercreation();
		}
		if (spelarepicks == spelarnick2)
		{
			rollgamercreation();
		}
		if (spelarepicks == spelarnick3)
		{
			rollgamercreation();
		}
		if (spelarepicks == spelarnick4)
		{
			rollgamercreation();
		}
		if (spelarepicks == spelarnick5)
		{
			rollgamercreation();
		}
	}

	/// <summary>
	/// Computes each slot's rank as the number of other slots with strictly fewer subscribers, so
	/// the largest count gets 7 and the smallest 0. Equal counts give equal ranks, and the loop
	/// methods then separate them so visaranking fills each row exactly once.
	/// </summary>
	private void fixtoplist()
	{
		// The reset is required because the rank fields persist between enables and are built by
		// counting upward.
		stream1rank = 0;
		stream2rank = 0;
		stream3rank = 0;
		stream4rank = 0;
		stream5rank = 0;
		stream6rank = 0;
		stream7rank = 0;
		stream8rank = 0;
		// Example: with stream1subs at 250000 and every other slot lower, all seven checks pass
		// and stream1rank ends at 7. If stream2subs were also 250000, the check against it fails
		// and stream1rank ends at 6.
		if (stream1subs > stream2subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream3subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream4subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream5subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream6subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream7subs)
		{
			stream1rank++;
		}
		if (stream1subs > stream8subs)
		{
			stream1rank++;
		}
		// The same seven strictly-greater checks repeat for each slot, each adding at most one.
		if (stream2subs > stream1subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream3subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream4subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream5subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream6subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream7subs)
		{
			stream2rank++;
		}
		if (stream2subs > stream8subs)
		{
			stream2rank++;
		}
		// From slot 3 onward the other slots are listed in a different order, which does not
		// change the count.
		if (stream3subs > stream2subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream1subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream4subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream5subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream6subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream7subs)
		{
			stream3rank++;
		}
		if (stream3subs > stream8subs)
		{
			stream3rank++;
		}
		if (stream4subs > stream2subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream1subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream3subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream5subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream6subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream7subs)
		{
			stream4rank++;
		}
		if (stream4subs > stream8subs)
		{
			stream4rank++;
		}
		if (stream5subs > stream2subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream1subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream3subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream4subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream6subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream7subs)
		{
			stream5rank++;
		}
		if (stream5subs > stream8subs)
		{
			stream5rank++;
		}
		if (stream6subs > stream2subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream1subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream3subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream4subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream5subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream7subs)
		{
			stream6rank++;
		}
		if (stream6subs > stream8subs)
		{
			stream6rank++;
		}
		if (stream7subs > stream2subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream1subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream3subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream4subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream6subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream5subs)
		{
			stream7rank++;
		}
		if (stream7subs > stream8subs)
		{
			stream7rank++;
		}
		// The player's slot is ranked by the same rule, so a player tied with a rival is separated
		// only by the tie-breaking below.
		if (stream8subs > stream2subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream1subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream3subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream4subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream6subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream5subs)
		{
			stream8rank++;
		}
		if (stream8subs > stream7subs)
		{
			stream8rank++;
		}
		// Tie-breaking runs in slot order 1 to 8, and each slot sharing its rank is pushed upward
		// by its loop. A group of k tied slots at rank r finds ranks r+1 to r+k-1 free, since the
		// next higher group sits at r+k or above. The bumps therefore stay inside that block, and
		// the final ranks are a permutation of 0 to 7. Example: with slots 1 and 2 both at 6,
		// loop1 lifts slot 1 to 7, and slot 2 is then unique at 6. With three tied slots, they end
		// at r+1, r+2 and r in slot order.
		if (stream1rank == stream2rank || stream1rank == stream3rank || stream1rank == stream4rank || stream1rank == stream5rank || stream1rank == stream6rank || stream1rank == stream7rank || stream1rank == stream8rank)
		{
			loop1();
		}
		// Each check reads the current rank values, so a slot already lifted by an earlier loop no
		// longer counts as a tie here.
		if (stream2rank == stream1rank || stream2rank == stream3rank || stream2rank == stream4rank || stream2rank == stream5rank || stream2rank == stream6rank || stream2rank == stream7rank || stream2rank == stream8rank)
		{
			loop2();
		}
		if (stream3rank == stream1rank || stream3rank == stream2rank || stream3rank == stream4rank || stream3rank == stream5rank || stream3rank == stream6rank || stream3rank == stream7rank || stream3rank == stream8rank)
		{
			loop3();
		}
		if (stream4rank == stream1rank || stream4rank == stream2rank || stream4rank == stream3rank || stream4rank == stream5rank || stream4rank == stream6rank || stream4rank == stream7rank || stream4rank == stream8rank)
		{
			loop4();
		}
		if (stream5rank == stream1rank || stream5rank == stream2rank || stream5rank == stream3rank || stream5rank == stream4rank || stream5rank == stream6rank || stream5rank == stream7rank || stream5rank == stream8rank)
		{
			loop5();
		}
		if (stream6rank == stream1rank || stream6rank == stream2rank || stream6rank == stream3rank || stream6rank == stream4rank || stream6rank == stream5rank || stream6rank == stream7rank || stream6rank == stream8rank)
		{
			loop6();
		}
		if (stream7rank == stream1rank || stream7rank == stream2rank || stream7rank == stream3rank || stream7rank == stream4rank || stream7rank == stream5rank || stream7rank == stream6rank || stream7rank == stream8rank)
		{
			loop7();
		}
		// Slot 8 is handled last, so in a two-way tie between the player and a rival, the rival
		// has already moved up and the player keeps the lower rank.
		if (stream8rank == stream1rank || stream8rank == stream2rank || stream8rank == stream3rank || stream8rank == stream4rank || stream8rank == stream5rank || stream8rank == stream6rank || stream8rank == stream7rank)
		{
			loop8();
		}
	}

	/// <summary>
	/// Raises stream1rank one step and recurses while it still equals another slot's rank, stopping
	/// at the first free rank above. Called from fixtoplist, it cannot pass 7, because the free
	/// block above a tie reaches at most that far.
	/// </summary>
	private void loop1()
	{
		stream1rank++;
		if (stream1rank == stream2rank || stream1rank == stream3rank || stream1rank == stream4rank || stream1rank == stream5rank || stream1rank == stream6rank || stream1rank == stream7rank || stream1rank == stream8rank)
		{
			loop1();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 2, compared against the other seven current ranks.
	/// </summary>
	private void loop2()
	{
		stream2rank++;
		if (stream2rank == stream1rank || stream2rank == stream3rank || stream2rank == stream4rank || stream2rank == stream5rank || stream2rank == stream6rank || stream2rank == stream7rank || stream2rank == stream8rank)
		{
			loop2();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 3. Slots 1 and 2 may already have moved, so their lifted ranks
	/// count as occupied.
	/// </summary>
	private void loop3()
	{
		stream3rank++;
		if (stream3rank == stream1rank || stream3rank == stream2rank || stream3rank == stream4rank || stream3rank == stream5rank || stream3rank == stream6rank || stream3rank == stream7rank || stream3rank == stream8rank)
		{
			loop3();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 4.
	/// </summary>
	private void loop4()
	{
		stream4rank++;
		if (stream4rank == stream1rank || stream4rank == stream2rank || stream4rank == stream3rank || stream4rank == stream5rank || stream4rank == stream6rank || stream4rank == stream7rank || stream4rank == stream8rank)
		{
			loop4();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 5.
	/// </summary>
	private void loop5()
	{
		stream5rank++;
		if (stream5rank == stream1rank || stream5rank == stream2rank || stream5rank == stream3rank || stream5rank == stream4rank || stream5rank == stream6rank || stream5rank == stream7rank || stream5rank == stream8rank)
		{
			loop5();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 6.
	/// </summary>
	private void loop6()
	{
		stream6rank++;
		if (stream6rank == stream1rank || stream6rank == stream2rank || stream6rank == stream3rank || stream6rank == stream4rank || stream6rank == stream5rank || stream6rank == stream7rank || stream6rank == stream8rank)
		{
			loop6();
		}
	}

	/// <summary>
	/// Same stepping rule for slot 7, the last rival slot.
	/// </summary>
	private void loop7()
	{
		stream7rank++;
		if (stream7rank == stream1rank || stream7rank == stream2rank || stream7rank == stream3rank || stream7rank == stream4rank || stream7rank == stream5rank || stream7rank == stream6rank || stream7rank == stream8rank)
		{
			loop7();
		}
	}

	/// <summary>
	/// Steps the player's rank upward past any rank still held by a rival after the earlier loops.
	/// </summary>
	private void loop8()
	{
		stream8rank++;
		if (stream8rank == stream1rank || stream8rank == stream2rank || stream8rank == stream3rank || stream8rank == stream4rank || stream8rank == stream5rank || stream8rank == stream6rank || stream8rank == stream7rank)
		{
			loop8();
		}
	}

	/// <summary>
	/// Writes the display rows from the ranks. For each rank from 7 down to 0, it finds the slot
	/// holding that rank and copies the slot's name, nickname, game, type, subscriber count and
	/// nation into row 8 minus the rank. It is called only after fixtoplist, which makes the ranks
	/// distinct so each field run below matches one slot.
	/// </summary>
	private void visaranking()
	{
		// Row 1 takes rank 7. Each field is assigned by its own run of eight checks, and one check
		// per run matches.
		if (stream1rank == 7)
		{
			topname1.text = streamname1;
		}
		if (stream2rank == 7)
		{
			topname1.text = streamname2;
		}
		if (stream3rank == 7)
		{
			topname1.text = streamname3;
		}
		if (stream4rank == 7)
		{
			topname1.text = streamname4;
		}
		if (stream5rank == 7)
		{
			topname1.text = streamname5;
		}
		if (stream6rank == 7)
		{
			topname1.text = streamname6;
		}
		if (stream7rank == 7)
		{
			topname1.text = streamname7;
		}
		// A player on top also drives progression here, between setting the row 1 name and the
		// remaining row 1 labels.
		if (stream8rank == 7)
		{
			topname1.text = streamname8;
			// Reaching the top while storyline is 51 advances it to 52 and raises storytrigger.
			if (gamerdata.storyline == 51)
			{
				gamerdata.storyline = 52;
				gamermaster.storytrigger = 1;
			}
			// This reward is gated on streamlvl, and setting it to 10 means later top placements
			// skip the block while the level stays at 10 or more. The panel deactivates itself in
			// favour of rankonestreamer, but the method keeps running after SetActive(false). The
			// remaining rows are still filled, and OnEnable still turns on plats1 afterwards.
			if (gamerdata.streamlvl < 10)
			{
				gamermaster.gametrigger = 77;
				gamerdata.streamlvl = 10;
				rankonestreamer.SetActive(true);
				base.gameObject.SetActive(false);
			}
		}
		// Row 1 nickname, followed by game, type and count, all keyed on the same rank 7.
		if (stream1rank == 7)
		{
			topnick1.text = streamnick1;
		}
		if (stream2rank == 7)
		{
			topnick1.text = streamnick2;
		}
		if (stream3rank == 7)
		{
			topnick1.text = streamnick3;
		}
		if (stream4rank == 7)
		{
			topnick1.text = streamnick4;
		}
		if (stream5rank == 7)
		{
			topnick1.text = streamnick5;
		}
		if (stream6rank == 7)
		{
			topnick1.text = streamnick6;
		}
		if (stream7rank == 7)
		{
			topnick1.text = streamnick7;
		}
		if (stream8rank == 7)
		{
			topnick1.text = streamnick8;
		}
		if (stream1rank == 7)
		{
			topgame1.text = streamgame1;
		}
		if (stream2rank == 7)
		{
			topgame1.text = streamgame2;
		}
		if (stream3rank == 7)
		{
			topgame1.text = streamgame3;
		}
		if (stream4rank == 7)
		{
			topgame1.text = streamgame4;
		}
		if (stream5rank == 7)
		{
			topgame1.text = streamgame5;
		}
		if (stream6rank == 7)
		{
			topgame1.text = streamgame6;
		}
		if (stream7rank == 7)
		{
			topgame1.text = streamgame7;
		}
		if (stream8rank == 7)
		{
			topgame1.text = streamgame8;
		}
		if (stream1rank == 7)
		{
			toptype1.text = streamtype1;
		}
		if (stream2rank == 7)
		{
			toptype1.text = streamtype2;
		}
		if (stream3rank == 7)
		{
			toptype1.text = streamtype3;
		}
		if (stream4rank == 7)
		{
			toptype1.text = streamtype4;
		}
		if (stream5rank == 7)
		{
			toptype1.text = streamtype5;
		}
		if (stream6rank == 7)
		{
			toptype1.text = streamtype6;
		}
		if (stream7rank == 7)
		{
			toptype1.text = streamtype7;
		}
		if (stream8rank == 7)
		{
			toptype1.text = streamtype8;
		}
		// Counts are shown as plain integers with no separators; concatenating with string.Empty
		// converts the int to text.
		if (stream1rank == 7)
		{
			topsub1.text = string.Empty + stream1subs;
		}
		if (stream2rank == 7)
		{
			topsub1.text = string.Empty + stream2subs;
		}
		if (stream3rank == 7)
		{
			topsub1.text = string.Empty + stream3subs;
		}
		if (stream4rank == 7)
		{
			topsub1.text = string.Empty + stream4subs;
		}
		if (stream5rank == 7)
		{
			topsub1.text = string.Empty + stream5subs;
		}
		if (stream6rank == 7)
		{
			topsub1.text = string.Empty + stream6subs;
		}
		if (stream7rank == 7)
		{
			topsub1.text = string.Empty + stream7subs;
		}
		if (stream8rank == 7)
		{
			topsub1.text = string.Empty + stream8subs;
		}
		// Row 1's nation goes to the static listnation1 rather than to a label.
		if (stream1rank == 7)
		{
			listnation1 = streamnation1;
		}
		if (stream2rank == 7)
		{
			listnation1 = streamnation2;
		}
		if (stream3rank == 7)
		{
			listnation1 = streamnation3;
		}
		if (stream4rank == 7)
		{
			listnation1 = streamnation4;
		}
		if (stream5rank == 7)
		{
			listnation1 = streamnation5;
		}
		if (stream6rank == 7)
		{
			listnation1 = streamnation6;
		}
		if (stream7rank == 7)
		{
			listnation1 = streamnation7;
		}
		if (stream8rank == 7)
		{
			listnation1 = streamnation8;
		}
		// Row 2 takes rank 6 and follows the same field order as row 1, without the progression
		// checks.
		if (stream1rank == 6)
		{
			topname2.text = streamname1;
		}
		if (stream2rank == 6)
		{
			topname2.text = streamname2;
		}
		if (stream3rank == 6)
		{
			topname2.text = streamname3;
		}
		if (stream4rank == 6)
		{
			topname2.text = streamname4;
		}
		if (stream5rank == 6)
		{
			topname2.text = streamname5;
		}
		if (stream6rank == 6)
		{
			topname2.text = streamname6;
		}
		if (stream7rank == 6)
		{
			topname2.text = streamname7;
		}
		if (stream8rank == 6)
		{
			topname2.text = streamname8;
		}
		if (stream1rank == 6)
		{
			topnick2.text = streamnick1;
		}
		if (stream2rank == 6)
		{
			topnick2.text = streamnick2;
		}
		if (stream3rank == 6)
		{
			topnick2.text = streamnick3;
		}
		if (stream4rank == 6)
		{
			topnick2.text = streamnick4;
		}
		if (stream5rank == 6)
		{
			topnick2.text = streamnick5;
		}
		if (stream6rank == 6)
		{
			topnick2.text = streamnick6;
		}
		if (stream7rank == 6)
		{
			topnick2.text = streamnick7;
		}
		if (stream8rank == 6)
		{
			topnick2.text = streamnick8;
		}
		if (stream1rank == 6)
		{
			topgame2.text = streamgame1;
		}
		if (stream2rank == 6)
		{
			topgame2.text = streamgame2;
		}
		if (stream3rank == 6)
		{
			topgame2.text = streamgame3;
		}
		if (stream4rank == 6)
		{
			topgame2.text = streamgame4;
		}
		if (stream5rank == 6)
		{
			topgame2.text = streamgame5;
		}
		if (stream6rank == 6)
		{
			topgame2.text = streamgame6;
		}
		if (stream7rank == 6)
		{
			topgame2.text = streamgame7;
		}
		if (stream8rank == 6)
		{
			topgame2.text = streamgame8;
		}
		if (stream1rank == 6)
		{
			toptype2.text = streamtype1;
		}
		if (stream2rank == 6)
		{
			toptype2.text = streamtype2;
		}
		if (stream3rank == 6)
		{
			toptype2.text = streamtype3;
		}
		if (stream4rank == 6)
		{
			toptype2.text = streamtype4;
		}
		if (stream5rank == 6)
		{
			toptype2.text = streamtype5;
		}
		if (stream6rank == 6)
		{
			toptype2.text = streamtype6;
		}
		if (stream7rank == 6)
		{
			toptype2.text = streamtype7;
		}
		if (stream8rank == 6)
		{
			toptype2.text = streamtype8;
		}
		if (stream1rank == 6)
		{
			topsub2.text = string.Empty + stream1subs;
		}
		if (stream2rank == 6)
		{
			topsub2.text = string.Empty + stream2subs;
		}
		if (stream3rank == 6)
		{
			topsub2.text = string.Empty + stream3subs;
		}
		if (stream4rank == 6)
		{
			topsub2.text = string.Empty + stream4subs;
		}
		if (stream5rank == 6)
		{
			topsub2.text = string.Empty + stream5subs;
		}
		if (stream6rank == 6)
		{
			topsub2.text = string.Empty + stream6subs;
		}
		if (stream7rank == 6)
		{
			topsub2.text = string.Empty + stream7subs;
		}
		if (stream8rank == 6)
		{
			topsub2.text = string.Empty + stream8subs;
		}
		// Row 2's nation is stored in listnation2.
		if (stream1rank == 6)
		{
			listnation2 = streamnation1;
		}
		if (stream2rank == 6)
		{
			listnation2 = streamnation2;
		}
		if (stream3rank == 6)
		{
			listnation2 = streamnation3;
		}
		if (stream4rank == 6)
		{
			listnation2 = streamnation4;
		}
		if (stream5rank == 6)
		{
			listnation2 = streamnation5;
		}
		if (stream6rank == 6)
		{
			listnation2 = streamnation6;
		}
		if (stream7rank == 6)
		{
			listnation2 = streamnation7;
		}
		if (stream8rank == 6)
		{
			listnation2 = streamnation8;
		}
		// Row 3 takes rank 5.
		if (stream1rank == 5)
		{
			topname3.text = streamname1;
		}
		if (stream2rank == 5)
		{
			topname3.text = streamname2;
		}
		if (stream3rank == 5)
		{
			topname3.text = streamname3;
		}
		if (stream4rank == 5)
		{
			topname3.text = streamname4;
		}
		if (stream5rank == 5)
		{
			topname3.text = streamname5;
		}
		if (stream6rank == 5)
		{
			topname3.text = streamname6;
		}
		if (stream7rank == 5)
		{
			topname3.text = streamname7;
		}
		if (stream8rank == 5)
		{
			topname3.text = streamname8;
		}
		if (stream1rank == 5)
		{
			topnick3.text = streamnick1;
		}
		if (stream2rank == 5)
		{
			topnick3.text = streamnick2;
		}
		if (stream3rank == 5)
		{
			topnick3.text = streamnick3;
		}
		if (stream4rank == 5)
		{
			topnick3.text = streamnick4;
		}
		if (stream5rank == 5)
		{
			topnick3.text = streamnick5;
		}
		if (stream6rank == 5)
		{
			topnick3.text = streamnick6;
		}
		if (stream7rank == 5)
		{
			topnick3.text = streamnick7;
		}
		if (stream8rank == 5)
		{
			topnick3.text = streamnick8;
		}
		if (stream1rank == 5)
		{
			topgame3.text = streamgame1;
		}
		if (stream2rank == 5)
		{
			topgame3.text = streamgame2;
		}
		if (stream3rank == 5)
		{
			topgame3.text = streamgame3;
		}
		if (stream4rank == 5)
		{
			topgame3.text = streamgame4;
		}
		if (stream5rank == 5)
		{
			topgame3.text = streamgame5;
		}
		if (stream6rank == 5)
		{
			topgame3.text = streamgame6;
		}
		if (stream7rank == 5)
		{
			topgame3.text = streamgame7;
		}
		if (stream8rank == 5)
		{
			topgame3.text = streamgame8;
		}
		if (stream1rank == 5)
		{
			toptype3.text = streamtype1;
		}
		if (stream2rank == 5)
		{
			toptype3.text = streamtype2;
		}
		if (stream3rank == 5)
		{
			toptype3.text = streamtype3;
		}
		if (stream4rank == 5)
		{
			toptype3.text = streamtype4;
		}
		if (stream5rank == 5)
		{
			toptype3.text = streamtype5;
		}
		if (stream6rank == 5)
		{
			toptype3.text = streamtype6;
		}
		if (stream7rank == 5)
		{
			toptype3.text = streamtype7;
		}
		if (stream8rank == 5)
		{
			toptype3.text = streamtype8;
		}
		if (stream1rank == 5)
		{
			topsub3.text = string.Empty + stream1subs;
		}
		if (stream2rank == 5)
		{
			topsub3.text = string.Empty + stream2subs;
		}
		if (stream3rank == 5)
		{
			topsub3.text = string.Empty + stream3subs;
		}
		if (stream4rank == 5)
		{
			topsub3.text = string.Empty + stream4subs;
		}
		if (stream5rank == 5)
		{
			topsub3.text = string.Empty + stream5subs;
		}
		if (stream6rank == 5)
		{
			topsub3.text = string.Empty + stream6subs;
		}
		if (stream7rank == 5)
		{
			topsub3.text = string.Empty + stream7subs;
		}
		if (stream8rank == 5)
		{
			topsub3.text = string.Empty + stream8subs;
		}
		// Row 3's nation is stored in listnation3.
		if (stream1rank == 5)
		{
			listnation3 = streamnation1;
		}
		if (stream2rank == 5)
		{
			listnation3 = streamnation2;
		}
		if (stream3rank == 5)
		{
			listnation3 = streamnation3;
		}
		if (stream4rank == 5)
		{
			listnation3 = streamnation4;
		}
		if (stream5rank == 5)
		{
			listnation3 = streamnation5;
		}
		if (stream6rank == 5)
		{
			listnation3 = streamnation6;
		}
		if (stream7rank == 5)
		{
			listnation3 = streamnation7;
		}
		if (stream8rank == 5)
		{
			listnation3 = streamnation8;
		}
		// Row 4 takes rank 4.
		if (stream1rank == 4)
		{
			topname4.text = streamname1;
		}
		if (stream2rank == 4)
		{
			topname4.text = streamname2;
		}
		if (stream3rank == 4)
		{
			topname4.text = streamname3;
		}
		if (stream4rank == 4)
		{
			topname4.text = streamname4;
		}
		if (stream5rank == 4)
		{
			topname4.text = streamname5;
		}
		if (stream6rank == 4)
		{
			topname4.text = streamname6;
		}
		if (stream7rank == 4)
		{
			topname4.text = streamname7;
		}
		if (stream8rank == 4)
		{
			topname4.text = streamname8;
		}
		if (stream1rank == 4)
		{
			topnick4.text = streamnick1;
		}
		if (stream2rank == 4)
		{
			topnick4.text = streamnick2;
		}
		if (stream3rank == 4)
		{
			topnick4.text = streamnick3;
		}
		if (stream4rank == 4)
		{
			topnick4.text = streamnick4;
		}
		if (stream5rank == 4)
		{
			topnick4.text = streamnick5;
		}
		if (stream6rank == 4)
		{
			topnick4.text = streamnick6;
		}
		if (stream7rank == 4)
		{
			topnick4.text = streamnick7;
		}
		if (stream8rank == 4)
		{
			topnick4.text = streamnick8;
		}
		if (stream1rank == 4)
		{
			topgame4.text = streamgame1;
		}
		if (stream2rank == 4)
		{
			topgame4.text = streamgame2;
		}
		if (stream3rank == 4)
		{
			topgame4.text = streamgame3;
		}
		if (stream4rank == 4)
		{
			topgame4.text = streamgame4;
		}
		if (stream5rank == 4)
		{
			topgame4.text = streamgame5;
		}
		if (stream6rank == 4)
		{
			topgame4.text = streamgame6;
		}
		if (stream7rank == 4)
		{
			topgame4.text = streamgame7;
		}
		if (stream8rank == 4)
		{
			topgame4.text = streamgame8;
		}
		if (stream1rank == 4)
		{
			toptype4.text = streamtype1;
		}
		if (stream2rank == 4)
		{
			toptype4.text = streamtype2;
		}
		if (stream3rank == 4)
		{
			toptype4.text = streamtype3;
		}
		if (stream4rank == 4)
		{
			toptype4.text = streamtype4;
		}
		if (stream5rank == 4)
		{
			toptype4.text = streamtype5;
		}
		if (stream6rank == 4)
		{
			toptype4.text = streamtype6;
		}
		if (stream7rank == 4)
		{
			toptype4.text = streamtype7;
		}
		if (stream8rank == 4)
		{
			toptype4.text = streamtype8;
		}
		if (stream1rank == 4)
		{
			topsub4.text = string.Empty + stream1subs;
		}
		if (stream2rank == 4)
		{
			topsub4.text = string.Empty + stream2subs;
		}
		if (stream3rank == 4)
		{
			topsub4.text = string.Empty + stream3subs;
		}
		if (stream4rank == 4)
		{
			topsub4.text = string.Empty + stream4subs;
		}
		if (stream5rank == 4)
		{
			topsub4.text = string.Empty + stream5subs;
		}
		if (stream6rank == 4)
		{
			topsub4.text = string.Empty + stream6subs;
		}
		if (stream7rank == 4)
		{
			topsub4.text = string.Empty + stream7subs;
		}
		if (stream8rank == 4)
		{
			topsub4.text = string.Empty + stream8subs;
		}
		// Row 4's nation is stored in listnation4.
		if (stream1rank == 4)
		{
			listnation4 = streamnation1;
		}
		if (stream2rank == 4)
		{
			listnation4 = streamnation2;
		}
		if (stream3rank == 4)
		{
			listnation4 = streamnation3;
		}
		if (stream4rank == 4)
		{
			listnation4 = streamnation4;
		}
		if (stream5rank == 4)
		{
			listnation4 = streamnation5;
		}
		if (stream6rank == 4)
		{
			listnation4 = streamnation6;
		}
		if (stream7rank == 4)
		{
			listnation4 = streamnation7;
		}
		if (stream8rank == 4)
		{
			listnation4 = streamnation8;
		}
		// Row 5 takes rank 3.
		if (stream1rank == 3)
		{
			topname5.text = streamname1;
		}
		if (stream2rank == 3)
		{
			topname5.text = streamname2;
		}
		if (stream3rank == 3)
		{
			topname5.text = streamname3;
		}
		if (stream4rank == 3)
		{
			topname5.text = streamname4;
		}
		if (stream5rank == 3)
		{
			topname5.text = streamname5;
		}
		if (stream6rank == 3)
		{
			topname5.text = streamname6;
		}
		if (stream7rank == 3)
		{
			topname5.text = streamname7;
		}
		if (stream8rank == 3)
		{
			topname5.text = streamname8;
		}
		if (stream1rank == 3)
		{
			topnick5.text = streamnick1;
		}
		if (stream2rank == 3)
		{
			topnick5.text = streamnick2;
		}
		if (stream3rank == 3)
		{
			topnick5.text = streamnick3;
		}
		if (stream4rank == 3)
		{
			topnick5.text = streamnick4;
		}
		if (stream5rank == 3)
		{
			topnick5.text = streamnick5;
		}
		if (stream6rank == 3)
		{
			topnick5.text = streamnick6;
		}
		if (stream7rank == 3)
		{
			topnick5.text = streamnick7;
		}
		if (stream8rank == 3)
		{
			topnick5.text = streamnick8;
		}
		if (stream1rank == 3)
		{
			topgame5.text = streamgame1;
		}
		if (stream2rank == 3)
		{
			topgame5.text = streamgame2;
		}
		if (stream3rank == 3)
		{
			topgame5.text = streamgame3;
		}
		if (stream4rank == 3)
		{
			topgame5.text = streamgame4;
		}
		if (stream5rank == 3)
		{
			topgame5.text = streamgame5;
		}
		if (stream6rank == 3)
		{
			topgame5.text = streamgame6;
		}
		if (stream7rank == 3)
		{
			topgame5.text = streamgame7;
		}
		if (stream8rank == 3)
		{
			topgame5.text = streamgame8;
		}
		if (stream1rank == 3)
		{
			toptype5.text = streamtype1;
		}
		if (stream2rank == 3)
		{
			toptype5.text = streamtype2;
		}
		if (stream3rank == 3)
		{
			toptype5.text = streamtype3;
		}
		if (stream4rank == 3)
		{
			toptype5.text = streamtype4;
		}
		if (stream5rank == 3)
		{
			toptype5.text = streamtype5;
		}
		if (stream6rank == 3)
		{
			toptype5.text = streamtype6;
		}
		if (stream7rank == 3)
		{
			toptype5.text = streamtype7;
		}
		if (stream8rank == 3)
		{
			toptype5.text = streamtype8;
		}
		if (stream1rank == 3)
		{
			topsub5.text = string.Empty + stream1subs;
		}
		if (stream2rank == 3)
		{
			topsub5.text = string.Empty + stream2subs;
		}
		if (stream3rank == 3)
		{
			topsub5.text = string.Empty + stream3subs;
		}
		if (stream4rank == 3)
		{
			topsub5.text = string.Empty + stream4subs;
		}
		if (stream5rank == 3)
		{
			topsub5.text = string.Empty + stream5subs;
		}
		if (stream6rank == 3)
		{
			topsub5.text = string.Empty + stream6subs;
		}
		if (stream7rank == 3)
		{
			topsub5.text = string.Empty + stream7subs;
		}
		if (stream8rank == 3)
		{
			topsub5.text = string.Empty + stream8subs;
		}
		// Row 5's nation is stored in listnation5.
		if (stream1rank == 3)
		{
			listnation5 = streamnation1;
		}
		if (stream2rank == 3)
		{
			listnation5 = streamnation2;
		}
		if (stream3rank == 3)
		{
			listnation5 = streamnation3;
		}
		if (stream4rank == 3)
		{
			listnation5 = streamnation4;
		}
		if (stream5rank == 3)
		{
			listnation5 = streamnation5;
		}
		if (stream6rank == 3)
		{
			listnation5 = streamnation6;
		}
		if (stream7rank == 3)
		{
			listnation5 = streamnation7;
		}
		if (stream8rank == 3)
		{
			listnation5 = streamnation8;
		}
		// Row 6 takes rank 2.
		if (stream1rank == 2)
		{
			topname6.text = streamname1;
		}
		if (stream2rank == 2)
		{
			topname6.text = streamname2;
		}
		if (stream3rank == 2)
		{
			topname6.text = streamname3;
		}
		if (stream4rank == 2)
		{
			topname6.text = streamname4;
		}
		if (stream5rank == 2)
		{
			topname6.text = streamname5;
		}
		if (stream6rank == 2)
		{
			topname6.text = streamname6;
		}
		if (stream7rank == 2)
		{
			topname6.text = streamname7;
		}
		if (stream8rank == 2)
		{
			topname6.text = streamname8;
		}
		if (stream1rank == 2)
		{
			topnick6.text = streamnick1;
		}
		if (stream2rank == 2)
		{
			topnick6.text = streamnick2;
		}
		if (stream3rank == 2)
		{
			topnick6.text = streamnick3;
		}
		if (stream4rank == 2)
		{
			topnick6.text = streamnick4;
		}
		if (stream5rank == 2)
		{
			topnick6.text = streamnick5;
		}
		if (stream6rank == 2)
		{
			topnick6.text = streamnick6;
		}
		if (stream7rank == 2)
		{
			topnick6.text = streamnick7;
		}
		if (stream8rank == 2)
		{
			topnick6.text = streamnick8;
		}
		if (stream1rank == 2)
		{
			topgame6.text = streamgame1;
		}
		if (stream2rank == 2)
		{
			topgame6.text = streamgame2;
		}
		if (stream3rank == 2)
		{
			topgame6.text = streamgame3;
		}
		if (stream4rank == 2)
		{
			topgame6.text = streamgame4;
		}
		if (stream5rank == 2)
		{
			topgame6.text = streamgame5;
		}
		if (stream6rank == 2)
		{
			topgame6.text = streamgame6;
		}
		if (stream7rank == 2)
		{
			topgame6.text = streamgame7;
		}
		if (stream8rank == 2)
		{
			topgame6.text = streamgame8;
		}
		if (stream1rank == 2)
		{
			toptype6.text = streamtype1;
		}
		if (stream2rank == 2)
		{
			toptype6.text = streamtype2;
		}
		if (stream3rank == 2)
		{
			toptype6.text = streamtype3;
		}
		if (stream4rank == 2)
		{
			toptype6.text = streamtype4;
		}
		if (stream5rank == 2)
		{
			toptype6.text = streamtype5;
		}
		if (stream6rank == 2)
		{
			toptype6.text = streamtype6;
		}
		if (stream7rank == 2)
		{
			toptype6.text = streamtype7;
		}
		if (stream8rank == 2)
		{
			toptype6.text = streamtype8;
		}
		if (stream1rank == 2)
		{
			topsub6.text = string.Empty + stream1subs;
		}
		if (stream2rank == 2)
		{
			topsub6.text = string.Empty + stream2subs;
		}
		if (stream3rank == 2)
		{
			topsub6.text = string.Empty + stream3subs;
		}
		if (stream4rank == 2)
		{
			topsub6.text = string.Empty + stream4subs;
		}
		if (stream5rank == 2)
		{
			topsub6.text = string.Empty + stream5subs;
		}
		if (stream6rank == 2)
		{
			topsub6.text = string.Empty + stream6subs;
		}
		if (stream7rank == 2)
		{
			topsub6.text = string.Empty + stream7subs;
		}
		if (stream8rank == 2)
		{
			topsub6.text = string.Empty + stream8subs;
		}
		// Row 6's nation is stored in listnation6.
		if (stream1rank == 2)
		{
			listnation6 = streamnation1;
		}
		if (stream2rank == 2)
		{
			listnation6 = streamnation2;
		}
		if (stream3rank == 2)
		{
			listnation6 = streamnation3;
		}
		if (stream4rank == 2)
		{
			listnation6 = streamnation4;
		}
		if (stream5rank == 2)
		{
			listnation6 = streamnation5;
		}
		if (stream6rank == 2)
		{
			listnation6 = streamnation6;
		}
		if (stream7rank == 2)
		{
			listnation6 = streamnation7;
		}
		if (stream8rank == 2)
		{
			listnation6 = streamnation8;
		}
		// Row 7 takes rank 1, the lowest rank that still lights a plats marker for the player.
		if (stream1rank == 1)
		{
			topname7.text = streamname1;
		}
		if (stream2rank == 1)
		{
			topname7.text = streamname2;
		}
		if (stream3rank == 1)
		{
			topname7.text = streamname3;
		}
		if (stream4rank == 1)
		{
			topname7.text = streamname4;
		}
		if (stream5rank == 1)
		{
			topname7.text = streamname5;
		}
		if (stream6rank == 1)
		{
			topname7.text = streamname6;
		}
		if (stream7rank == 1)
		{
			topname7.text = streamname7;
		}
		if (stream8rank == 1)
		{
			topname7.text = streamname8;
		}
		if (stream1rank == 1)
		{
			topnick7.text = streamnick1;
		}
		if (stream2rank == 1)
		{
			topnick7.text = streamnick2;
		}
		if (stream3rank == 1)
		{
			topnick7.text = streamnick3;
		}
		if (stream4rank == 1)
		{
			topnick7.text = streamnick4;
		}
		if (stream5rank == 1)
		{
			topnick7.text = streamnick5;
		}
		if (stream6rank == 1)
		{
			topnick7.text = streamnick6;
		}
		if (stream7rank == 1)
		{
			topnick7.text = streamnick7;
		}
		if (stream8rank == 1)
		{
			topnick7.text = streamnick8;
		}
		if (stream1rank == 1)
		{
			topgame7.text = streamgame1;
		}
		if (stream2rank == 1)
		{
			topgame7.text = streamgame2;
		}
		if (stream3rank == 1)
		{
			topgame7.text = streamgame3;
		}
		if (stream4rank == 1)
		{
			topgame7.text = streamgame4;
		}
		if (stream5rank == 1)
		{
			topgame7.text = streamgame5;
		}
		if (stream6rank == 1)
		{
			topgame7.text = streamgame6;
		}
		if (stream7rank == 1)
		{
			topgame7.text = streamgame7;
		}
		if (stream8rank == 1)
		{
			topgame7.text = streamgame8;
		}
		if (stream1rank == 1)
		{
			toptype7.text = streamtype1;
		}
		if (stream2rank == 1)
		{
			toptype7.text = streamtype2;
		}
		if (stream3rank == 1)
		{
			toptype7.text = streamtype3;
		}
		if (stream4rank == 1)
		{
			toptype7.text = streamtype4;
		}
		if (stream5rank == 1)
		{
			toptype7.text = streamtype5;
		}
		if (stream6rank == 1)
		{
			toptype7.text = streamtype6;
		}
		if (stream7rank == 1)
		{
			toptype7.text = streamtype7;
		}
		if (stream8rank == 1)
		{
			toptype7.text = streamtype8;
		}
		if (stream1rank == 1)
		{
			topsub7.text = string.Empty + stream1subs;
		}
		if (stream2rank == 1)
		{
			topsub7.text = string.Empty + stream2subs;
		}
		if (stream3rank == 1)
		{
			topsub7.text = string.Empty + stream3subs;
		}
		if (stream4rank == 1)
		{
			topsub7.text = string.Empty + stream4subs;
		}
		if (stream5rank == 1)
		{
			topsub7.text = string.Empty + stream5subs;
		}
		if (stream6rank == 1)
		{
			topsub7.text = string.Empty + stream6subs;
		}
		if (stream7rank == 1)
		{
			topsub7.text = string.Empty + stream7subs;
		}
		if (stream8rank == 1)
		{
			topsub7.text = string.Empty + stream8subs;
		}
		// Row 7's nation is stored in listnation7.
		if (stream1rank == 1)
		{
			listnation7 = streamnation1;
		}
		if (stream2rank == 1)
		{
			listnation7 = streamnation2;
		}
		if (stream3rank == 1)
		{
			listnation7 = streamnation3;
		}
		if (stream4rank == 1)
		{
			listnation7 = streamnation4;
		}
		if (stream5rank == 1)
		{
			listnation7 = streamnation5;
		}
		if (stream6rank == 1)
		{
			listnation7 = streamnation6;
		}
		if (stream7rank == 1)
		{
			listnation7 = streamnation7;
		}
		if (stream8rank == 1)
		{
			listnation7 = streamnation8;
		}
		// Row 8 takes rank 0, the slot with the fewest subscribers after tie-breaking. When the
		// player lands here, no plats marker is shown and sistaplatta stays on.
		if (stream1rank == 0)
		{
			topname8.text = streamname1;
		}
		if (stream2rank == 0)
		{
			topname8.text = streamname2;
		}
		if (stream3rank == 0)
		{
			topname8.text = streamname3;
		}
		if (stream4rank == 0)
		{
			topname8.text = streamname4;
		}
		if (stream5rank == 0)
		{
			topname8.text = streamname5;
		}
		if (stream6rank == 0)
		{
			topname8.text = streamname6;
		}
		if (stream7rank == 0)
		{
			topname8.text = streamname7;
		}
		if (stream8rank == 0)
		{
			topname8.text = streamname8;
		}
		if (stream1rank == 0)
		{
			topnick8.text = streamnick1;
		}
		if (stream2rank == 0)
		{
			topnick8.text = streamnick2;
		}
		if (stream3rank == 0)
		{
			topnick8.text = streamnick3;
		}
		if (stream4rank == 0)
		{
			topnick8.text = streamnick4;
		}
		if (stream5rank == 0)
		{
			topnick8.text = streamnick5;
		}
		if (stream6rank == 0)
		{
			topnick8.text = streamnick6;
		}
		if (stream7rank == 0)
		{
			topnick8.text = streamnick7;
		}
		if (stream8rank == 0)
		{
			topnick8.text = streamnick8;
		}
		if (stream1rank == 0)
		{
			topgame8.text = streamgame1;
		}
		if (stream2rank == 0)
		{
			topgame8.text = streamgame2;
		}
		if (stream3rank == 0)
		{
			topgame8.text = streamgame3;
		}
		if (stream4rank == 0)
		{
			topgame8.text = streamgame4;
		}
		if (stream5rank == 0)
		{
			topgame8.text = streamgame5;
		}
		if (stream6rank == 0)
		{
			topgame8.text = streamgame6;
		}
		if (stream7rank == 0)
		{
			topgame8.text = streamgame7;
		}
		if (stream8rank == 0)
		{
			topgame8.text = streamgame8;
		}
		if (stream1rank == 0)
		{
			toptype8.text = streamtype1;
		}
		if (stream2rank == 0)
		{
			toptype8.text = streamtype2;
		}
		if (stream3rank == 0)
		{
			toptype8.text = streamtype3;
		}
		if (stream4rank == 0)
		{
			toptype8.text = streamtype4;
		}
		if (stream5rank == 0)
		{
			toptype8.text = streamtype5;
		}
		if (stream6rank == 0)
		{
			toptype8.text = streamtype6;
		}
		if (stream7rank == 0)
		{
			toptype8.text = streamtype7;
		}
		if (stream8rank == 0)
		{
			toptype8.text = streamtype8;
		}
		if (stream1rank == 0)
		{
			topsub8.text = string.Empty + stream1subs;
		}
		if (stream2rank == 0)
		{
			topsub8.text = string.Empty + stream2subs;
		}
		if (stream3rank == 0)
		{
			topsub8.text = string.Empty + stream3subs;
		}
		if (stream4rank == 0)
		{
			topsub8.text = string.Empty + stream4subs;
		}
		if (stream5rank == 0)
		{
			topsub8.text = string.Empty + stream5subs;
		}
		if (stream6rank == 0)
		{
			topsub8.text = string.Empty + stream6subs;
		}
		if (stream7rank == 0)
		{
			topsub8.text = string.Empty + stream7subs;
		}
		if (stream8rank == 0)
		{
			topsub8.text = string.Empty + stream8subs;
		}
		// listnation8 gets the bottom slot's nation, completing the eight static nation values in
		// row order.
		if (stream1rank == 0)
		{
			listnation8 = streamnation1;
		}
		if (stream2rank == 0)
		{
			listnation8 = streamnation2;
		}
		if (stream3rank == 0)
		{
			listnation8 = streamnation3;
		}
		if (stream4rank == 0)
		{
			listnation8 = streamnation4;
		}
		if (stream5rank == 0)
		{
			listnation8 = streamnation5;
		}
		if (stream6rank == 0)
		{
			listnation8 = streamnation6;
		}
		if (stream7rank == 0)
		{
			listnation8 = streamnation7;
		}
		if (stream8rank == 0)
		{
			listnation8 = streamnation8;
		}
	}
}
