/*
 * Decides on enable whether spotsready or nospots is shown by checking five pairs of gamerdata
 * values. A pair counts as an open spot when its stage value is exactly zero and its number value
 * is positive.
 */
using UnityEngine;

public class lookforrecmain : MonoBehaviour {
	
	public GameObject spotsready;
	public GameObject nospots;

	private int esportnumber1;
	private int esportnumber2;
	private int esportnumber3;
	private int esportnumber4;
	private int esportnumber5;
	
	private int esportstage1;
	private int esportstage2;
	private int esportstage3;
	private int esportstage4;
	private int esportstage5;
	
	private int checkspots;
	
	void OnEnable () {

		// Reset on each enable so a result from an earlier showing cannot carry over.
		checkspots = 0;

		spotsready.SetActive (false);
		nospots.SetActive (false);

		esportnumber1 = gamerdata.streamfollowers;
		esportnumber2 = gamerdata.streamsubs;
		esportnumber3 = gamerdata.gamesowned;
		esportnumber4 = gamerdata.neutralowned;
		esportnumber5 = gamerdata.neutralrank1;
		
		esportstage1 = gamerdata.rankpoint;
		esportstage2 = gamerdata.rankonegamer;
		esportstage3 = gamerdata.drinkbills;
		esportstage4 = gamerdata.foodbills;
		esportstage5 = gamerdata.streamviews;

		// Example: rankpoint 0 with streamfollowers 3 sets checkspots to 1, while rankpoint 2 or
		// streamfollowers 0 skips this pair.
		if(esportstage1 == 0 && esportnumber1 > 0) {
			checkspots = 1;
		}
		
		if(esportstage2 == 0 && esportnumber2 > 0) {
			checkspots = 1;
		}
		
		if(esportstage3 == 0 && esportnumber3 > 0) {
			checkspots = 1;
		}
		
		if(esportstage4 == 0 && esportnumber4 > 0) {
			checkspots = 1;
		}
		
		if(esportstage5 == 0 && esportnumber5 > 0) {
			checkspots = 1;
		}

		// checkspots is only ever 0 or 1, so exactly one of the two objects ends up active.
		if(checkspots == 0) {
			nospots.SetActive(true);
		}

		if(checkspots == 1) {
			spotsready.SetActive(true);
		}
	}
	
}
