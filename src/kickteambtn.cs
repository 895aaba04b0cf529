/*
 * On click, picks the salary for the selected room and either opens the kick confirmation panel,
 * when credits cover it, or posts the salary as news and sets gamermaster's news and trigger
 * codes.
 */
using UnityEngine;

public class kickteambtn : MonoBehaviour {
	int roomnumber;
	int salary;
	public GameObject thisoff;
	public GameObject confirmkick;

	void OnClick () {
		roomnumber = gamermaster.valuenum1;

		// A room number outside 1 to 5 keeps the salary from the previous click, zero at first.
		if (roomnumber == 1) {
			salary = gamerdata.neutralrank3;
		}

		if (roomnumber == 2) {
			salary = gamerdata.neutralrank4;
		}

		if (roomnumber == 3) {
			salary = gamerdata.neutralrank5;
		}

		if (roomnumber == 4) {
			salary = gamerdata.neutralrank6;
		}

		if (roomnumber == 5) {
			salary = gamerdata.neutralrank7;
		}

		if (gamerdata.credits>=salary) {
			thisoff.SetActive (false);
			confirmkick.SetActive (true);
		}

		if (gamerdata.credits<salary) {
			newsmaster.content = "" + salary;
			gamermaster.incomingnews = 59;
			gamermaster.gametrigger = 55;
		}
	}
}
