/*
 * On click, copies gamermaster.extravaluenum15 into the selected room's salary field, stores
 * stagemaster.mentality as a whole percentage in that room's own field, sets that room's flag to
 * 1, then swaps panels.
 */
using UnityEngine;

public class negotiatebtn : MonoBehaviour {
	public GameObject thisoff;
	public GameObject thison;
	int roomnumber;
	float bonusprocent;
	int convertsalary;

	void OnClick () {
		roomnumber = gamermaster.valuenum1;

		if (roomnumber == 1) {
			gamerdata.neutralrank3 = gamermaster.extravaluenum15;
			// Mentality is scaled by 100 and the int cast truncates toward zero, so 0.857 gives
			// about 85.7 and stores 85.
			bonusprocent = stagemaster.mentality * 100;
			convertsalary = (int)bonusprocent;
			gamerdata.totalvods = convertsalary;
			gamerdata.vodviews4 = 1;
		}

		if (roomnumber == 2) {
			gamerdata.neutralrank4 = gamermaster.extravaluenum15;
			bonusprocent = stagemaster.mentality * 100;
			convertsalary = (int)bonusprocent;
			gamerdata.vodnewup = convertsalary;
			gamerdata.vodviews5 = 1;
		}

		if (roomnumber == 3) {
			gamerdata.neutralrank5 = gamermaster.extravaluenum15;
			bonusprocent = stagemaster.mentality * 100;
			convertsalary = (int)bonusprocent;
			gamerdata.vodviews1 = convertsalary;
			gamerdata.vodviews6 = 1;
		}

		if (roomnumber == 4) {
			gamerdata.neutralrank6 = gamermaster.extravaluenum15;
			bonusprocent = stagemaster.mentality * 100;
			convertsalary = (int)bonusprocent;
			gamerdata.vodviews2 = convertsalary;
			gamerdata.vodviews7 = 1;
		}

		if (roomnumber == 5) {
			gamerdata.neutralrank7 = gamermaster.extravaluenum15;
			bonusprocent = stagemaster.mentality * 100;
			convertsalary = (int)bonusprocent;
			gamerdata.vodviews3 = convertsalary;
			gamerdata.vodviews8 = 1;
		}

		// Panels switch for any room number, even one outside 1 to 5 where nothing was written.
		thison.SetActive (true);
		thisoff.SetActive (false);
	}
}
