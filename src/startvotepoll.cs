/*
 * Stores 3 in extravaluenum1 and controller 1, sets startwork on the Character object's gamerchar,
 * then closes this window.
 */
using UnityEngine;

public class startvotepoll : MonoBehaviour {
	private	gamerchar mygamerscript;
	private GameObject gamer;
	public GameObject thiswindow;
	void OnClick () {
		gamermaster.extravaluenum1 = 3; // votes
		gamermaster.controllerpick = 1; // Normal
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.startwork = true;
		thiswindow.SetActive(false);
	}
}
