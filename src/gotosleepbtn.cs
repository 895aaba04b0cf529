/*
 * Click handler that advances storyline 5 to 6, snaps Menu to y 750 with a zero-duration tween,
 * swaps the menu buttons and sets gotosleep on the Character's gamerchar.
 */
using UnityEngine;

public class gotosleepbtn : MonoBehaviour {
	public GameObject Menu;
	public GameObject Gamemenudown;
	public GameObject Gamemenuup;

	private gamerchar mygamerscript;
	private GameObject gamer;

	private void OnClick (){
		if (gamerdata.storyline == 5)
		{
			gamerdata.storyline = 6;
			gamermaster.storytrigger = 1;
		}
		TweenPosition.Begin(Menu.gameObject, 0f, new Vector3(0f, 750f, 0f));
		Gamemenudown.SetActive(true);
		Gamemenuup.SetActive(false);
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.gotosleep = true;
	}
}
