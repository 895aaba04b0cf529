/*
 * Sells one game for credits when its button is clicked. gameknapp selects one of eight branches,
 * each with its own price and title. An affordable branch deducts the price, puts the title in
 * newsmaster.content, records it through addgametolib and writes the price as text to
 * newsmaster.content2. The purchase also updates shared static state in gamerdata and gamermaster
 * and closes the window.
 */
using UnityEngine;

public class buygamebtn : MonoBehaviour {
	public int gameknapp;
	public GameObject thiswindow;


	void OnClick () {
		// Each test compares credits with the price minus one, so exactly the price is enough: 9
		// credits buys game 1 and leaves 0. With too few credits nothing changes and the window
		// stays open.
		if (gameknapp == 1 && gamerdata.credits > 8){
			// The title must be set before addgametolib runs, because that method copies
			// newsmaster.content into the library slot.
			newsmaster.content = newsmaster.content11;
			gamerdata.credits -= 9;
			addgametolib();
			newsmaster.content2 = "9";
		}
		if (gameknapp == 2 && gamerdata.credits > 14){
			newsmaster.content = newsmaster.content12;
			gamerdata.credits -= 15;
			addgametolib();
			newsmaster.content2 = "15";
		}
		if (gameknapp == 3 && gamerdata.credits > 18){
			newsmaster.content = newsmaster.content13;
			gamerdata.credits -= 19;
			addgametolib();
			newsmaster.content2 = "19";
		}
		if (gameknapp == 4 && gamerdata.credits > 18){
			newsmaster.content = newsmaster.content14;
			gamerdata.credits -= 19;
			addgametolib();
			newsmaster.content2 = "19";
		}
		if (gameknapp == 5 && gamerdata.credits > 58){
			newsmaster.content = newsmaster.content15;
			gamerdata.credits -= 59;
			addgametolib();
			newsmaster.content2 = "59";
		}
		if (gameknapp == 6 && gamerdata.credits > 38){
			newsmaster.content = newsmaster.content16;
			gamerdata.credits -= 39;
			addgametolib();
			newsmaster.content2 = "39";
		}
		if (gameknapp == 7 && gamerdata.credits > 28){
			newsmaster.content = newsmaster.content17;
			gamerdata.credits -= 29;
			addgametolib();
			newsmaster.content2 = "29";
		}
		if (gameknapp == 8 && gamerdata.credits > 28){
			newsmaster.content = newsmaster.content18;
			gamerdata.credits -= 29;
			addgametolib();
			newsmaster.content2 = "29";
		}


	}

	private void addgametolib () {

		gamermaster.valuenum1 = 5;
		// Incrementing first makes the new count the slot number: with 2 games owned, this
		// purchase fills popgame3 and libgame3.
		gamerdata.gamesowned ++;
		if (gamerdata.gamesowned == 1){
			gamerdata.popgame1 = gamermaster.valuenum1;
			gamerdata.libgame1 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 2){
			gamerdata.popgame2 = gamermaster.valuenum1;
			gamerdata.libgame2 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 3){
			gamerdata.popgame3 = gamermaster.valuenum1;
			gamerdata.libgame3 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 4){
			gamerdata.popgame4 = gamermaster.valuenum1;
			gamerdata.libgame4 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 5){
			gamerdata.popgame5 = gamermaster.valuenum1;
			gamerdata.libgame5 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 6){
			gamerdata.popgame6 = gamermaster.valuenum1;
			gamerdata.libgame6 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 7){
			gamerdata.popgame7 = gamermaster.valuenum1;
			gamerdata.libgame7 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 8){
			gamerdata.popgame8 = gamermaster.valuenum1;
			gamerdata.libgame8 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 9){
			gamerdata.popgame9 = gamermaster.valuenum1;
			gamerdata.libgame9 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 10){
			gamerdata.popgame10 = gamermaster.valuenum1;
			gamerdata.libgame10 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 11){
			gamerdata.popgame11 = gamermaster.valuenum1;
			gamerdata.libgame11 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 12){
			gamerdata.popgame12 = gamermaster.valuenum1;
			gamerdata.libgame12 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 13){
			gamerdata.popgame13 = gamermaster.valuenum1;
			gamerdata.libgame13 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 14){
			gamerdata.popgame14 = gamermaster.valuenum1;
			gamerdata.libgame14 = newsmaster.content;
		}
		if (gamerdata.gamesowned == 15){
			gamerdata.popgame15 = gamermaster.valuenum1;
			gamerdata.libgame15 = newsmaster.content;
		}

		gamermaster.incomingnews = 16;
		gamermaster.gametrigger = 55;


		// Only a player at storyline 14 advances, to 15, with storytrigger set to 1; every other
		// storyline value is left unchanged.
		if (gamerdata.storyline == 14){
			gamerdata.storyline = 15;
			gamermaster.storytrigger = 1;
			}

		// The window closes here rather than in OnClick, so it only closes after a purchase goes
		// through.
		thiswindow.SetActive(false);

		
	}
}
