/*
 * Starts work only with at least 5 energy, by setting startwork on the gamerchar component of the
 * object named Character; below 5 it posts news value 5 instead. Either way the window closes.
 */
using UnityEngine;

public class startworkbtn : MonoBehaviour {

	private gamerchar mygamerscript;

	private GameObject gamer;

public GameObject thiswindow;

	void OnClick () {
		if (gamerdata.curenergy < 5){
			gamermaster.incomingnews = 5;
			gamermaster.gametrigger = 55;
			thiswindow.SetActive(false);
		}

		if (gamerdata.curenergy > 4){
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.startwork = true;
		thiswindow.SetActive(false);
		}
	}
}
