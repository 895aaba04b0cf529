/*
 * Builds an eight-row leaderboard that ranks the player's team against seven rival teams by
 * subscriber count, and marks where the player placed. Each time the component is enabled,
 * OnEnable puts the player's current data into slot 8. The first time only, it has createrivals
 * generate the seven rivals, with pick1tour and pick2tour handing each result back through the
 * temp fields. It then runs fixtopesport, which turns subscriber counts into distinct ranks 0 to
 * 7, and visaranking, which copies each slot's text into the row for its rank and records that
 * row's flag and shirt numbers. Finally OnEnable shows the placement object for the player's rank
 * and loads every row's shirt and flag texture from Resources, so the row fields must be filled
 * before that step.
 */
using UnityEngine;

/// <summary>
/// Fields numbered 1 to 8 come in two kinds. The stream* fields are per slot, where slot 8 is
/// always the player and slots 1 to 7 are rivals. The top*, flag*, shirt* and esport* fields are
/// per display row, where row 1 shows the slot with rank 7.
/// </summary>
public class esportorganisations : MonoBehaviour {

	/// <summary>
	/// Hidden on every enable and shown only by visaranking, the first time the player's slot
	/// reaches the top row.
	/// </summary>
	public GameObject endcutscene;
	/// <summary>
	/// Shown on every enable and hidden again in OnEnable whenever the player's rank is above 0, so
	/// it stays visible only when the player is in last place.
	/// </summary>
	public GameObject sistaplatta;
	/// <summary>
	/// One object per player rank from 7 down to 1: plats1 is shown for rank 7 (top row) and plats7
	/// for rank 1. None of them is shown for rank 0.
	/// </summary>
	public GameObject plats1;
	public GameObject plats2;
	public GameObject plats3;
	public GameObject plats4;
	public GameObject plats5;
	public GameObject plats6;
	public GameObject plats7;
	
	/// <summary>
	/// Text labels for display rows 1 to 8, each showing a team name, its "$" value string and its
	/// subscriber count. Row 1 gets the slot ranked 7 and row 8 the slot ranked 0.
	/// </summary>
	public UILabel topnick1;
	public UILabel topgame1;
	public UILabel topsub1;
	public UILabel topnick2;
	public UILabel topgame2;
	public UILabel topsub2;
	public UILabel topnick3;
	public UILabel topgame3;
	public UILabel topsub3;
	public UILabel topnick4;
	public UILabel topgame4;
	public UILabel topsub4;
	public UILabel topnick5;
	public UILabel topgame5;
	public UILabel topsub5;
	public UILabel topnick6;
	public UILabel topgame6;
	public UILabel topsub6;
	public UILabel topnick7;
	public UILabel topgame7;
	public UILabel topsub7;
	public UILabel topnick8;
	public UILabel topgame8;
	public UILabel topsub8;

	/// <summary>
	/// Per-row flag images; OnEnable loads each texture from "Flags/rFlag" plus the matching
	/// esportnation number.
	/// </summary>
	public GameObject flag1;
	public GameObject flag2;
	public GameObject flag3;
	public GameObject flag4;
	public GameObject flag5;
	public GameObject flag6;
	public GameObject flag7;
	public GameObject flag8;
	
	/// <summary>
	/// Per-row shirt images; OnEnable loads each texture from "Teamshirts/teamshirt" plus the
	/// matching esportshirt number.
	/// </summary>
	public GameObject shirt1;
	public GameObject shirt2;
	public GameObject shirt3;
	public GameObject shirt4;
	public GameObject shirt5;
	public GameObject shirt6;
	public GameObject shirt7;
	public GameObject shirt8;

	/// <summary>
	/// Per-slot ranks from 0 to 7. fixtopesport first counts how many other slots have strictly
	/// fewer subscribers, then raises tied ranks until every slot holds a different one.
	/// </summary>
	private int stream1rank;
	private int stream2rank;
	private int stream3rank;
	private int stream4rank;
	private int stream5rank;
	private int stream6rank;
	private int stream7rank;
	private int stream8rank;
	
	private string pronick;
	/// <summary>
	/// tourlagbuffer2 holds the list name chosen in pick1tour. tourlagbuffer1 holds the built name
	/// from pick2tour, which joins first and second.
	/// </summary>
	private string tourlagbuffer2;
	private string tourlagbuffer1;
	private string second;
	private string first;
		
	/// <summary>
	/// Per-slot team names: slot 8 comes from gamerdata.myteamname on each enable, and slots 1 to 7
	/// are written once by createrivals.
	/// </summary>
	private string streamnick1;
	private string streamnick2;
	private string streamnick3;
	private string streamnick4;
	private string streamnick5;
	private string streamnick6;
	private string streamnick7;
	private string streamnick8;

	//kanaler

	private string streamname1;
	private string streamname2;
	private string streamname3;
	private string streamname4;
	private string streamname5;
	private string streamname6;
	private string streamname7;
	private string streamname8;


	//spel
	
	private string streamgame1;
	/// <summary>
	/// Per-slot value strings, made of "$" followed by the slot's subscriber count times
	/// esportvalue, rounded.
	/// </summary>
	private string streamgame2;
	private string streamgame3;
	private string streamgame4;
	private string streamgame5;
	private string streamgame6;
	private string streamgame7;
	private string streamgame8;
	/// <summary>
	/// Scratch float shared by OnEnable, pick1tour and pick2tour; it is only read right after being
	/// computed.
	/// </summary>
	private float streamvalue;

	/// <summary>
	/// The last number drawn by pick1tour, from 1 to 24, which createrivals copies into the
	/// spelarnick record.
	/// </summary>
	private int spelarepicks;
	
	/// <summary>
	/// Record of the numbers drawn by the five pick1tour calls in createrivals, in call order, so
	/// later calls can detect a repeat. 0 marks an empty entry, because draws start at 1.
	/// </summary>
	private int spelarnick1;
	private int spelarnick2;
	private int spelarnick3;
	private int spelarnick4;
	private int spelarnick5;


	//nation
	
	private int esportnation1;
	/// <summary>
	/// The esportnation fields are indexed by display row, not by slot. visaranking copies the
	/// nation number of the slot ranked 7 into esportnation1, and so on down to rank 0 into
	/// esportnation8. OnEnable then turns them into flag paths.
	/// </summary>
	private int esportnation2;
	private int esportnation3;
	private int esportnation4;
	private int esportnation5;
	private int esportnation6;
	private int esportnation7;
	private int esportnation8;

	//shirt color

	private int streamshirt1;
	/// <summary>
	/// Per-slot shirt numbers: rivals get 1 to 10 from Random.Range, and slot 8 gets
	/// gamerdata.shirtcolor.
	/// </summary>
	private int streamshirt2;
	private int streamshirt3;
	private int streamshirt4;
	private int streamshirt5;
	private int streamshirt6;
	private int streamshirt7;
	private int streamshirt8;

	/// <summary>
	/// Per-row shirt numbers, filled by visaranking in the same rank-to-row order as the
	/// esportnation fields and used for the shirt texture paths.
	/// </summary>
	private int esportshirt1;
	private int esportshirt2;
	private int esportshirt3;
	private int esportshirt4;
	private int esportshirt5;
	private int esportshirt6;
	private int esportshirt7;
	private int esportshirt8;


	/// <summary>
	/// Per-slot subscriber counts, the only value that ranking compares. Rivals get 100000 to
	/// 699999, and slot 8 gets gamerdata.researchpoints on each enable, so the player's position
	/// can change between enables while the rivals stay put.
	/// </summary>
	private int stream1subs;
	private int stream2subs;
	private int stream3subs;
	private int stream4subs;
	private int stream5subs;
	private int stream6subs;
	private int stream7subs;
	private int stream8subs;

	/// <summary>
	/// Per-slot nation numbers: rivals get the fixed numbers set in createrivals, and slot 8 gets
	/// gamerdata.nationality.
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
	/// Outputs of the last pick1tour or pick2tour call. createrivals must copy them into a slot
	/// before the next call overwrites them.
	/// </summary>
	private string tempname;
	private string tempnick;
	private string tempgame;
	private string temptype;
	private int tempsub;
	private int tempnation;
	private int tempshirt;

	/// <summary>
	/// Multiplier from subscribers to the shown "$" value. For example, 500000 subscribers gives
	/// 500000 × 1.3 = 650000, shown as "$650000".
	/// </summary>
	private float esportvalue;
	
	/// <summary>
	/// Runs on each activation and rebuilds the whole board. Rival generation happens only while
	/// gamermaster.gentoplist is 0, but ranking, row filling and texture loading happen on every
	/// enable.
	/// </summary>
	void OnEnable () {
		// Hide the cutscene first, because visaranking may switch it back on during this same
		// call.
		endcutscene.SetActive(false);
		// Must be set before slot 8's value is computed and before createrivals runs, because both
		// multiply by it. Left at its default of 0, every value would read "$0".
		esportvalue = 1.3f;
		
		// Clear all placement objects, so at most one of them is switched back on below for the
		// current rank.
		plats1.SetActive(false);
		plats2.SetActive(false);
		plats3.SetActive(false);
		plats4.SetActive(false);
		plats5.SetActive(false);
		plats6.SetActive(false);
		plats7.SetActive(false);
		
		// Shown by default and hidden further down unless the player ranks 0.
		sistaplatta.SetActive(true);
		
		// Empty the repeat record before createrivals may run, so none of its checks matches a
		// number from an earlier build.
		spelarnick1 = 0;
		spelarnick2 = 0;
		spelarnick3 = 0;
		spelarnick4 = 0;
		spelarnick5 = 0;
		
		// Refresh the player's slot from gamerdata on every enable. For example, 20000 research
		// points become 20000 subscribers and 20000 × 1.3 = 26000, shown as "$26000".
		streamnation8 = gamerdata.nationality;
		streamnick8 = gamerdata.myteamname;
		stream8subs = gamerdata.researchpoints;
		tempsub = stream8subs;
		streamvalue = tempsub * esportvalue;
		streamvalue = Mathf.Round(streamvalue);
		streamgame8 = "$" + streamvalue + "";
		streamshirt8 = gamerdata.shirtcolor;

		// gentoplist 0 means the rivals are not generated yet. Setting it to 1 makes later enables
		// keep the rivals already stored in this component's fields rather than drawing new ones.
		if (gamermaster.gentoplist == 0) {
			createrivals ();
			gamermaster.gentoplist = 1;
		}

		// Also true on the first enable, right after the block above sets the flag to 1, so the
		// board is ranked in the same call that creates it. fixtopesport has to run first, because
		// visaranking reads the ranks it sets.
		if (gamermaster.gentoplist == 1) {
			fixtopesport ();
			visaranking ();
		}
	
	
		// Map the player's rank to its placement object: rank 7 shows plats1, and so on down to
		// rank 1, which shows plats7.
		if (stream8rank == 7) {
			plats1.SetActive(true);
		}
		if (stream8rank == 6) {
			plats2.SetActive(true);
		}
		if (stream8rank == 5) {
			plats3.SetActive(true);
		}
		if (stream8rank == 4) {
			plats4.SetActive(true);
		}
		if (stream8rank == 3) {
			plats5.SetActive(true);
		}
		if (stream8rank == 2) {
			plats6.SetActive(true);
		}
		if (stream8rank == 1) {
			plats7.SetActive(true);
		}

		// Any rank above 0 means the player is not last, so the last-place object is hidden.
		if (stream8rank > 0) {
			sistaplatta.SetActive(false);
		}

		// The row numbers were set by visaranking. If gentoplist holds a value other than 0 or 1,
		// the ranking is skipped and these paths use whatever numbers the row fields already hold,
		// which is 0 before any ranking. These lines still run even after visaranking has
		// deactivated this object, because that call returns normally.
		shirt1.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt1, typeof(Texture)) as Texture;
		shirt2.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt2, typeof(Texture)) as Texture;
		shirt3.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt3, typeof(Texture)) as Texture;
		shirt4.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt4, typeof(Texture)) as Texture;
		shirt5.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt5, typeof(Texture)) as Texture;
		shirt6.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt6, typeof(Texture)) as Texture;
		shirt7.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt7, typeof(Texture)) as Texture;
		shirt8.GetComponent<UITexture> ().mainTexture = Resources.Load("Teamshirts/teamshirt" + esportshirt8, typeof(Texture)) as Texture;

		// Flag textures for each row, loaded by nation number in the same way as the shirts.
		flag1.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation1, typeof(Texture)) as Texture;
		flag2.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation2, typeof(Texture)) as Texture;
		flag3.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation3, typeof(Texture)) as Texture;
		flag4.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation4, typeof(Texture)) as Texture;
		flag5.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation5, typeof(Texture)) as Texture;
		flag6.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation6, typeof(Texture)) as Texture;
		flag7.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation7, typeof(Texture)) as Texture;
		flag8.GetComponent<UITexture> ().mainTexture = Resources.Load("Flags/rFlag" + esportnation8, typeof(Texture)) as Texture;
	
	}
	
	/// <summary>
	/// Fills rival slots 1 to 7. Slots 1, 2, 4, 6 and 7 draw from the fixed name list through
	/// pick1tour, and slots 3 and 5 get built names from pick2tour. Each slot's nation number is
	/// fixed here, while its name, shirt, subscribers and value come from the temp fields.
	/// </summary>
	void createrivals () {
		
		// Every pick1tour call is followed by storing spelarepicks in the next spelarnick entry,
		// so the following pick1tour call can compare against all earlier draws.
		pick1tour ();
		spelarnick1 = spelarepicks;
		streamnick1 = tempnick;
		streamnation1 = 1;
		stream1subs = tempsub;
		streamgame1 = tempgame;
		streamshirt1 = tempshirt;
		pick1tour ();
		spelarnick2 = spelarepicks;
		streamnick2 = tempnick;
		streamnation2 = 5;
		stream2subs = tempsub;
		streamgame2 = tempgame;
		streamshirt2 = tempshirt;
		// Built names are not drawn from the list, so this call adds nothing to the spelarnick
		// record.
		pick2tour ();
		streamnick3 = tempnick;
		streamnation3 = 6;
		stream3subs = tempsub;
		streamgame3 = tempgame;
		streamshirt3 = tempshirt;
		pick1tour ();
		spelarnick3 = spelarepicks;
		streamnick4 = tempnick;
		streamnation4 = 9;
		stream4subs = tempsub;
		streamgame4 = tempgame;
		streamshirt4 = tempshirt;
		pick2tour ();
		streamnick5 = tempnick;
		streamnation5 = 2;
		stream5subs = tempsub;
		streamgame5 = tempgame;
		streamshirt5 = tempshirt;
		pick1tour ();
		spelarnick4 = spelarepicks;
		streamnick6 = tempnick;
		streamnation6 = 2;
		stream6subs = tempsub;
		streamgame6 = tempgame;
		streamshirt6 = tempshirt;
		pick1tour ();
		spelarnick5 = spelarepicks;
		streamnick7 = tempnick;
		streamnation7 = 1;
		stream7subs = tempsub;
		streamgame7 = tempgame;
		streamshirt7 = tempshirt;

	}
	
	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so slump runs from 1 to 24 and
	/// each value selects exactly one of the 24 names.
	/// </summary>
	void pick1tour () {
		
		int slump = Random.Range (1, 25);
		if (slump == 1) { tourlagbuffer2 = "EsportUnited"; }
		if (slump == 2) { tourlagbuffer2 = "Fantastic"; }
		if (slump == 3) { tourlagbuffer2 = "TryHardMid"; }
		if (slump == 4) { tourlagbuffer2 = "TeamX"; }
		if (slump == 5) { tourlagbuffer2 = "Skillshotz"; }
		if (slump == 6) { tourlagbuffer2 = "FirstBlooD"; }
		if (slump == 7) { tourlagbuffer2 = "EsportKings"; }
		if (slump == 8) { tourlagbuffer2 = "BullsEye eSports"; }
		if (slump == 9) { tourlagbuffer2 = "Skills eSports"; }
		if (slump == 10) { tourlagbuffer2 = "MilleniuM"; }
		if (slump == 11) { tourlagbuffer2 = "Platinum Gaming"; }
		if (slump == 12) { tourlagbuffer2 = "HypeStars"; }
		if (slump == 13) { tourlagbuffer2 = "PowerHouse"; }
		if (slump == 14) { tourlagbuffer2 = "NovaSteel Pro"; }
		if (slump == 15) { tourlagbuffer2 = "Wildfire Pro"; }
		if (slump == 16) { tourlagbuffer2 = "Hawkeye Gaming"; }
		if (slump == 17) { tourlagbuffer2 = "QuickEsports"; }
		if (slump == 18) { tourlagbuffer2 = "Team CobrA"; }
		if (slump == 19) { tourlagbuffer2 = "Team SunRisE"; }
		if (slump == 20) { tourlagbuffer2 = "PhantoM United"; }
		if (slump == 21) { tourlagbuffer2 = "LoneWolf eSports"; }
		if (slump == 22) { tourlagbuffer2 = "Team Justice"; }		
		if (slump == 23) { tourlagbuffer2 = "Silver eSports"; }		
		if (slump == 24) { tourlagbuffer2 = "GamerStars"; }		
		
		// Stored before the repeat check, so a repeated number is still handed back and recorded,
		// even when pick2tour replaces the name below.
		spelarepicks = slump;
		tempnick = tourlagbuffer2;
	    // Shirts come out from 1 to 10 and subscribers from 100000 to 699999. For example, 400000
	    // subscribers gives 400000 × 1.3 = 520000, stored as "$520000".
	    tempshirt = Random.Range(1,11);
		tempsub = Random.Range(100000, 700000);
		streamvalue = tempsub * esportvalue;
		streamvalue = Mathf.Round(streamvalue);
		tempgame = "$" + streamvalue + "";
		
		// If this number was already drawn, pick2tour overwrites the name and also redraws the
		// shirt, subscribers and value, so a list name is never used twice. For example, if the
		// first call draws 7, spelarnick1 becomes 7, and a second draw of 7 switches to a built
		// name. A number recorded twice triggers two pick2tour calls, and the last one wins.
		if (slump == spelarnick1) { pick2tour (); }
		if (slump == spelarnick2) { pick2tour (); }
		if (slump == spelarnick3) { pick2tour (); }
		if (slump == spelarnick4) { pick2tour (); }
		if (slump == spelarnick5) { pick2tour (); }
		
	}
	
	/// <summary>
	/// Builds a name from the string returned by gameshop.SponsorTopic plus one of eight suffixes,
	/// each beginning with a space, so slump values 1 to 8 always set second. It redraws shirt,
	/// subscribers and value the same way pick1tour does. Built names are not checked for repeats.
	/// </summary>
	void pick2tour () {
		
		first = gameshop.SponsorTopic ();
		int slump = Random.Range (1, 9);
		if (slump == 1) { second = " Gamers"; }
		if (slump == 2) { second = " eSports"; }
		if (slump == 3) { second = " United"; }
		if (slump == 4) { second = " Pro"; }
		if (slump == 5) { second = " Gaming"; }
		if (slump == 6) { second = " Club"; }
		if (slump == 7) { second = " Team"; }
		if (slump == 8) { second = " Clan"; }
		
		tourlagbuffer1 = first + second;
		
	     tempnick = tourlagbuffer1;
		 tempshirt = Random.Range(1,11);
		 tempsub = Random.Range(100000, 700000);
		 streamvalue = tempsub * esportvalue;
		 streamvalue = Mathf.Round(streamvalue);
		 tempgame = "$" + streamvalue + "";
		
	}
	

	/// <summary>
	/// Gives each of the eight slots a rank from 0 to 7 by counting how many other slots have
	/// strictly fewer subscribers, so rank 7 means most subscribers. It then removes ties through
	/// the loop methods, working in slot order from 1 to 8.
	/// </summary>
	void fixtopesport () {
	
		// The ranks only ever increase by 1 below and persist in fields across enables, so they
		// must start from 0 on each call.
		stream1rank = 0;
		stream2rank = 0;
		stream3rank = 0;
		stream4rank = 0;
		stream5rank = 0;
		stream6rank = 0;
		stream7rank = 0;
		stream8rank = 0;
		
		
		// The comparison is strict, so equal counts earn no point. For example, if slot 1 has
		// 300000 and the others hold 100000, 200000, 300000, 400000, 500000, 600000 and 650000,
		// only the two lower ones count and slot 1 gets rank 2.
		if (stream1subs > stream2subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream3subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream4subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream5subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream6subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream7subs) {stream1rank = stream1rank + 1;}
		if (stream1subs > stream8subs) {stream1rank = stream1rank + 1;}
		
		if (stream2subs > stream1subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream3subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream4subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream5subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream6subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream7subs) {stream2rank = stream2rank + 1;}
		if (stream2subs > stream8subs) {stream2rank = stream2rank + 1;}
		
		if (stream3subs > stream2subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream1subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream4subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream5subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream6subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream7subs) {stream3rank = stream3rank + 1;}
		if (stream3subs > stream8subs) {stream3rank = stream3rank + 1;}
		
		if (stream4subs > stream2subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream1subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream3subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream5subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream6subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream7subs) {stream4rank = stream4rank + 1;}
		if (stream4subs > stream8subs) {stream4rank = stream4rank + 1;}
		
		if (stream5subs > stream2subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream1subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream3subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream4subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream6subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream7subs) {stream5rank = stream5rank + 1;}
		if (stream5subs > stream8subs) {stream5rank = stream5rank + 1;}
		
		if (stream6subs > stream2subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream1subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream3subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream4subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream5subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream7subs) {stream6rank = stream6rank + 1;}
		if (stream6subs > stream8subs) {stream6rank = stream6rank + 1;}
		
		if (stream7subs > stream2subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream1subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream3subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream4subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream6subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream5subs) {stream7rank = stream7rank + 1;}
		if (stream7subs > stream8subs) {stream7rank = stream7rank + 1;}
		
		if (stream8subs > stream2subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream1subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream3subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream4subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream6subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream5subs) {stream8rank = stream8rank + 1;}
		if (stream8subs > stream7subs) {stream8rank = stream8rank + 1;}
		
		// Tie breaking: a slot whose rank equals any other slot's rank is raised until its rank is
		// unique. Because slots are handled in order with slot 8 last, a tie between a rival and
		// the player is resolved in the rival's favour. For example, if slot 3 and slot 8 share
		// the highest count, both start at 6. Slot 3 moves to 7 and slot 8 keeps 6.
		if (stream1rank == stream2rank || stream1rank == stream3rank || stream1rank == stream4rank || stream1rank == stream5rank || stream1rank == stream6rank || stream1rank == stream7rank || stream1rank == stream8rank)
		{loop1();}
		
		if (stream2rank == stream1rank || stream2rank == stream3rank || stream2rank == stream4rank || stream2rank == stream5rank || stream2rank == stream6rank || stream2rank == stream7rank || stream2rank == stream8rank)
		{loop2();}
		
		if (stream3rank == stream1rank || stream3rank == stream2rank || stream3rank == stream4rank || stream3rank == stream5rank || stream3rank == stream6rank || stream3rank == stream7rank || stream3rank == stream8rank)
		{loop3();}
		
		if (stream4rank == stream1rank || stream4rank == stream2rank || stream4rank == stream3rank || stream4rank == stream5rank || stream4rank == stream6rank || stream4rank == stream7rank || stream4rank == stream8rank)
		{loop4();}
		
		if (stream5rank == stream1rank || stream5rank == stream2rank || stream5rank == stream3rank || stream5rank == stream4rank || stream5rank == stream6rank || stream5rank == stream7rank || stream5rank == stream8rank)
		{loop5();}
		
		if (stream6rank == stream1rank || stream6rank == stream2rank || stream6rank == stream3rank || stream6rank == stream4rank || stream6rank == stream5rank || stream6rank == stream7rank || stream6rank == stream8rank)
		{loop6();}
		
		if (stream7rank == stream1rank || stream7rank == stream2rank || stream7rank == stream3rank || stream7rank == stream4rank || stream7rank == stream5rank || stream7rank == stream6rank || stream7rank == stream8rank)
		{loop7();}

		if (stream8rank == stream1rank || stream8rank == stream2rank || stream8rank == stream3rank || stream8rank == stream4rank || stream8rank == stream5rank || stream8rank == stream6rank || stream8rank == stream7rank)
		{loop8();}
	}
	
	/// <summary>
	/// Adds 1 and recurses while the rank still matches another slot's rank. Tied slots can only
	/// move into ranks that their tie leaves empty, since every slot with more subscribers already
	/// ranks above the whole tie. So each slot ends on a different value, and every rank from 0 to
	/// 7 is held once. For example, three slots tied at 4 end at 5, 6 and 4, in slot order.
	/// </summary>
	void loop1 () {stream1rank = stream1rank + 1;
		if (stream1rank == stream2rank || stream1rank == stream3rank || stream1rank == stream4rank || stream1rank == stream5rank || stream1rank == stream6rank || stream1rank == stream7rank || stream1rank == stream8rank)
	    {loop1(); }}
	
	void loop2 () {stream2rank = stream2rank + 1;
		if (stream2rank == stream1rank || stream2rank == stream3rank || stream2rank == stream4rank || stream2rank == stream5rank || stream2rank == stream6rank || stream2rank == stream7rank || stream2rank == stream8rank)
	    {loop2(); }}
	
	void loop3 () {stream3rank = stream3rank + 1;
		if (stream3rank == stream1rank || stream3rank == stream2rank || stream3rank == stream4rank || stream3rank == stream5rank || stream3rank == stream6rank || stream3rank == stream7rank || stream3rank == stream8rank)
	    {loop3(); }}
	
	void loop4 () {stream4rank = stream4rank + 1;
		if (stream4rank == stream1rank || stream4rank == stream2rank || stream4rank == stream3rank || stream4rank == stream5rank || stream4rank == stream6rank || stream4rank == stream7rank || stream4rank == stream8rank)
	    {loop4(); }}
	
	void loop5 () {stream5rank = stream5rank + 1;
		if (stream5rank == stream1rank || stream5rank == stream2rank || stream5rank == stream3rank || stream5rank == stream4rank || stream5rank == stream6rank || stream5rank == stream7rank || stream5rank == stream8rank)
	    {loop5(); }}
	
	void loop6 () {stream6rank = stream6rank + 1;
		if (stream6rank == stream1rank || stream6rank == stream2rank || stream6rank == stream3rank || stream6rank == stream4rank || stream6rank == stream5rank || stream6rank == stream7rank || stream6rank == stream8rank)
	    {loop6(); }}
	
	void loop7 () {stream7rank = stream7rank + 1;
		if (stream7rank == stream1rank || stream7rank == stream2rank || stream7rank == stream3rank || stream7rank == stream4rank || stream7rank == stream5rank || stream7rank == stream6rank || stream7rank == stream8rank)
	    {loop7(); }}
	
	/// <summary>
	/// The player's slot, which is raised last because fixtopesport checks it last.
	/// </summary>
	void loop8 () {stream8rank = stream8rank + 1;
		if (stream8rank == stream1rank || stream8rank == stream2rank || stream8rank == stream3rank || stream8rank == stream4rank || stream8rank == stream5rank || stream8rank == stream6rank || stream8rank == stream7rank)
	    {loop8(); }}



	/// <summary>
	/// Fills display row N with the slot whose rank is 8 − N. Within each group of eight tests,
	/// exactly one slot matches, because fixtopesport leaves all ranks distinct.
	/// </summary>
	void visaranking () {

		if (stream1rank == 7) {topnick1.text = streamnick1;}
		if (stream2rank == 7) {topnick1.text = streamnick2;}
		if (stream3rank == 7) {topnick1.text = streamnick3;}
		if (stream4rank == 7) {topnick1.text = streamnick4;}
		if (stream5rank == 7) {topnick1.text = streamnick5;}
		if (stream6rank == 7) {topnick1.text = streamnick6;}
		if (stream7rank == 7) {topnick1.text = streamnick7;}
		// The first time the player's slot takes the top row, gamerdata.rankonestream is set to 1
		// so this runs only once. The block then resets the game speed through
		// speedbtn.speedsetting and Time.timeScale, sets gamermaster.gametrigger to 77, shows the
		// cutscene and hides this board. The method keeps going after SetActive(false) returns, so
		// the remaining rows are still filled.
		if (stream8rank == 7) {topnick1.text = streamnick8;
			if (gamerdata.rankonestream == 0) {
				gamerdata.rankonestream = 1;
				speedbtn.speedsetting = 1;
				Time.timeScale = 1;
				gamermaster.gametrigger = 77;
				endcutscene.SetActive(true);
				gameObject.SetActive(false);
			}		
		}
		
		// The top row's value text; these strings were formatted when the slot was filled, not
		// here.
		if (stream1rank == 7) {topgame1.text = streamgame1;}
		if (stream2rank == 7) {topgame1.text = streamgame2;}
		if (stream3rank == 7) {topgame1.text = streamgame3;}
		if (stream4rank == 7) {topgame1.text = streamgame4;}
		if (stream5rank == 7) {topgame1.text = streamgame5;}
		if (stream6rank == 7) {topgame1.text = streamgame6;}
		if (stream7rank == 7) {topgame1.text = streamgame7;}
		if (stream8rank == 7) {topgame1.text = streamgame8;}
		
		// Subscriber counts are shown as plain integers through string concatenation.
		if (stream1rank == 7) {topsub1.text = "" + stream1subs;}
		if (stream2rank == 7) {topsub1.text = "" + stream2subs;}
		if (stream3rank == 7) {topsub1.text = "" + stream3subs;}
		if (stream4rank == 7) {topsub1.text = "" + stream4subs;}
		if (stream5rank == 7) {topsub1.text = "" + stream5subs;}
		if (stream6rank == 7) {topsub1.text = "" + stream6subs;}
		if (stream7rank == 7) {topsub1.text = "" + stream7subs;}
		if (stream8rank == 7) {topsub1.text = "" + stream8subs;}
		
		// Nation and shirt numbers go into row fields rather than labels, because OnEnable loads
		// the matching textures after this method returns.
		if (stream1rank == 7) {esportnation1 = streamnation1;}
		if (stream2rank == 7) {esportnation1 = streamnation2;}
		if (stream3rank == 7) {esportnation1 = streamnation3;}
		if (stream4rank == 7) {esportnation1 = streamnation4;}
		if (stream5rank == 7) {esportnation1 = streamnation5;}
		if (stream6rank == 7) {esportnation1 = streamnation6;}
		if (stream7rank == 7) {esportnation1 = streamnation7;}
		if (stream8rank == 7) {esportnation1 = streamnation8;}
		
		if (stream1rank == 7) {esportshirt1 = streamshirt1;}
		if (stream2rank == 7) {esportshirt1 = streamshirt2;}
		if (stream3rank == 7) {esportshirt1 = streamshirt3;}
		if (stream4rank == 7) {esportshirt1 = streamshirt4;}
		if (stream5rank == 7) {esportshirt1 = streamshirt5;}
		if (stream6rank == 7) {esportshirt1 = streamshirt6;}
		if (stream7rank == 7) {esportshirt1 = streamshirt7;}
		if (stream8rank == 7) {esportshirt1 = streamshirt8;}
		
		//-------------------
		
		if (stream1rank == 6) {topnick2.text = streamnick1;}
		// Row 2 takes the slot ranked 6.
		if (stream2rank == 6) {topnick2.text = streamnick2;}
		if (stream3rank == 6) {topnick2.text = streamnick3;}
		if (stream4rank == 6) {topnick2.text = streamnick4;}
		if (stream5rank == 6) {topnick2.text = streamnick5;}
		if (stream6rank == 6) {topnick2.text = streamnick6;}
		if (stream7rank == 6) {topnick2.text = streamnick7;}
		if (stream8rank == 6) {topnick2.text = streamnick8;}
		
		if (stream1rank == 6) {topgame2.text = streamgame1;}
		if (stream2rank == 6) {topgame2.text = streamgame2;}
		if (stream3rank == 6) {topgame2.text = streamgame3;}
		if (stream4rank == 6) {topgame2.text = streamgame4;}
		if (stream5rank == 6) {topgame2.text = streamgame5;}
		if (stream6rank == 6) {topgame2.text = streamgame6;}
		if (stream7rank == 6) {topgame2.text = streamgame7;}
		if (stream8rank == 6) {topgame2.text = streamgame8;}
		
		if (stream1rank == 6) {topsub2.text = "" + stream1subs;}
		if (stream2rank == 6) {topsub2.text = "" + stream2subs;}
		if (stream3rank == 6) {topsub2.text = "" + stream3subs;}
		if (stream4rank == 6) {topsub2.text = "" + stream4subs;}
		if (stream5rank == 6) {topsub2.text = "" + stream5subs;}
		if (stream6rank == 6) {topsub2.text = "" + stream6subs;}
		if (stream7rank == 6) {topsub2.text = "" + stream7subs;}
		if (stream8rank == 6) {topsub2.text = "" + stream8subs;}
		
		if (stream1rank == 6) {esportnation2 = streamnation1;}
		if (stream2rank == 6) {esportnation2 = streamnation2;}
		if (stream3rank == 6) {esportnation2 = streamnation3;}
		if (stream4rank == 6) {esportnation2 = streamnation4;}
		if (stream5rank == 6) {esportnation2 = streamnation5;}
		if (stream6rank == 6) {esportnation2 = streamnation6;}
		if (stream7rank == 6) {esportnation2 = streamnation7;}
		if (stream8rank == 6) {esportnation2 = streamnation8;}
		
		if (stream1rank == 6) {esportshirt2 = streamshirt1;}
		if (stream2rank == 6) {esportshirt2 = streamshirt2;}
		if (stream3rank == 6) {esportshirt2 = streamshirt3;}
		if (stream4rank == 6) {esportshirt2 = streamshirt4;}
		if (stream5rank == 6) {esportshirt2 = streamshirt5;}
		if (stream6rank == 6) {esportshirt2 = streamshirt6;}
		if (stream7rank == 6) {esportshirt2 = streamshirt7;}
		if (stream8rank == 6) {esportshirt2 = streamshirt8;}
		
		//-------------------
		
		if (stream1rank == 5) {topnick3.text = streamnick1;}
		// Row 3 takes the slot ranked 5.
		if (stream2rank == 5) {topnick3.text = streamnick2;}
		if (stream3rank == 5) {topnick3.text = streamnick3;}
		if (stream4rank == 5) {topnick3.text = streamnick4;}
		if (stream5rank == 5) {topnick3.text = streamnick5;}
		if (stream6rank == 5) {topnick3.text = streamnick6;}
		if (stream7rank == 5) {topnick3.text = streamnick7;}
		if (stream8rank == 5) {topnick3.text = streamnick8;}
		
		if (stream1rank == 5) {topgame3.text = streamgame1;}
		if (stream2rank == 5) {topgame3.text = streamgame2;}
		if (stream3rank == 5) {topgame3.text = streamgame3;}
		if (stream4rank == 5) {topgame3.text = streamgame4;}
		if (stream5rank == 5) {topgame3.text = streamgame5;}
		if (stream6rank == 5) {topgame3.text = streamgame6;}
		if (stream7rank == 5) {topgame3.text = streamgame7;}
		if (stream8rank == 5) {topgame3.text = streamgame8;}
		
		if (stream1rank == 5) {topsub3.text = "" + stream1subs;}
		if (stream2rank == 5) {topsub3.text = "" + stream2subs;}
		if (stream3rank == 5) {topsub3.text = "" + stream3subs;}
		if (stream4rank == 5) {topsub3.text = "" + stream4subs;}
		if (stream5rank == 5) {topsub3.text = "" + stream5subs;}
		if (stream6rank == 5) {topsub3.text = "" + stream6subs;}
		if (stream7rank == 5) {topsub3.text = "" + stream7subs;}
		if (stream8rank == 5) {topsub3.text = "" + stream8subs;}
		
		if (stream1rank == 5) {esportnation3 = streamnation1;}
		if (stream2rank == 5) {esportnation3 = streamnation2;}
		if (stream3rank == 5) {esportnation3 = streamnation3;}
		if (stream4rank == 5) {esportnation3 = streamnation4;}
		if (stream5rank == 5) {esportnation3 = streamnation5;}
		if (stream6rank == 5) {esportnation3 = streamnation6;}
		if (stream7rank == 5) {esportnation3 = streamnation7;}
		if (stream8rank == 5) {esportnation3 = streamnation8;}
		
		if (stream1rank == 5) {esportshirt3 = streamshirt1;}
		if (stream2rank == 5) {esportshirt3 = streamshirt2;}
		if (stream3rank == 5) {esportshirt3 = streamshirt3;}
		if (stream4rank == 5) {esportshirt3 = streamshirt4;}
		if (stream5rank == 5) {esportshirt3 = streamshirt5;}
		if (stream6rank == 5) {esportshirt3 = streamshirt6;}
		if (stream7rank == 5) {esportshirt3 = streamshirt7;}
		if (stream8rank == 5) {esportshirt3 = streamshirt8;}
		
		//-------------------
		
		if (stream1rank == 4) {topnick4.text = streamnick1;}
		// Row 4 takes the slot ranked 4.
		if (stream2rank == 4) {topnick4.text = streamnick2;}
		if (stream3rank == 4) {topnick4.text = streamnick3;}
		if (stream4rank == 4) {topnick4.text = streamnick4;}
		if (stream5rank == 4) {topnick4.text = streamnick5;}
		if (stream6rank == 4) {topnick4.text = streamnick6;}
		if (stream7rank == 4) {topnick4.text = streamnick7;}
		if (stream8rank == 4) {topnick4.text = streamnick8;}
		
		if (stream1rank == 4) {topgame4.text = streamgame1;}
		if (stream2rank == 4) {topgame4.text = streamgame2;}
		if (stream3rank == 4) {topgame4.text = streamgame3;}
		if (stream4rank == 4) {topgame4.text = streamgame4;}
		if (stream5rank == 4) {topgame4.text = streamgame5;}
		if (stream6rank == 4) {topgame4.text = streamgame6;}
		if (stream7rank == 4) {topgame4.text = streamgame7;}
		if (stream8rank == 4) {topgame4.text = streamgame8;}
		
		if (stream1rank == 4) {topsub4.text = "" + stream1subs;}
		if (stream2rank == 4) {topsub4.text = "" + stream2subs;}
		if (stream3rank == 4) {topsub4.text = "" + stream3subs;}
		if (stream4rank == 4) {topsub4.text = "" + stream4subs;}
		if (stream5rank == 4) {topsub4.text = "" + stream5subs;}
		if (stream6rank == 4) {topsub4.text = "" + stream6subs;}
		if (stream7rank == 4) {topsub4.text = "" + stream7subs;}
		if (stream8rank == 4) {topsub4.text = "" + stream8subs;}
		
		if (stream1rank == 4) {esportnation4 = streamnation1;}
		if (stream2rank == 4) {esportnation4 = streamnation2;}
		if (stream3rank == 4) {esportnation4 = streamnation3;}
		if (stream4rank == 4) {esportnation4 = streamnation4;}
		if (stream5rank == 4) {esportnation4 = streamnation5;}
		if (stream6rank == 4) {esportnation4 = streamnation6;}
		if (stream7rank == 4) {esportnation4 = streamnation7;}
		if (stream8rank == 4) {esportnation4 = streamnation8;}
		
		if (stream1rank == 4) {esportshirt4 = streamshirt1;}
		if (stream2rank == 4) {esportshirt4 = streamshirt2;}
		if (stream3rank == 4) {esportshirt4 = streamshirt3;}
		if (stream4rank == 4) {esportshirt4 = streamshirt4;}
		if (stream5rank == 4) {esportshirt4 = streamshirt5;}
		if (stream6rank == 4) {esportshirt4 = streamshirt6;}
		if (stream7rank == 4) {esportshirt4 = streamshirt7;}
		if (stream8rank == 4) {esportshirt4 = streamshirt8;}	
		
		//-------------------
		
		if (stream1rank == 3) {topnick5.text = streamnick1;}
		// Row 5 takes the slot ranked 3.
		if (stream2rank == 3) {topnick5.text = streamnick2;}
		if (stream3rank == 3) {topnick5.text = streamnick3;}
		if (stream4rank == 3) {topnick5.text = streamnick4;}
		if (stream5rank == 3) {topnick5.text = streamnick5;}
		if (stream6rank == 3) {topnick5.text = streamnick6;}
		if (stream7rank == 3) {topnick5.text = streamnick7;}
		if (stream8rank == 3) {topnick5.text = streamnick8;}
		
		if (stream1rank == 3) {topgame5.text = streamgame1;}
		if (stream2rank == 3) {topgame5.text = streamgame2;}
		if (stream3rank == 3) {topgame5.text = streamgame3;}
		if (stream4rank == 3) {topgame5.text = streamgame4;}
		if (stream5rank == 3) {topgame5.text = streamgame5;}
		if (stream6rank == 3) {topgame5.text = streamgame6;}
		if (stream7rank == 3) {topgame5.text = streamgame7;}
		if (stream8rank == 3) {topgame5.text = streamgame8;}
		
		if (stream1rank == 3) {topsub5.text = "" + stream1subs;}
		if (stream2rank == 3) {topsub5.text = "" + stream2subs;}
		if (stream3rank == 3) {topsub5.text = "" + stream3subs;}
		if (stream4rank == 3) {topsub5.text = "" + stream4subs;}
		if (stream5rank == 3) {topsub5.text = "" + stream5subs;}
		if (stream6rank == 3) {topsub5.text = "" + stream6subs;}
		if (stream7rank == 3) {topsub5.text = "" + stream7subs;}
		if (stream8rank == 3) {topsub5.text = "" + stream8subs;}
		
		if (stream1rank == 3) {esportnation5 = streamnation1;}
		if (stream2rank == 3) {esportnation5 = streamnation2;}
		if (stream3rank == 3) {esportnation5 = streamnation3;}
		if (stream4rank == 3) {esportnation5 = streamnation4;}
		if (stream5rank == 3) {esportnation5 = streamnation5;}
		if (stream6rank == 3) {esportnation5 = streamnation6;}
		if (stream7rank == 3) {esportnation5 = streamnation7;}
		if (stream8rank == 3) {esportnation5 = streamnation8;}
		
		if (stream1rank == 3) {esportshirt5 = streamshirt1;}
		if (stream2rank == 3) {esportshirt5 = streamshirt2;}
		if (stream3rank == 3) {esportshirt5 = streamshirt3;}
		if (stream4rank == 3) {esportshirt5 = streamshirt4;}
		if (stream5rank == 3) {esportshirt5 = streamshirt5;}
		if (stream6rank == 3) {esportshirt5 = streamshirt6;}
		if (stream7rank == 3) {esportshirt5 = streamshirt7;}
		if (stream8rank == 3) {esportshirt5 = streamshirt8;}		
		
		//-------------------
		
		if (stream1rank == 2) {topnick6.text = streamnick1;}
		// Row 6 takes the slot ranked 2.
		if (stream2rank == 2) {topnick6.text = streamnick2;}
		if (stream3rank == 2) {topnick6.text = streamnick3;}
		if (stream4rank == 2) {topnick6.text = streamnick4;}
		if (stream5rank == 2) {topnick6.text = streamnick5;}
		if (stream6rank == 2) {topnick6.text = streamnick6;}
		if (stream7rank == 2) {topnick6.text = streamnick7;}
		if (stream8rank == 2) {topnick6.text = streamnick8;}
		
		if (stream1rank == 2) {topgame6.text = streamgame1;}
		if (stream2rank == 2) {topgame6.text = streamgame2;}
		if (stream3rank == 2) {topgame6.text = streamgame3;}
		if (stream4rank == 2) {topgame6.text = streamgame4;}
		if (stream5rank == 2) {topgame6.text = streamgame5;}
		if (stream6rank == 2) {topgame6.text = streamgame6;}
		if (stream7rank == 2) {topgame6.text = streamgame7;}
		if (stream8rank == 2) {topgame6.text = streamgame8;}
		
		if (stream1rank == 2) {topsub6.text = "" + stream1subs;}
		if (stream2rank == 2) {topsub6.text = "" + stream2subs;}
		if (stream3rank == 2) {topsub6.text = "" + stream3subs;}
		if (stream4rank == 2) {topsub6.text = "" + stream4subs;}
		if (stream5rank == 2) {topsub6.text = "" + stream5subs;}
		if (stream6rank == 2) {topsub6.text = "" + stream6subs;}
		if (stream7rank == 2) {topsub6.text = "" + stream7subs;}
		if (stream8rank == 2) {topsub6.text = "" + stream8subs;}
		
		if (stream1rank == 2) {esportnation6 = streamnation1;}
		if (stream2rank == 2) {esportnation6 = streamnation2;}
		if (stream3rank == 2) {esportnation6 = streamnation3;}
		if (stream4rank == 2) {esportnation6 = streamnation4;}
		if (stream5rank == 2) {esportnation6 = streamnation5;}
		if (stream6rank == 2) {esportnation6 = streamnation6;}
		if (stream7rank == 2) {esportnation6 = streamnation7;}
		if (stream8rank == 2) {esportnation6 = streamnation8;}
		
		if (stream1rank == 2) {esportshirt6 = streamshirt1;}
		if (stream2rank == 2) {esportshirt6 = streamshirt2;}
		if (stream3rank == 2) {esportshirt6 = streamshirt3;}
		if (stream4rank == 2) {esportshirt6 = streamshirt4;}
		if (stream5rank == 2) {esportshirt6 = streamshirt5;}
		if (stream6rank == 2) {esportshirt6 = streamshirt6;}
		if (stream7rank == 2) {esportshirt6 = streamshirt7;}
		if (stream8rank == 2) {esportshirt6 = streamshirt8;}
		
		//-------------------
		
		if (stream1rank == 1) {topnick7.text = streamnick1;}
		// Row 7 takes the slot ranked 1.
		if (stream2rank == 1) {topnick7.text = streamnick2;}
		if (stream3rank == 1) {topnick7.text = streamnick3;}
		if (stream4rank == 1) {topnick7.text = streamnick4;}
		if (stream5rank == 1) {topnick7.text = streamnick5;}
		if (stream6rank == 1) {topnick7.text = streamnick6;}
		if (stream7rank == 1) {topnick7.text = streamnick7;}
		if (stream8rank == 1) {topnick7.text = streamnick8;}
		
		if (stream1rank == 1) {topgame7.text = streamgame1;}
		if (stream2rank == 1) {topgame7.text = streamgame2;}
		if (stream3rank == 1) {topgame7.text = streamgame3;}
		if (stream4rank == 1) {topgame7.text = streamgame4;}
		if (stream5rank == 1) {topgame7.text = streamgame5;}
		if (stream6rank == 1) {topgame7.text = streamgame6;}
		if (stream7rank == 1) {topgame7.text = streamgame7;}
		if (stream8rank == 1) {topgame7.text = streamgame8;}
		
		if (stream1rank == 1) {topsub7.text = "" + stream1subs;}
		if (stream2rank == 1) {topsub7.text = "" + stream2subs;}
		if (stream3rank == 1) {topsub7.text = "" + stream3subs;}
		if (stream4rank == 1) {topsub7.text = "" + stream4subs;}
		if (stream5rank == 1) {topsub7.text = "" + stream5subs;}
		if (stream6rank == 1) {topsub7.text = "" + stream6subs;}
		if (stream7rank == 1) {topsub7.text = "" + stream7subs;}
		if (stream8rank == 1) {topsub7.text = "" + stream8subs;}
		
		if (stream1rank == 1) {esportnation7 = streamnation1;}
		if (stream2rank == 1) {esportnation7 = streamnation2;}
		if (stream3rank == 1) {esportnation7 = streamnation3;}
		if (stream4rank == 1) {esportnation7 = streamnation4;}
		if (stream5rank == 1) {esportnation7 = streamnation5;}
		if (stream6rank == 1) {esportnation7 = streamnation6;}
		if (stream7rank == 1) {esportnation7 = streamnation7;}
		if (stream8rank == 1) {esportnation7 = streamnation8;}
		
		if (stream1rank == 1) {esportshirt7 = streamshirt1;}
		if (stream2rank == 1) {esportshirt7 = streamshirt2;}
		if (stream3rank == 1) {esportshirt7 = streamshirt3;}
		if (stream4rank == 1) {esportshirt7 = streamshirt4;}
		if (stream5rank == 1) {esportshirt7 = streamshirt5;}
		if (stream6rank == 1) {esportshirt7 = streamshirt6;}
		if (stream7rank == 1) {esportshirt7 = streamshirt7;}
		if (stream8rank == 1) {esportshirt7 = streamshirt8;}
		
		//-------------------
		
		if (stream1rank == 0) {topnick8.text = streamnick1;}
		// Row 8 takes the slot ranked 0, the one with the fewest subscribers after tie breaking.
		// This is the slot that leaves sistaplatta showing when it is the player's.
		if (stream2rank == 0) {topnick8.text = streamnick2;}
		if (stream3rank == 0) {topnick8.text = streamnick3;}
		if (stream4rank == 0) {topnick8.text = streamnick4;}
		if (stream5rank == 0) {topnick8.text = streamnick5;}
		if (stream6rank == 0) {topnick8.text = streamnick6;}
		if (stream7rank == 0) {topnick8.text = streamnick7;}
		if (stream8rank == 0) {topnick8.text = streamnick8;}
		
		if (stream1rank == 0) {topgame8.text = streamgame1;}
		if (stream2rank == 0) {topgame8.text = streamgame2;}
		if (stream3rank == 0) {topgame8.text = streamgame3;}
		if (stream4rank == 0) {topgame8.text = streamgame4;}
		if (stream5rank == 0) {topgame8.text = streamgame5;}
		if (stream6rank == 0) {topgame8.text = streamgame6;}
		if (stream7rank == 0) {topgame8.text = streamgame7;}
		if (stream8rank == 0) {topgame8.text = streamgame8;}
		
		if (stream1rank == 0) {topsub8.text = "" + stream1subs;}
		if (stream2rank == 0) {topsub8.text = "" + stream2subs;}
		if (stream3rank == 0) {topsub8.text = "" + stream3subs;}
		if (stream4rank == 0) {topsub8.text = "" + stream4subs;}
		if (stream5rank == 0) {topsub8.text = "" + stream5subs;}
		if (stream6rank == 0) {topsub8.text = "" + stream6subs;}
		if (stream7rank == 0) {topsub8.text = "" + stream7subs;}
		if (stream8rank == 0) {topsub8.text = "" + stream8subs;}
		
		if (stream1rank == 0) {esportnation8 = streamnation1;}
		if (stream2rank == 0) {esportnation8 = streamnation2;}
		if (stream3rank == 0) {esportnation8 = streamnation3;}
		if (stream4rank == 0) {esportnation8 = streamnation4;}
		if (stream5rank == 0) {esportnation8 = streamnation5;}
		if (stream6rank == 0) {esportnation8 = streamnation6;}
		if (stream7rank == 0) {esportnation8 = streamnation7;}
		if (stream8rank == 0) {esportnation8 = streamnation8;}
		
		if (stream1rank == 0) {esportshirt8 = streamshirt1;}
		if (stream2rank == 0) {esportshirt8 = streamshirt2;}
		if (stream3rank == 0) {esportshirt8 = streamshirt3;}
		if (stream4rank == 0) {esportshirt8 = streamshirt4;}
		if (stream5rank == 0) {esportshirt8 = streamshirt5;}
		if (stream6rank == 0) {esportshirt8 = streamshirt6;}
		if (stream7rank == 0) {esportshirt8 = streamshirt7;}
		if (stream8rank == 0) {esportshirt8 = streamshirt8;}		

	
	}
}
