/*
 * Buys one service if credits cover its cost: sets that service's gamerdata flag, deducts the
 * cost, shows startservice and hides this window. Opening the window advances storyline 34 to 35.
 */
using UnityEngine;

public class buyservicebtn : MonoBehaviour {
	public int productid;
	public int costs;
	public GameObject thiswindow;
	public GameObject startservice;
	void OnEnable () {
		if(gamerdata.storyline == 34) {
			gamerdata.storyline = 35;
			gamermaster.storytrigger = 1;
		}
	}
	void OnClick () {
		// For integers this means credits >= costs; for example, costs 50 needs at least 50
		// credits.
		if(gamerdata.credits > (costs - 1)) {
			if(productid == 1) { // pick repair
				gamerdata.repairfloor = 1;
			}
			if(productid == 2) { // pick cleanroom
				gamerdata.cleanroom = 1;
				if(gamerdata.storyline == 35) {
					gamerdata.storyline = 36;
					gamermaster.storytrigger = 1;
				}
			}
			if(productid == 3){ // pick rats despawn
				gamerdata.ratsdespawn = 1;
			}
			gamerdata.credits = gamerdata.credits - costs;
			startservice.SetActive(true);
			thiswindow.SetActive(false);
		}
	}
}
