/*
 * Click handler for a genre button: it stores the button's picknr as the chosen esport, puts the
 * genre name in newsmaster.content, sets gamermaster.valuenum1 and moves from this window to the
 * next.
 */
using UnityEngine;

public class selectesportbtn : MonoBehaviour {
public int picknr;

public GameObject thiswindow; 
public GameObject nextwindow; 
     /// <summary>
     /// valuenum1 falls from 5 for picks 1 and 2 down to 1 for pick 8. Other picks change neither
     /// value but still switch windows.
     /// </summary>
     void OnClick () {
		gamerdata.gamepick1 = picknr;
		if (gamerdata.gamepick1 == 1) {
		newsmaster.content = "MOBA";
		gamermaster.valuenum1 = 5;
		}
		if (gamerdata.gamepick1 == 2) {
		newsmaster.content = "FPS";
		gamermaster.valuenum1 = 5;
		}
		if (gamerdata.gamepick1 == 3) {
		newsmaster.content = "CARDS";
		gamermaster.valuenum1 = 4;
		}
		if (gamerdata.gamepick1 == 4) {
		newsmaster.content = "RTS";
		gamermaster.valuenum1 = 4;
		}
		if (gamerdata.gamepick1 == 5) {
		newsmaster.content = "FIGHTING";
		gamermaster.valuenum1 = 3;
		}
		if (gamerdata.gamepick1 == 6) {
		newsmaster.content = "MMO";
		gamermaster.valuenum1 = 3;
		}
		if (gamerdata.gamepick1 == 7) {
		newsmaster.content = "RACING";
		gamermaster.valuenum1 = 2;
		}
		if (gamerdata.gamepick1 == 8) {
		newsmaster.content = "SPORTS";
		gamermaster.valuenum1 = 1;
		}
		
		nextwindow.SetActive(true);
		thiswindow.SetActive (false);
    }
}
