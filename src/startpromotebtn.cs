/*
 * Sets startwork on the Character object's gamerchar when energy is at least 20, after storing
 * promotenr in extravaluenum1 and controller 1. Below 20 it queues news 33 instead. Both paths
 * close the window.
 */
using UnityEngine;

public class startpromotebtn : MonoBehaviour {
	public int promotenr;
	private	gamerchar mygamerscript;
	private GameObject gamer;
	public GameObject thiswindow;
	void OnEnable () {
		if(gamerdata.storyline == 32) {
			gamerdata.storyline = 33;
			gamermaster.storytrigger = 1;
		}
	}
	void OnClick () {
		// Exactly one branch runs, split at 20 energy.
		if(gamerdata.curenergy < 20) {
			gamermaster.incomingnews = 33;
			gamermaster.gametrigger = 55; // active GameTrigger_55
			thiswindow.SetActive(false);
		}
		if(gamerdata.curenergy > 19) {
			gamermaster.controllerpick = 1;
			gamermaster.extravaluenum1 = promotenr;
			gamer = GameObject.Find("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();
			mygamerscript.startwork = true;
			thiswindow.SetActive(false);
		}
	}
}
