/*
 * Cancels the team contract, clearing its days and fame. Rolls esportstage back to the start of
 * its band of ten, then hides this window.
 */
using UnityEngine;

public class nocontractbtn : MonoBehaviour {
	public GameObject thisobject;
	private	int esportprogress;
	void OnClick () {
		// remove team contract
		if(gamerdata.teamcontract > 0) {
			// News 26 is sent only if a contract existed.
			gamermaster.incomingnews = 26;
			gamermaster.gametrigger = 55;
		}
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		gamerdata.gamerfame = 0;
		// remove esportstage
		esportprogress = gamerdata.esportstage;
		// For example, stage 27 drops to 20 and 14 drops to 10. Values outside 0 to 30 stay
		// unchanged.
		if(esportprogress >= 0 && esportprogress < 10) {
			gamerdata.esportstage = 0;
		}
		if(esportprogress > 9 && esportprogress < 20) {
			gamerdata.esportstage = 10;
		}
		if(esportprogress > 19 && esportprogress < 31) {
			gamerdata.esportstage = 20;
		}
		thisobject.SetActive(false);
	}
}
