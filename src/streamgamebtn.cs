/*
 * Handles picking a game to stream. The inspector-set gamenumber selects one of fifteen library
 * slots in gamerdata; that slot's title goes into newsmaster.content and its popularity into
 * gamermaster.valuenum1. It then flags whether the slot is the esports one, builds a boosted value
 * in valuenum2, scores the title against the three top games into valuenum4, and swaps the
 * thison/thisoff objects.
 */
using UnityEngine;

public class streamgamebtn : MonoBehaviour {
	
	public int gamenumber;
	public GameObject thisoff;
	public GameObject thison;
	
	void OnClick () {
		
		// Defaults to 1 and becomes 2 only if gamenumber equals gamerdata.esportlib.
		gamermaster.valuenum15 = 1;
		
		// A gamenumber outside 1 to 15 changes neither field, so content and valuenum1 keep their
		// earlier values, and the steps below use those values.
		if (gamenumber == 1) {
			newsmaster.content = gamerdata.libgame1;
			gamermaster.valuenum1 = gamerdata.popgame1;
		}
		if (gamenumber == 2) {
			newsmaster.content = gamerdata.libgame2;
			gamermaster.valuenum1 = gamerdata.popgame2;
		}
		if (gamenumber == 3) {
			newsmaster.content = gamerdata.libgame3;
			gamermaster.valuenum1 = gamerdata.popgame3;
		}
		if (gamenumber == 4) {
			newsmaster.content = gamerdata.libgame4;
			gamermaster.valuenum1 = gamerdata.popgame4;
		}
		if (gamenumber == 5) {
			newsmaster.content = gamerdata.libgame5;
			gamermaster.valuenum1 = gamerdata.popgame5;
		}
		if (gamenumber == 6) {
			newsmaster.content = gamerdata.libgame6;
			gamermaster.valuenum1 = gamerdata.popgame6;
		}
		if (gamenumber == 7) {
			newsmaster.content = gamerdata.libgame7;
			gamermaster.valuenum1 = gamerdata.popgame7;
		}
		if (gamenumber == 8) {
			newsmaster.content = gamerdata.libgame8;
			gamermaster.valuenum1 = gamerdata.popgame8;
		}
		if (gamenumber == 9) {
			newsmaster.content = gamerdata.libgame9;
			gamermaster.valuenum1 = gamerdata.popgame9;
		}
		if (gamenumber == 10) {
			newsmaster.content = gamerdata.libgame10;
			gamermaster.valuenum1 = gamerdata.popgame10;
		}
		if (gamenumber == 11) {
			newsmaster.content = gamerdata.libgame11;
			gamermaster.valuenum1 = gamerdata.popgame11;
		}
		if (gamenumber == 12) {
			newsmaster.content = gamerdata.libgame12;
			gamermaster.valuenum1 = gamerdata.popgame12;
		}
		if (gamenumber == 13) {
			newsmaster.content = gamerdata.libgame13;
			gamermaster.valuenum1 = gamerdata.popgame13;
		}
		if (gamenumber == 14) {
			newsmaster.content = gamerdata.libgame14;
			gamermaster.valuenum1 = gamerdata.popgame14;
		}
		if (gamenumber == 15) {
			newsmaster.content = gamerdata.libgame15;
			gamermaster.valuenum1 = gamerdata.popgame15;
		}
		
		if (gamenumber == gamerdata.esportlib)
		{
			gamermaster.valuenum15 = 2;
		}
		
		// valuenum2 is popularity plus extradataslot2, for example 30 + 5 = 35; valuenum1 itself
		// stays unchanged.
		gamermaster.valuenum2 = gamermaster.valuenum1;
		gamermaster.valuenum2 = (gamermaster.valuenum2 + gamerdata.extradataslot2);
		
		// Checked in order, so a game matching several top slots gets the last match (topgame3
		// gives 6). With no match, valuenum4 stays -1.
		gamermaster.valuenum4 = -1;
		if (gamerdata.topgame1 == newsmaster.content) {
			gamermaster.valuenum4 = 10;
		}
		        
		if (gamerdata.topgame2 == newsmaster.content) {
			gamermaster.valuenum4 = 8;
		}
		
		if (gamerdata.topgame3 == newsmaster.content) {
			gamermaster.valuenum4 = 6;
		}
		
		// thison is shown before thisoff is hidden.
		thison.SetActive(true);
		thisoff.SetActive(false);
    }
	
}
