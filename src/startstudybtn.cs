/*
 * Clicking starts a study only with at least 5 energy, storing studynr in
 * gamermaster.extravaluenum1 and setting startwork on the Character object's gamerchar. Otherwise
 * it sets incomingnews and gametrigger. Either way the window closes.
 */
using UnityEngine;

public class startstudybtn : MonoBehaviour {

public int studynr;
gamerchar mygamerscript;
GameObject gamer;
public GameObject thiswindow;

	void OnClick(){

	if(gamerdata.curenergy<5){
		gamermaster.incomingnews=5;//energy
		gamermaster.gametrigger=55;
		thiswindow.SetActive(false);
		

	}
	if(gamerdata.curenergy>4){
		gamermaster.extravaluenum1=studynr;
		gamer = GameObject.Find("Character");
   		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.startwork=true;
		thiswindow.SetActive(false);

	}

}
}
