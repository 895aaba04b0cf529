/*
 * Closes the game menu on click. With energy of at least 10 it opens research. Below 10 it queues
 * news 30 through game trigger 55 instead.
 */
using UnityEngine;

public class goresearchbtn : MonoBehaviour {
	public GameObject Menu;
	public GameObject Gamemenudown;
	public GameObject Gamemenuup;
	public GameObject researchmain;
	void OnClick () {
		if(gamerdata.curenergy < 10) {
			gamermaster.incomingnews = 30;
			gamermaster.gametrigger = 55;
			TweenPosition.Begin(Menu.gameObject,0,new Vector3(0 , 750, 0));
			Gamemenudown.SetActive(true);
			Gamemenuup.SetActive(false);
		}
		// Exactly one of the two branches runs, split at 10 energy.
		if(gamerdata.curenergy > 9) {
			TweenPosition.Begin(Menu.gameObject,0,new Vector3(0 , 750, 0));
			Gamemenudown.SetActive(true);
			Gamemenuup.SetActive(false);
			researchmain.SetActive(true);
		}
	}
}
