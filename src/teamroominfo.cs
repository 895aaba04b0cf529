/*
 * Fills the info panel for the room number in gamermaster.valuenum1 each time it is enabled. It
 * pulls that room's game name, type, bonus, fans, skill, salary and two tournament counts from
 * gamerdata fields chosen by room number. It then loads the game-type icon, maps skill to a
 * world-rank tier and label, and writes everything to the UI labels. The type also decides whether
 * the title and kick button speak of a team or a player.
 */
using UnityEngine;
public class teamroominfo : MonoBehaviour {

	public UILabel titeltext;
	public UILabel gamename;
	public UILabel kickteam;
	public UILabel skillnr;
	public UILabel skilltext;
	public UILabel fansnr;
	public UILabel totaltours;
	public UILabel tourwins;
	public UILabel worldrank;
	public UILabel teamsalary;
	public UILabel teambonus;
	public GameObject esporticon;
	
	int esporttyp;
	int roomnumber;
	int salary;
	int fans;
	int skill;
	int playedtour;
	int wintour;
	int worldranknr;
	int bonus;
	string skilldesc;
	string esportgame;

	void OnEnable()
	{
		// Reset so a room number outside 1 to 5 loads the gametyp0 icon rather than the previous
		// room's type; the other fields are not reset and keep their last values in that case.
		esporttyp = 0;
		roomnumber = gamermaster.valuenum1;
		
		if(roomnumber == 1){esportgame = gamerdata.libgame1;}
		if(roomnumber == 2){esportgame = gamerdata.libgame2;}
		if(roomnumber == 3){esportgame = gamerdata.libgame3;}
		if(roomnumber == 4){esportgame = gamerdata.libgame4;}
		if(roomnumber == 5){esportgame = gamerdata.libgame5;}
		
		if(roomnumber == 1){esporttyp = gamerdata.streamfollowers;}
		if(roomnumber == 2){esporttyp = gamerdata.streamsubs;}
		if(roomnumber == 3){esporttyp = gamerdata.gamesowned;}
		if(roomnumber == 4){esporttyp = gamerdata.neutralowned;}
		if(roomnumber == 5){esporttyp = gamerdata.neutralrank1;}
		
		if(roomnumber ==1){playedtour = gamerdata.popgame10;}
		if(roomnumber ==2){playedtour = gamerdata.popgame11;}
		if(roomnumber ==3){playedtour = gamerdata.popgame12;}
		if(roomnumber ==4){playedtour = gamerdata.popgame13;}
		if(roomnumber ==5){playedtour = gamerdata.popgame14;}
		
		if(roomnumber ==1){wintour = gamerdata.popgame15;}
		if(roomnumber ==2){wintour = gamerdata.gametrends;}
		if(roomnumber ==3){wintour = gamerdata.esportstage;}
		if(roomnumber ==4){wintour = gamerdata.teamcontract;}
		if(roomnumber ==5){wintour = gamerdata.teamsalary;}
		
		// The contract screen reads the same bonus and salary fields per room.
		if(roomnumber == 1){bonus = gamerdata.totalvods;}
		if(roomnumber == 2){bonus = gamerdata.vodnewup;}
		if(roomnumber == 3){bonus = gamerdata.vodviews1;}
		if(roomnumber == 4){bonus = gamerdata.vodviews2;}
		if(roomnumber == 5){bonus = gamerdata.vodviews3;}
		
		if(roomnumber == 1){fans = gamerdata.neutralrank10;}
		if(roomnumber == 2){fans = gamerdata.popgame1;}
		if(roomnumber == 3){fans = gamerdata.popgame2;}
		if(roomnumber == 4){fans = gamerdata.popgame3;}
		if(roomnumber == 5){fans = gamerdata.popgame4;}
		if(roomnumber == 1){skill = gamerdata.popgame5;}
		if(roomnumber == 2){skill = gamerdata.popgame6;}
		if(roomnumber == 3){skill = gamerdata.popgame7;}
		if(roomnumber == 4){skill = gamerdata.popgame8;}
		if(roomnumber == 5){skill = gamerdata.popgame9;}
		if(roomnumber == 1){salary = gamerdata.neutralrank3;}
		if(roomnumber == 2){salary = gamerdata.neutralrank4;}
		if(roomnumber == 3){salary = gamerdata.neutralrank5;}
		if(roomnumber == 4){salary = gamerdata.neutralrank6;}
		if(roomnumber == 5){salary = gamerdata.neutralrank7;}
		
		// The path is built from the type number, e.g. type 3 loads Gametypes/gametyp3 from
		// Resources; if no such texture exists, the cast yields null.
		esporticon.GetComponent<UITexture>().mainTexture = Resources.Load("Gametypes/gametyp"+esporttyp, typeof(Texture)) as Texture;
		
		// The bands are checked in order and do not overlap; e.g. skill 120 falls in 100-149,
		// giving "Top 1000 in the world" and "Semipro". A skill of 0 or below matches none, so
		// worldranknr and skilldesc keep their last values.
		if(skill >= 1 && skill <= 24){worldranknr = 10000;skilldesc = "Amateur";}
		if(skill >= 25 && skill <= 49){worldranknr = 5000;skilldesc = "Amateur";}
		if(skill >= 50 && skill <= 99){worldranknr = 2000;skilldesc = "Semipro";}
		if(skill >= 100 && skill <= 149){worldranknr = 1000;skilldesc = "Semipro";}
		if(skill >= 150 && skill <= 199){worldranknr = 500;skilldesc = "Pro";}
		if(skill >= 200 && skill <= 249){worldranknr = 200;skilldesc = "Pro";}
		if(skill >= 250 && skill <= 299){worldranknr = 100;skilldesc = "Pro";}
		if(skill >= 300 && skill <= 349){worldranknr = 50;skilldesc = "Pro";}
		if(skill >= 350 && skill <= 399){worldranknr = 10;skilldesc = "Pro";}
		if(skill >= 400){worldranknr = 5;skilldesc = "Pro";}
		
		gamename.text = esportgame;
		skillnr.text = ""+skill;
		skilltext.text = skilldesc;
		fansnr.text = ""+fans;
		totaltours.text = ""+playedtour;
		tourwins.text = ""+wintour;
		worldrank.text = "Top "+worldranknr+" in the world";
		teamsalary.text = "$"+salary+"/week";
		// The bonus is shown as a whole percentage, with a line break inside the label text.
		teambonus.text = bonus+"% bonus from\ntournament prizes";
		
		// Types 1, 2, 6 and 8 count as teams and 3, 4, 5 and 7 as single players, the same split
		// the renew button and tournament feed use; other types leave the title and kick labels
		// unchanged.
		if(esporttyp == 1){titeltext.text = "TEAM INFO";kickteam.text = "KICK TEAM";}
		if(esporttyp == 2){titeltext.text = "TEAM INFO";kickteam.text = "KICK TEAM";}
		if(esporttyp == 3){titeltext.text = "PLAYER INFO";kickteam.text = "KICK PLAYER";}
		if(esporttyp == 4){titeltext.text = "PLAYER INFO";kickteam.text = "KICK PLAYER";}
		if(esporttyp == 5){titeltext.text = "PLAYER INFO";kickteam.text = "KICK PLAYER";}
		if(esporttyp == 6){titeltext.text = "TEAM INFO";kickteam.text = "KICK TEAM";}
		if(esporttyp == 7){titeltext.text = "PLAYER INFO";kickteam.text = "KICK PLAYER";}
		if(esporttyp == 8){titeltext.text = "TEAM INFO";kickteam.text = "KICK TEAM";}
	}
	
}
