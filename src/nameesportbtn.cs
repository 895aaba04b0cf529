/*
 * Saves the name typed into a UIInput as the player's new esport title, announces it as news and
 * files it in the next library slot. The click raises gamerdata.gamesowned by one and uses the new
 * count to choose which popgameN and libgameN pair to fill, with esportlib set to that slot
 * number. The slot's popularity comes from whatever gamermaster.valuenum1 holds at click time.
 */
using UnityEngine;

public class nameesportbtn : MonoBehaviour {
	public UILabel esportx;
	public GameObject thiswindow;
	public Component myInputField;
	private string esportname;

	void OnClick(){
		// The header label is set from gamepick1 values 1 to 8, and any other value leaves its
		// text unchanged.
		if(gamerdata.gamepick1==1){esportx.text="NAME MOBA";}
		if(gamerdata.gamepick1==2){esportx.text="NAME FPS";}
		if(gamerdata.gamepick1==3){esportx.text="NAME CARDS";}
		if(gamerdata.gamepick1==4){esportx.text="NAME RTS";}
		if(gamerdata.gamepick1==5){esportx.text="NAME FIGHTING";}
		if(gamerdata.gamepick1==6){esportx.text="NAME MMO";}
		if(gamerdata.gamepick1==7){esportx.text="NAME RACING";}
		if(gamerdata.gamepick1==8){esportx.text="NAME SPORTS";}
		esportname = myInputField.GetComponent<UIInput>().value;
		gamerdata.esportname = esportname;
		// libgame slots are copied from newsmaster.content below, so this assignment must come
		// before the slot checks.
		newsmaster.content = esportname;
		gamermaster.incomingnews = 8;
		gamermaster.gametrigger = 55;
		gamerdata.gamesowned = gamerdata.gamesowned+1;
		// Slots run from 1 to 15: the first owned game fills popgame1 and libgame1, the second
		// fills slot 2, and so on; from a sixteenth game on, the count still rises but no slot or
		// esportlib changes.
		if(gamerdata.gamesowned==1){
			gamerdata.popgame1 = gamermaster.valuenum1;
			gamerdata.libgame1 = newsmaster.content;
			gamerdata.esportlib = 1;
		}
		if(gamerdata.gamesowned==2){
			gamerdata.popgame2 = gamermaster.valuenum1;
			gamerdata.libgame2 = newsmaster.content;
			gamerdata.esportlib = 2;
		}
		if(gamerdata.gamesowned==3){
			gamerdata.popgame3 = gamermaster.valuenum1;
			gamerdata.libgame3 = newsmaster.content;
			gamerdata.esportlib = 3;
		}
		if(gamerdata.gamesowned==4){
			gamerdata.popgame4 = gamermaster.valuenum1;
			gamerdata.libgame4 = newsmaster.content;
			gamerdata.esportlib = 4;
		}
		if(gamerdata.gamesowned==5){
			gamerdata.popgame5 = gamermaster.valuenum1;
			gamerdata.libgame5 = newsmaster.content;
			gamerdata.esportlib = 5;
		}
		if(gamerdata.gamesowned==6){
			gamerdata.popgame6 = gamermaster.valuenum1;
			gamerdata.libgame6 = newsmaster.content;
			gamerdata.esportlib = 6;
		}
		if(gamerdata.gamesowned==7){
			gamerdata.popgame7 = gamermaster.valuenum1;
			gamerdata.libgame7 = newsmaster.content;
			gamerdata.esportlib = 7;
		}
		if(gamerdata.gamesowned==8){
			gamerdata.popgame8 = gamermaster.valuenum1;
			gamerdata.libgame8 = newsmaster.content;
			gamerdata.esportlib = 8;
		}
		if(gamerdata.gamesowned==9){
			gamerdata.popgame9 = gamermaster.valuenum1;
			gamerdata.libgame9 = newsmaster.content;
			gamerdata.esportlib = 9;
		}
		if(gamerdata.gamesowned==10){
			gamerdata.popgame10 = gamermaster.valuenum1;
			gamerdata.libgame10 = newsmaster.content;
			gamerdata.esportlib = 10;
		}
		if(gamerdata.gamesowned==11){
			gamerdata.popgame11 = gamermaster.valuenum1;
			gamerdata.libgame11 = newsmaster.content;
			gamerdata.esportlib = 11;
		}
		if(gamerdata.gamesowned==12){
			gamerdata.popgame12 = gamermaster.valuenum1;
			gamerdata.libgame12 = newsmaster.content;
			gamerdata.esportlib = 12;
		}
		if(gamerdata.gamesowned==13){
			gamerdata.popgame13 = gamermaster.valuenum1;
			gamerdata.libgame13 = newsmaster.content;
			gamerdata.esportlib = 13;
		}
		if(gamerdata.gamesowned==14){
			gamerdata.popgame14 = gamermaster.valuenum1;
			gamerdata.libgame14 = newsmaster.content;
			gamerdata.esportlib = 14;
		}
		if(gamerdata.gamesowned==15){
			gamerdata.popgame15 = gamermaster.valuenum1;
			gamerdata.libgame15 = newsmaster.content;
			gamerdata.esportlib = 15;
		}
		// At storyline step 4, this naming moves the story to step 5, sets energy to 15 and raises
		// storytrigger before the window closes.
		if(gamerdata.storyline==4){gamerdata.curenergy = 15;gamerdata.storyline = 5;gamermaster.storytrigger = 1;}
		thiswindow.SetActive (false);
	}
}
