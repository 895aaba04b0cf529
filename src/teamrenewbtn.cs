/*
 * Handles the renew button for the room number in gamermaster.valuenum1: it reads that room's game
 * type and contract state, turns the type into "team" or "player", and either swaps to the
 * negotiation panel (state 0) or posts news 61 with game trigger 55 (state 1); any other state
 * does nothing.
 */
using UnityEngine;
public class teamrenewbtn : MonoBehaviour {

	int roomnumber;
	int contractnr;
	int esporttyp;
	string contractholder;

	public GameObject thisoff;
	public GameObject gonegotiate;
	
	void OnClick()
	{
		roomnumber = gamermaster.valuenum1;
		if(roomnumber == 1){esporttyp = gamerdata.streamfollowers;}
		if(roomnumber == 2){esporttyp = gamerdata.streamsubs;}
		if(roomnumber == 3){esporttyp = gamerdata.gamesowned;}
		if(roomnumber == 4){esporttyp = gamerdata.neutralowned;}
		if(roomnumber == 5){esporttyp = gamerdata.neutralrank1;}
		if(roomnumber == 1){contractnr = gamerdata.vodviews4;}
		if(roomnumber == 2){contractnr = gamerdata.vodviews5;}
		if(roomnumber == 3){contractnr = gamerdata.vodviews6;}
		if(roomnumber == 4){contractnr = gamerdata.vodviews7;}
		if(roomnumber == 5){contractnr = gamerdata.vodviews8;}
		
		// Types outside 1 to 8 leave contractholder as set on an earlier click, or null on the
		// first one.
		if(esporttyp == 1){contractholder = "team";}
		if(esporttyp == 2){contractholder = "team";}
		if(esporttyp == 3){contractholder = "player";}
		if(esporttyp == 4){contractholder = "player";}
		if(esporttyp == 5){contractholder = "player";}
		if(esporttyp == 6){contractholder = "team";}
		if(esporttyp == 7){contractholder = "player";}
		if(esporttyp == 8){contractholder = "team";}
		
		if(contractnr == 0){thisoff.SetActive(false);gonegotiate.SetActive(true);}
		if(contractnr == 1){newsmaster.content = contractholder;gamermaster.incomingnews = 61;gamermaster.gametrigger = 55;}
	}
	
}
