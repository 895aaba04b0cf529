/*
 * On click, sets team days to three, advances story step 37 to 38, posts news and hides the
 * window.
 */
using UnityEngine;

public class findteambtn : MonoBehaviour {
	public GameObject thiswindow;

	//按下按钮
	void OnClick(){
		gamerdata.teamdays = 3;
		
		if(gamerdata.storyline == 37)
		{
			gamerdata.storyline = 38;
			gamermaster.storytrigger = 1;
		}
		
		gamermaster.incomingnews = 25;
		gamermaster.gametrigger = 55;
		
		
		
		
		
		thiswindow.SetActive(false);
		
		
	}
}
