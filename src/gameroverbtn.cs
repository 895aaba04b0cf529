/*
 * Clicking loads the loading scene with loadcontroler set to 2 when gameovernr is 1, or the main
 * menu when it is 2; other values do nothing.
 */
using UnityEngine;

public class gameroverbtn : MonoBehaviour {
	
public int gameovernr;

void OnClick () {


	if(gameovernr==1){
		gamermaster.loadcontroler=2;
		Application.LoadLevel("Loadscreen");
	  }
	
	if(gameovernr==2){
		Application.LoadLevel("mainmenu");
	  }
	

}

}
