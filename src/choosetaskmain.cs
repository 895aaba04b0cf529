/*
 * Shows at most one of four panels when enabled, chosen by gamermaster.extravaluenum1: 1 is
 * expand, 2 recruit, 3 tours, 4 promo.
 */
using UnityEngine;

public class choosetaskmain : MonoBehaviour {

	public GameObject expand;
	public GameObject recruit;
	public GameObject tours;
	public GameObject promo;
	
	private int assignnr;
	
	void OnEnable () {

		// All four are hidden first, so any other value, such as 0 or 5, leaves none visible.
		expand.SetActive (false);
		recruit.SetActive (false);
		tours.SetActive (false);
		promo.SetActive (false);

		assignnr = gamermaster.extravaluenum1;

		if(assignnr == 1) {
			expand.SetActive(true);
		}

		if(assignnr == 2) {
			recruit.SetActive(true);
		}

		if(assignnr == 3) {
			tours.SetActive(true);
		}

		if(assignnr == 4) {
			promo.SetActive(true);
		}

	}

}
