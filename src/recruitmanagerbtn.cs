/*
 * Rolls a random manager candidate when the object is enabled and hires that candidate when it is
 * clicked. OnEnable reads the room number and runs the roll routine for this button's tier
 * (recruitnummer 1, 2 or 3), which picks a flag, a salary and a perk through pickperk.
 * skillandstuff then adds a name, nickname and win count, and writes everything to that tier's
 * labels and flag texture. OnClick hires from the values stored at that time: it saves the salary
 * and perk number into the room's gamerdata fields, fills the newsmaster text and appends two
 * entries to the room's rotating log. A roll, and so an enable, must come before a click.
 */
using UnityEngine;

public class recruitmanagerbtn : MonoBehaviour 
{
	/// <summary>
	/// Tier this button handles. Every per-tier branch tests it against 1, 2 or 3, so any other
	/// value skips all rolling, display and per-tier hiring steps.
	/// </summary>
	public int recruitnummer;
	public GameObject offthis;
	/// <summary>
	/// Together with reloadui, this is switched off and back on at the end of OnClick so that any
	/// enable logic on it runs again after the hire.
	/// </summary>
	public GameObject reloadroom;
	public GameObject reloadui;
	public UILabel recruitname1;
	public UILabel recruitname2;
	public UILabel recruitname3;
	public UILabel stats1;
	public UILabel stats2;
	public UILabel stats3;
	public UILabel perk1;
	public UILabel perk2;
	public UILabel perk3;
	public UILabel perkeffect1;
	public UILabel perkeffect2;
	public UILabel perkeffect3;
	public UILabel salary1;
	public UILabel salary2;
	public UILabel salary3;
	public GameObject flagtex1;
	public GameObject flagtex2;
	public GameObject flagtex3;
	/// <summary>
	/// Room slot 1 to 5, copied from gamermaster.valuenum1 on enable. OnClick uses this cached
	/// value, so a later change to valuenum1 does not retarget the hire.
	/// </summary>
	int roomnumber;
	string managername1;
	string managername2;
	string managername3;
	string perktitel1;
	string perktitel2;
	string perktitel3;
	string perkeffekt1;
	string perkeffekt2;
	string perkeffekt3;
	/// <summary>
	/// Scratch outputs of pickperk, along with pronick and effectnr. Each recruitment routine
	/// copies them into its own tier fields right after the call.
	/// </summary>
	string perktitel;
	string perkeffekt;
	string nickname1;
	string nickname2;
	string nickname3;
	string esportname;
	string pronick;
	int tourwins1;
	int tourwins2;
	int tourwins3;
	int perknummer1;
	int perknummer2;
	int perknummer3;
	int salarynum1;
	int salarynum2;
	int salarynum3;
	int esporttyp;
	int rollnumber;
	int flag1;
	int flag2;
	int flag3;
	int customflag;
	/// <summary>
	/// Tier passed to pickperk. It must be set before pickperk runs because the perk strength and
	/// effectnr depend on it.
	/// </summary>
	int recruitnr;
	int spelarepicks;
	int effectnr;
	/// <summary>
	/// Guard that makes one call to an openteam log routine write a single entry. OnClick resets it
	/// to 0 before each call.
	/// </summary>
	int logonce;
	string logcontent;
	string tacticpref;
	/// <summary>
	/// Runs on every activation, so each showing of the panel gives this tier a fresh candidate and
	/// fresh labels.
	/// </summary>
	private void OnEnable()
	{
		// Cached here so that the hire in OnClick goes to the room that was current when the
		// candidate was shown.
		roomnumber=gamermaster.valuenum1;
		if (recruitnummer==1) {recruitment1();}
		if (recruitnummer==2) {recruitment2();}
		if (recruitnummer==3) {recruitment3();}
		skillandstuff();
	}
	private void recruitment1()
	{
		// With int arguments, Random.Range excludes the upper bound, so rollnumber is 1 to 15.
		// Every value is matched below, so customflag is always assigned.
		rollnumber = Random.Range(1,16);
		// Rolls 1 to 5 each map to one of five fixed flag numbers. Rolls 6 to 15 use the player's
		// own nationality, which gives it a 10 in 15 chance.
		if (rollnumber == 1) {customflag = 1;}
		if (rollnumber == 2) {customflag = 5;}
		if (rollnumber == 3) {customflag = 6;}
		if (rollnumber == 4) {customflag = 9;}
		if (rollnumber == 5) {customflag = 2;}
		if (rollnumber == 6) {customflag = gamerdata.nationality;}
		if (rollnumber == 7) {customflag = gamerdata.nationality;}
		if (rollnumber == 8) {customflag = gamerdata.nationality;}
		if (rollnumber == 9) {customflag = gamerdata.nationality;}
		if (rollnumber == 10) {customflag = gamerdata.nationality;}
		if (rollnumber == 11) {customflag = gamerdata.nationality;}
		if (rollnumber == 12) {customflag = gamerdata.nationality;}
		if (rollnumber == 13) {customflag = gamerdata.nationality;}
		if (rollnumber == 14) {customflag = gamerdata.nationality;}
		if (rollnumber == 15) {customflag = gamerdata.nationality;}
		// flag1 is the number skillandstuff later uses to load this tier's flag texture.
		flag1 = customflag;
		recruitnr=1;
		// Tier 1 salary ranges from 100 to 999, because the maximum is exclusive.
		salarynum1=Random.Range(100,1000);
		// recruitnr is already 1, so pickperk returns the tier-1 strength. The next lines copy its
		// scratch results into the tier-1 fields.
		pickperk();
		perknummer1=effectnr;
		nickname1=pronick;
		perktitel1=perktitel;
		perkeffekt1=perkeffekt;
	}
	private void recruitment2()
	{
		// Same flag roll as recruitment1; only the tier fields and the salary range differ.
		rollnumber = Random.Range(1,16);
		if (rollnumber == 1) {customflag = 1;}
		if (rollnumber == 2) {customflag = 5;}
		if (rollnumber == 3) {customflag = 6;}
		if (rollnumber == 4) {customflag = 9;}
		if (rollnumber == 5) {customflag = 2;}
		if (rollnumber == 6) {customflag = gamerdata.nationality;}
		if (rollnumber == 7) {customflag = gamerdata.nationality;}
		if (rollnumber == 8) {customflag = gamerdata.nationality;}
		if (rollnumber == 9) {customflag = gamerdata.nationality;}
		if (rollnumber == 10) {customflag = gamerdata.nationality;}
		if (rollnumber == 11) {customflag = gamerdata.nationality;}
		if (rollnumber == 12) {customflag = gamerdata.nationality;}
		if (rollnumber == 13) {customflag = gamerdata.nationality;}
		if (rollnumber == 14) {customflag = gamerdata.nationality;}
		if (rollnumber == 15) {customflag = gamerdata.nationality;}
		flag2 = customflag;
		recruitnr=2;
		// Tier 2 salary ranges from 2000 to 4999.
		salarynum2=Random.Range(2000,5000);
		pickperk();
		perknummer2=effectnr;
		nickname2=pronick;
		perktitel2=perktitel;
		perkeffekt2=perkeffekt;
	}
	private void recruitment3()
	{
		rollnumber = Random.Range(1,16);
		if (rollnumber == 1) {customflag = 1;}
		if (rollnumber == 2) {customflag = 5;}
		if (rollnumber == 3) {customflag = 6;}
		if (rollnumber == 4) {customflag = 9;}
		if (rollnumber == 5) {customflag = 2;}
		if (rollnumber == 6) {customflag = gamerdata.nationality;}
		if (rollnumber == 7) {customflag = gamerdata.nationality;}
		if (rollnumber == 8) {customflag = gamerdata.nationality;}
		if (rollnumber == 9) {customflag = gamerdata.nationality;}
		if (rollnumber == 10) {customflag = gamerdata.nationality;}
		if (rollnumber == 11) {customflag = gamerdata.nationality;}
		if (rollnumber == 12) {customflag = gamerdata.nationality;}
		if (rollnumber == 13) {customflag = gamerdata.nationality;}
		if (rollnumber == 14) {customflag = gamerdata.nationality;}
		if (rollnumber == 15) {customflag = gamerdata.nationality;}
		flag3 = customflag;
		recruitnr=3;
		// Tier 3 salary ranges from 6000 to 9999.
		salarynum3=Random.Range(6000,10000);
		pickperk();
		perknummer3=effectnr;
		perktitel3=perktitel;
		perkeffekt3=perkeffekt;
		nickname3=pronick;
	}
	/// <summary>
	/// Completes the candidate for this tier only and pushes it to the labels. It runs after the
	/// recruitment routine, so the perk, salary and flag fields it displays are already set.
	/// </summary>
	private void skillandstuff()
	{
		if (recruitnummer==1) {managername1 = Utils.RandomMaleName();}
		if (recruitnummer==2) {managername2 = Utils.RandomMaleName();}
		if (recruitnummer==3) {managername3 = Utils.RandomMaleName();}
		// The nickname assigned here replaces the one the recruitment routine copied from
		// pickperk, so both the label and the hire use Nicknames.NickName's result.
		if (recruitnummer==1) {nickname1= Nicknames.NickName();}
		if (recruitnummer==2) {nickname2= Nicknames.NickName();}
		if (recruitnummer==3) {nickname3= Nicknames.NickName();}
		// Win counts per tier are 0 to 2, 3 to 8 and 10 to 14, since each upper bound is excluded.
		if (recruitnummer==1) {tourwins1 = Random.Range (0,3);}
		if (recruitnummer==2) {tourwins2 = Random.Range (3,9);}
		if (recruitnummer==3) {tourwins3 = Random.Range (10,15);}
		if (recruitnummer==1) {recruitname1.text = managername1;}
		if (recruitnummer==2) {recruitname2.text = managername2;}
		if (recruitnummer==3) {recruitname3.text = managername3;}
		if (recruitnummer==1) {stats1.text = tourwins1+" tournament wins";}
		if (recruitnummer==2) {stats2.text = tourwins2+" tournament wins";}
		if (recruitnummer==3) {stats3.text = tourwins3+" tournament wins";}
		if (recruitnummer==1) {perk1.text = perktitel1;}
		if (recruitnummer==2) {perk2.text = perktitel2;}
		if (recruitnummer==3) {perk3.text = perktitel3;}
		if (recruitnummer==1) {perkeffect1.text = perkeffekt1;}
		if (recruitnummer==2) {perkeffect2.text = perkeffekt2;}
		if (recruitnummer==3) {perkeffect3.text = perkeffekt3;}
		// For example, a tier-2 salary of 3500 shows as "$3500/month".
		if (recruitnummer==1) {salary1.text = "$"+salarynum1+"/month";}
		if (recruitnummer==2) {salary2.text = "$"+salarynum2+"/month";}
		if (recruitnummer==3) {salary3.text = "$"+salarynum3+"/month";}

		// The flag number selects a texture by name; flag 5, for example, loads Flags/rFlag5 from
		// a Resources folder. A missing asset makes Resources.Load return null, which leaves the
		// texture empty.
		if (recruitnummer==1) {flagtex1.GetComponent<UITexture>().mainTexture=Resources.Load("Flags/rFlag"+flag1,typeof(Texture))as Texture;}
		if (recruitnummer==2) {flagtex2.GetComponent<UITexture>().mainTexture=Resources.Load("Flags/rFlag"+flag2,typeof(Texture))as Texture;}
		if (recruitnummer==3) {flagtex3.GetComponent<UITexture>().mainTexture=Resources.Load("Flags/rFlag"+flag3,typeof(Texture))as Texture;}
	}
	/// <summary>
	/// Chooses a random pro nickname and a random perk for the tier in recruitnr. It leaves them in
	/// pronick, perktitel, perkeffekt and effectnr for the caller to copy.
	/// </summary>
	void pickperk()
	{
		// Value from 1 to 155. Each value has its own name below, so pronick is always assigned.
		spelarepicks= Random.Range(1,156);
		if (spelarepicks==1) {pronick="Ziqos_TheKing";}
		if (spelarepicks==2) {pronick="Adonia";}
		if (spelarepicks==3) {pronick="RelentleZzs";}
		if (spelarepicks==4) {pronick="Reusz";}
		if (spelarepicks==5) {pronick="Notos";}
		if (spelarepicks==6) {pronick="Noramu_mortal";}
		if (spelarepicks==7) {pronick="Adamaz";}
		if (spelarepicks==8) {pronick="LokYa";}
		if (spelarepicks==9) {pronick="BergenstroM";}
		if (spelarepicks==10) {pronick="AnderssoN";}
		if (spelarepicks==11) {pronick="Aetron";}
		if (spelarepicks==12) {pronick="Furiouss";}
		if (spelarepicks==13) {pronick="NilssonTheBest";}
		if (spelarepicks==14) {pronick="NiklassoN";}
		if (spelarepicks==15) {pronick="KarlssoN";}
		if (spelarepicks==16) {pronick="JonssoN";}
		if (spelarepicks==17) {pronick="JohanssoN";}
		if (spelarepicks==18) {pronick="Forszen_71";}
		if (spelarepicks==19) {pronick="JaNsson27";}
		if (spelarepicks==20) {pronick="Moritzo";}
		if (spelarepicks==21) {pronick="Besheras";}
		if (spelarepicks==22) {pronick="StepTwo";}
		if (spelarepicks==23) {pronick="Chico";}
		if (spelarepicks==24) {pronick="Ken_Pwnz";}
		if (spelarepicks==25) {pronick="Stalker";}
		if (spelarepicks==26) {pronick="Robba";}
		if (spelarepicks==27) {pronick="Kiras";}
		if (spelarepicks==28) {pronick="OttoGamer";}
		if (spelarepicks==29) {pronick="NeroMan";}
		if (spelarepicks==30) {pronick="Nitro";}
		if (spelarepicks==31) {pronick="Lappo_25";}
		if (spelarepicks==32) {pronick="Methos";}
		if (spelarepicks==33) {pronick="ZetZ";}
		if (spelarepicks==34) {pronick="PainthePro";}
		if (spelarepicks==35) {pronick="Arosu";}
		if (spelarepicks==36) {pronick="MoonShiner";}
		if (spelarepicks==37) {pronick="Rafazu";}
		if (spelarepicks==38) {pronick="Khanos";}
		if (spelarepicks==39) {pronick="YamZet";}
		if (spelarepicks==40) {pronick="Zyb_tehPro";}
		if (spelarepicks==41) {pronick="Yana";}
		if (spelarepicks==42) {pronick="Kana";}
		if (spelarepicks==43) {pronick="Megator_26";}
		if (spelarepicks==44) {pronick="SeBtheSky86";}
		if (spelarepicks==45) {pronick="SimonZ";}
		if (spelarepicks==46) {pronick="DaveX";}
		if (spelarepicks==47) {pronick="MikePwn";}
		if (spelarepicks==48) {pronick="Zina";}
		if (spelarepicks==49) {pronick="Yesper";}
		if (spelarepicks==50) {pronick="DominatoR";}
		if (spelarepicks==51) {pronick="Snakez";}
		if (spelarepicks==52) {pronick="Pottiz";}
		if (spelarepicks==53) {pronick="Mcenna";}
		if (spelarepicks==54) {pronick="Zidanius";}
		if (spelarepicks==55) {pronick="Apolloz";}
		if (spelarepicks==56) {pronick="Zuqaz";}
		if (spelarepicks==57) {pronick="Niklasu";}
		if (spelarepicks==58) {pronick="Mozart";}
		if (spelarepicks==59) {pronick="MegaManN";}
		if (spelarepicks==60) {pronick="MoonMan";}
		if (spelarepicks==61) {pronick="Adaptor";}
		if (spelarepicks==62) {pronick="FakenZz";}
		if (spelarepicks==63) {pronick="Soulgrinder";}
		if (spelarepicks==64) {pronick="PoisonN";}
		if (spelarepicks==65) {pronick="Cyclonestar";}
		if (spelarepicks==66) {pronick="Zyperius";}
		if (spelarepicks==67) {pronick="Hunterz";}
		if (spelarepicks==68) {pronick="BlueTiger";}
		if (spelarepicks==69) {pronick="PowerhousE";}
		if (spelarepicks==70) {pronick="Michelangelo";}
		if (spelarepicks==71) {pronick="Leonardo";}
		if (spelarepicks==72) {pronick="Breo_LegenD";}
		if (spelarepicks==73) {pronick="Kang";}
		if (spelarepicks==74) {pronick="Nestano";}
		if (spelarepicks==75) {pronick="Pirloz";}
		if (spelarepicks==76) {pronick="Birds";}
		if (spelarepicks==77) {pronick="PredaTor";}
		if (spelarepicks==78) {pronick="Windy";}
		if (spelarepicks==79) {pronick="PunisHeR";}
		if (spelarepicks==80) {pronick="Eos";}
		if (spelarepicks==81) {pronick="DonateLLos";}
		if (spelarepicks==82) {pronick="Spaza";}
		if (spelarepicks==83) {pronick="LuMas";}
		if (spelarepicks==84) {pronick="Lupos";}
		if (spelarepicks==85) {pronick="Striker";}
		if (spelarepicks==86) {pronick="Night";}
		if (spelarepicks==87) {pronick="ShadoW1337";}
		if (spelarepicks==88) {pronick="Epsos";}
		if (spelarepicks==89) {pronick="Wilson";}
		if (spelarepicks==90) {pronick="Behemotz";}
		if (spelarepicks==91) {pronick="RedHunter";}
		if (spelarepicks==92) {pronick="Sareno";}
		if (spelarepicks==93) {pronick="TailSPin";}
		if (spelarepicks==94) {pronick="Kiki";}
		if (spelarepicks==95) {pronick="Apex";}
		if (spelarepicks==96) {pronick="Freus";}
		if (spelarepicks==97) {pronick="PapYro";}
		if (spelarepicks==98) {pronick="SupreMe";}
		if (spelarepicks==99) {pronick="FreddaN";}
		if (spelarepicks==100) {pronick="XeroN";}
		if (spelarepicks==101) {pronick="XoNo";}
		if (spelarepicks==102) {pronick="Yoshe";}
		if (spelarepicks==103) {pronick="CrocO";}
		if (spelarepicks==104) {pronick="ManLee";}
		if (spelarepicks==105) {pronick="Condia";}
		if (spelarepicks==106) {pronick="Wingus_77";}
		if (spelarepicks==107) {pronick="HelmioN";}
		if (spelarepicks==108) {pronick="MinO";}
		if (spelarepicks==109) {pronick="DjShoT";}
		if (spelarepicks==110) {pronick="SirCol";}
		if (spelarepicks==111) {pronick="BeastlY";}
		if (spelarepicks==112) {pronick="SpeedGoD";}
		if (spelarepicks==113) {pronick="AngeL";}
		if (spelarepicks==114) {pronick="DarKie";}
		if (spelarepicks==115) {pronick="FaraNos";}
		if (spelarepicks==116) {pronick="MonsteR";}
		if (spelarepicks==117) {pronick="FeaR";}
		if (spelarepicks==118) {pronick="PaiNe";}
		if (spelarepicks==119) {pronick="Khaotica";}
		if (spelarepicks==120) {pronick="ForcE";}
		if (spelarepicks==121) {pronick="WeakeNn";}
		if (spelarepicks==122) {pronick="DiviuS";}
		if (spelarepicks==123) {pronick="FraGMachine";}
		if (spelarepicks==124) {pronick="BeNN";}
		if (spelarepicks==125) {pronick="FlynnE";}
		if (spelarepicks==126) {pronick="HydrO";}
		if (spelarepicks==127) {pronick="OxzidE";}
		if (spelarepicks==128) {pronick="Kalos";}
		if (spelarepicks==129) {pronick="HyPeN";}
		if (spelarepicks==130) {pronick="Fakenz";}
		if (spelarepicks==131) {pronick="Cordoba";}
		if (spelarepicks==132) {pronick="Cafu";}
		if (spelarepicks==133) {pronick="Domiz";}
		if (spelarepicks==134) {pronick="Kenjiru";}
		if (spelarepicks==135) {pronick="Vesslan";}
		if (spelarepicks==136) {pronick="Hyperius";}
		if (spelarepicks==137) {pronick="Wingmann";}
		if (spelarepicks==138) {pronick="Lassoz";}
		if (spelarepicks==139) {pronick="Yumi";}
		if (spelarepicks==140) {pronick="Adaptiz";}
		if (spelarepicks==141) {pronick="Harukoza";}
		if (spelarepicks==142) {pronick="Beltharz";}
		if (spelarepicks==143) {pronick="JaxXen81";}
		if (spelarepicks==144) {pronick="PwnMike";}
		if (spelarepicks==145) {pronick="VenoM";}
		if (spelarepicks==146) {pronick="Zipman";}
		if (spelarepicks==147) {pronick="Acko";}
		if (spelarepicks==148) {pronick="Bjerson";}
		if (spelarepicks==149) {pronick="Dyrois";}
		if (spelarepicks==150) {pronick="Dagoriz";}
		if (spelarepicks==151) {pronick="FrostmaNn";}
		if (spelarepicks==152) {pronick="maniaKkh";}
		if (spelarepicks==153) {pronick="FakenZor";}
		if (spelarepicks==154) {pronick="Cyclone29";}
		if (spelarepicks==155) {pronick="Soulbinder";}
		// Perk type from 1 to 6. Combined with the tier, it selects one of 18 entries where
		// effectnr equals (type - 1) * 3 + tier; for example, type 4 at tier 2 gives 11, "+20%
		// skill gain".
		int thingz = Random.Range(1,7);
		// Within a type, the title stays the same across tiers while the effect text and effectnr
		// rise with the tier. effectnr is the value that OnClick saves into gamerdata.
		if (thingz==1 && recruitnr==1) {perkeffekt="+10% Morale gain";perktitel="Cheerful";effectnr=1;}
		if (thingz==1 && recruitnr==2) {perkeffekt="+20% Morale gain";perktitel="Cheerful";effectnr=2;}
		if (thingz==1 && recruitnr==3) {perkeffekt="+30% Morale gain";perktitel="Cheerful";effectnr=3;}
		if (thingz==2 && recruitnr==1) {perkeffekt="Tournament win chance +1%";perktitel="Important matches";effectnr=4;}
		if (thingz==2 && recruitnr==2) {perkeffekt="Tournament win chance +2%";perktitel="Important matches";effectnr=5;}
		if (thingz==2 && recruitnr==3) {perkeffekt="Tournament win chance +3%";perktitel="Important matches";effectnr=6;}
		if (thingz==3 && recruitnr==1) {perkeffekt="Performance in tournament +5%";perktitel="Always confident";effectnr=7;}
		if (thingz==3 && recruitnr==2) {perkeffekt="Performance in tournament +10%";perktitel="Always confident";effectnr=8;}
		if (thingz==3 && recruitnr==3) {perkeffekt="Performance in tournament +20%";perktitel="Always confident";effectnr=9;}
		if (thingz==4 && recruitnr==1) {perkeffekt="+10% skill gain";perktitel="Improving skill";effectnr=10;}
		if (thingz==4 && recruitnr==2) {perkeffekt="+20% skill gain";perktitel="Improving skill";effectnr=11;}
		if (thingz==4 && recruitnr==3) {perkeffekt="+30% skill gain";perktitel="Improving skill";effectnr=12;}
		if (thingz==5 && recruitnr==1) {perkeffekt="+10% preparation gain";perktitel="Always prepared";effectnr=13;}
		if (thingz==5 && recruitnr==2) {perkeffekt="+20% preparation gain";perktitel="Always prepared";effectnr=14;}
		if (thingz==5 && recruitnr==3) {perkeffekt="+30% preparation gain";perktitel="Always prepared";effectnr=15;}
		if (thingz==6 && recruitnr==1) {perkeffekt="+10% practice performance";perktitel="Bootcamp boss";effectnr=16;}
		if (thingz==6 && recruitnr==2) {perkeffekt="+20% practice performance";perktitel="Bootcamp boss";effectnr=17;}
		if (thingz==6 && recruitnr==3) {perkeffekt="+30% practice performance";perktitel="Bootcamp boss";effectnr=18;}
	}
	/// <summary>
	/// Hires the candidate rolled on enable into the cached room. It records the salary and perk,
	/// posts news, writes two log entries, clears that room's painting field and refreshes the UI
	/// before deactivating offthis.
	/// </summary>
	void OnClick()
	{
		// Rooms 1 to 5 each take their game name from their own library field. Any other room
		// number leaves esportname unset and skips every room-specific store below.
		if (roomnumber == 1) {esportname=gamerdata.libgame1;}
		if (roomnumber == 2) {esportname=gamerdata.libgame2;}
		if (roomnumber == 3) {esportname=gamerdata.libgame3;}
		if (roomnumber == 4) {esportname=gamerdata.libgame4;}
		if (roomnumber == 5) {esportname=gamerdata.libgame5;}
		if (recruitnummer==1)
		{
			effectnr=perknummer1;
			// Each room keeps salary and perk number in its own pair of gamerdata fields. For
			// example, room 3 with tier 1 writes salarynum1 to knowledgept and the perk number to
			// researchpt.
			if (roomnumber == 1) {gamerdata.skillpt=salarynum1;gamerdata.charismapt=effectnr;}
			if (roomnumber == 2) {gamerdata.mentalpt=salarynum1;gamerdata.intelligencept=effectnr;}
			if (roomnumber == 3) {gamerdata.knowledgept=salarynum1;gamerdata.researchpt=effectnr;}
			if (roomnumber == 4) {gamerdata.researchstep1=salarynum1;gamerdata.luckpt=effectnr;}
			if (roomnumber == 5) {gamerdata.researchstep2=salarynum1;gamerdata.personality=effectnr;}
			// The news title and body differ by tier. The body inserts the name, nickname, salary
			// and game name, for example "$" + salarynum1 + " credits/month".
			newsmaster.content= esportname+" Manager recruited!";
			newsmaster.content2=managername1+" a.ka "+nickname1+" has been recruited as manager.\n\nStaff salary has increased by $"+salarynum1+" credits/month.\n\nThis is his first assignment and he is eager to start coaching "+esportname+".";
		}
		if (recruitnummer==2)
		{
			effectnr=perknummer2;
			// Same room-to-field mapping as tier 1, using the tier-2 salary and perk.
			if (roomnumber == 1) {gamerdata.skillpt=salarynum2;gamerdata.charismapt=effectnr;}
			if (roomnumber == 2) {gamerdata.mentalpt=salarynum2;gamerdata.intelligencept=effectnr;}
			if (roomnumber == 3) {gamerdata.knowledgept=salarynum2;gamerdata.researchpt=effectnr;}
			if (roomnumber == 4) {gamerdata.researchstep1=salarynum2;gamerdata.luckpt=effectnr;}
			if (roomnumber == 5) {gamerdata.researchstep2=salarynum2;gamerdata.personality=effectnr;}
			newsmaster.content= esportname+" Manager hired";
			newsmaster.content2=managername2+" a.ka "+nickname2+" has been hired as manager.\n\nStaff salary has increased by $"+salarynum2+" credits/month.\n\nThis manager has fairly decent reputation in the "+esportname+" community.";
		}
		if (recruitnummer==3)
		{
			effectnr=perknummer3;
			// Same room-to-field mapping again, with the tier-3 values.
			if (roomnumber == 1) {gamerdata.skillpt=salarynum3;gamerdata.charismapt=effectnr;}
			if (roomnumber == 2) {gamerdata.mentalpt=salarynum3;gamerdata.intelligencept=effectnr;}
			if (roomnumber == 3) {gamerdata.knowledgept=salarynum3;gamerdata.researchpt=effectnr;}
			if (roomnumber == 4) {gamerdata.researchstep1=salarynum3;gamerdata.luckpt=effectnr;}
			if (roomnumber == 5) {gamerdata.researchstep2=salarynum3;gamerdata.personality=effectnr;}
			newsmaster.content= "Famous "+esportname+" coach hired!";
			newsmaster.content2=managername3+" a.ka "+nickname3+" has been hired as manager.\n\nStaff salary has increased by $"+salarynum3+" credits/month.\n\nThis manager is a legend in the "+esportname+" community.";
		}
		// Sets two shared gamermaster values to fixed numbers; this class never reads them back.
		gamermaster.incomingnews=65;
		gamermaster.gametrigger=55;
		// Reset before each log write, because every openteam routine writes only while logonce is
		// 0 and then sets it to 1.
		logonce=0;
		// Meeting length from 4 to 9 hours.
		int loghours = Random.Range(4,10);
		if (recruitnummer==1) {logcontent="Manager "+nickname1+" held a "+loghours+" hours long meeting.";}
		if (recruitnummer==2) {logcontent="Manager "+nickname2+" held a "+loghours+" hours long meeting.";}
		if (recruitnummer==3) {logcontent="Manager "+nickname3+" held a "+loghours+" hours long meeting.";}
		// The first log entry goes to the room's own log routine. Room numbers outside 1 to 5 log
		// nothing.
		if (roomnumber == 1) {openteam1log();}
		if (roomnumber == 2) {openteam2log();}
		if (roomnumber == 3) {openteam3log();}
		if (roomnumber == 4) {openteam4log();}
		if (roomnumber == 5) {openteam5log();}
		logonce=0;
		// Seven outcomes, 1 to 7, each with its own phrase, so tacticpref is always assigned.
		int tacticrng = Random.Range(1,8);
		if (tacticrng==1) {tacticpref="a safe mentality.";}
		if (tacticrng==2) {tacticpref="a risky mentality.";}
		if (tacticrng==3) {tacticpref="a balanced mentality.";}
		if (tacticrng==4) {tacticpref="an advanced playstyle.";}
		if (tacticrng==5) {tacticpref="a simple playstyle.";}
		if (tacticrng==6) {tacticpref="an offensive playstyle.";}
		if (tacticrng==7) {tacticpref="a defensive playstyle.";}
		// Overwrites the meeting text, which was already logged. This second entry goes to the
		// same room and lands in the next slot of its rotation.
		logcontent="Manager presented tactics with "+tacticpref;
		if (roomnumber == 1) {openteam1log();}
		if (roomnumber == 2) {openteam2log();}
		if (roomnumber == 3) {openteam3log();}
		if (roomnumber == 4) {openteam4log();}
		if (roomnumber == 5) {openteam5log();}
		// Clears one gamerdata field per room, from painting2 for room 1 up to painting6 for room
		// 5. painting1 is left alone here because it serves as room 5's log counter.
		if (roomnumber == 1) {gamerdata.painting2=0;}
		if (roomnumber == 2) {gamerdata.painting3=0;}
		if (roomnumber == 3) {gamerdata.painting4=0;}
		if (roomnumber == 4) {gamerdata.painting5=0;}
		if (roomnumber == 5) {gamerdata.painting6=0;}
		// Deactivating and reactivating these objects makes Unity call OnDisable and then OnEnable
		// on their scripts, so their setup runs again with the new data.
		reloadroom.SetActive(false);
		reloadroom.SetActive(true);
		reloadui.SetActive(false);
		reloadui.SetActive(true);
		// Done last, after all data is written. If offthis is or contains this object,
		// reactivating it later runs OnEnable and rolls a new candidate.
		offthis.SetActive(false);
	}
	/// <summary>
	/// Appends logcontent to room 1's five-slot rotating log, with gamerdata.microphone2 as the
	/// write position.
	/// </summary>
	void openteam1log()
	{
		// These if blocks are not exclusive: each one raises the counter that the next one tests.
		// Without logonce, a single call would fill every remaining slot.
		if (gamerdata.microphone2==0 && logonce==0)
		{
			gamerdata.neutralgame6=logcontent;
			gamerdata.microphone2+=1;
			logonce=1;
		}
		if (gamerdata.microphone2==1 && logonce==0)
		{
			gamerdata.neutralgame7=logcontent;
			gamerdata.microphone2+=1;
			logonce=1;
		}
		if (gamerdata.microphone2==2 && logonce==0)
		{
			gamerdata.neutralgame8=logcontent;
			gamerdata.microphone2+=1;
			logonce=1;
		}
		if (gamerdata.microphone2==3 && logonce==0)
		{
			gamerdata.neutralgame9=logcontent;
			gamerdata.microphone2+=1;
			logonce=1;
		}
		if (gamerdata.microphone2==4 && logonce==0)
		{
			gamerdata.neutralgame10=logcontent;
			gamerdata.microphone2+=1;
			logonce=1;
		}
		// Once all five slots are filled the counter is 5. The next entry overwrites the first
		// slot and sets the counter to 1, so writes then cycle in order: counter 5 writes slot
		// one, counter 1 writes slot two, and so on. A counter outside 0 to 5 writes nothing.
		if (gamerdata.microphone2==5 && logonce==0)
		{
			gamerdata.neutralgame6=logcontent;
			gamerdata.microphone2=1;
			logonce=1;
		}
	}
	/// <summary>
	/// Same rotation for room 2, with microphone3 as the position and five differently named
	/// gamerdata strings as the slots.
	/// </summary>
	void openteam2log()
	{
		if (gamerdata.microphone3==0 && logonce==0)
		{
			gamerdata.sponsorname=logcontent;
			gamerdata.microphone3+=1;
			logonce=1;
		}
		if (gamerdata.microphone3==1 && logonce==0)
		{
			gamerdata.rolename=logcontent;
			gamerdata.microphone3+=1;
			logonce=1;
		}
		if (gamerdata.microphone3==2 && logonce==0)
		{
			gamerdata.casualname=logcontent;
			gamerdata.microphone3+=1;
			logonce=1;
		}
		if (gamerdata.microphone3==3 && logonce==0)
		{
			gamerdata.friendname=logcontent;
			gamerdata.microphone3+=1;
			logonce=1;
		}
		if (gamerdata.microphone3==4 && logonce==0)
		{
			gamerdata.companyname=logcontent;
			gamerdata.microphone3+=1;
			logonce=1;
		}
		// Wraps the same way: the first slot is overwritten and the counter returns to 1.
		if (gamerdata.microphone3==5 && logonce==0)
		{
			gamerdata.sponsorname=logcontent;
			gamerdata.microphone3=1;
			logonce=1;
		}
	}
	/// <summary>
	/// Same rotation for room 3, with chair2 as the position.
	/// </summary>
	void openteam3log()
	{
		if (gamerdata.chair2==0 && logonce==0)
		{
			gamerdata.contractname=logcontent;
			gamerdata.chair2+=1;
			logonce=1;
		}
		if (gamerdata.chair2==1 && logonce==0)
		{
			gamerdata.vodname1=logcontent;
			gamerdata.chair2+=1;
			logonce=1;
		}
		if (gamerdata.chair2==2 && logonce==0)
		{
			gamerdata.vodname2=logcontent;
			gamerdata.chair2+=1;
			logonce=1;
		}
		if (gamerdata.chair2==3 && logonce==0)
		{
			gamerdata.vodname3=logcontent;
			gamerdata.chair2+=1;
			logonce=1;
		}
		if (gamerdata.chair2==4 && logonce==0)
		{
			gamerdata.vodname4=logcontent;
			gamerdata.chair2+=1;
			logonce=1;
		}
		// Wraps back to the first slot with the counter at 1.
		if (gamerdata.chair2==5 && logonce==0)
		{
			gamerdata.contractname=logcontent;
			gamerdata.chair2=1;
			logonce=1;
		}
	}
	/// <summary>
	/// Same rotation for room 4, with chair3 as the position.
	/// </summary>
	void openteam4log()
	{
		if (gamerdata.chair3==0 && logonce==0)
		{
			gamerdata.vodname5=logcontent;
			gamerdata.chair3+=1;
			logonce=1;
		}
		if (gamerdata.chair3==1 && logonce==0)
		{
			gamerdata.vodname6=logcontent;
			gamerdata.chair3+=1;
			logonce=1;
		}
		if (gamerdata.chair3==2 && logonce==0)
		{
			gamerdata.vodname7=logcontent;
			gamerdata.chair3+=1;
			logonce=1;
		}
		if (gamerdata.chair3==3 && logonce==0)
		{
			gamerdata.vodname8=logcontent;
			gamerdata.chair3+=1;
			logonce=1;
		}
		if (gamerdata.chair3==4 && logonce==0)
		{
			gamerdata.vodname9=logcontent;
			gamerdata.chair3+=1;
			logonce=1;
		}
		// Wraps back to the first slot with the counter at 1.
		if (gamerdata.chair3==5 && logonce==0)
		{
			gamerdata.vodname5=logcontent;
			gamerdata.chair3=1;
			logonce=1;
		}
	}
	/// <summary>
	/// Same rotation for room 5, with painting1 as the position. This is why OnClick's painting
	/// reset skips painting1.
	/// </summary>
	void openteam5log()
	{
		if (gamerdata.painting1==0 && logonce==0)
		{
			gamerdata.vodname10=logcontent;
			gamerdata.painting1+=1;
			logonce=1;
		}
		if (gamerdata.painting1==1 && logonce==0)
		{
			gamerdata.vodgame1=logcontent;
			gamerdata.painting1+=1;
			logonce=1;
		}
		if (gamerdata.painting1==2 && logonce==0)
		{
			gamerdata.vodgame2=logcontent;
			gamerdata.painting1+=1;
			logonce=1;
		}
		if (gamerdata.painting1==3 && logonce==0)
		{
			gamerdata.vodgame3=logcontent;
			gamerdata.painting1+=1;
			logonce=1;
		}
		if (gamerdata.painting1==4 && logonce==0)
		{
			gamerdata.vodgame4=logcontent;
			gamerdata.painting1+=1;
			logonce=1;
		}
		// Wraps as in the other logs: the first slot is overwritten and the counter goes back to
		// 1.
		if (gamerdata.painting1==5 && logonce==0)
		{
			gamerdata.vodname10=logcontent;
			gamerdata.painting1=1;
			logonce=1;
		}
	}
}
