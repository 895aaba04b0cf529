/*
 * Plan types 1 to 3 set speed 0, 1 or 2 and bills 20, 100 or 400. Plan 2 also advances storyline
 * 41 to 42. Any other type changes nothing.
 */
using UnityEngine;

public class internetpickbtn : MonoBehaviour {
	public int internettyp;
	void OnClick () {
		if(internettyp == 1) {
			gamerdata.internetspeed = 0;
			gamerdata.internetbills = 20;
		}
		if(internettyp == 2) {
			gamerdata.internetspeed = 1;
			gamerdata.internetbills = 100;
			if(gamerdata.storyline == 41) {
				gamerdata.storyline = 42;
				gamermaster.storytrigger = 1;
			}
		}
		if(internettyp == 3) {
			gamerdata.internetspeed = 2;
			gamerdata.internetbills = 400;
		}
	}
}
