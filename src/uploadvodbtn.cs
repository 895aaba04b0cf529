/*
 * Stores an uploaded video in ten numbered gamerdata slots, using totalvods as the count of filled
 * slots. The name comes from newsmaster.content8, the game from newsmaster.content, and views
 * start at zero. It then resets extradataslot4, sets gamermaster triggers and closes the window.
 */
using UnityEngine;

public class uploadvodbtn : MonoBehaviour {

public GameObject closethis;
private string vodname;
private string vodgame;
private int once = 0;
private int viewcount = 0;

	void OnClick () {
		// once is reset on each click because it is a field and still holds 1 from the previous
		// upload.
		once = 0;
		viewcount = 0;
		vodname = newsmaster.content8;
		vodgame = newsmaster.content;
		gamerdata.casualname = newsmaster.content8;
		// Each branch increments totalvods, so without once the next branch would also match and
		// fill every following slot in one click. With totalvods 3, slot 4 is filled and once
		// blocks slot 5.
		if (gamerdata.totalvods == 0 && once == 0){
			gamerdata.vodname1 = vodname;
			gamerdata.vodgame1 = vodgame;
			gamerdata.vodviews1 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 1 && once == 0){
			gamerdata.vodname2 = vodname;
			gamerdata.vodgame2 = vodgame;
			gamerdata.vodviews2 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 2 && once == 0){
			gamerdata.vodname3 = vodname;
			gamerdata.vodgame3 = vodgame;
			gamerdata.vodviews3 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 3 && once == 0){
			gamerdata.vodname4 = vodname;
			gamerdata.vodgame4 = vodgame;
			gamerdata.vodviews4 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 4 && once == 0){
			gamerdata.vodname5 = vodname;
			gamerdata.vodgame5 = vodgame;
			gamerdata.vodviews5 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 5 && once == 0){
			gamerdata.vodname6 = vodname;
			gamerdata.vodgame6 = vodgame;
			gamerdata.vodviews6 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 6 && once == 0){
			gamerdata.vodname7 = vodname;
			gamerdata.vodgame7 = vodgame;
			gamerdata.vodviews7 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 7 && once == 0){
			gamerdata.vodname8 = vodname;
			gamerdata.vodgame8 = vodgame;
			gamerdata.vodviews8 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 8 && once == 0){
			gamerdata.vodname9 = vodname;
			gamerdata.vodgame9 = vodgame;
			gamerdata.vodviews9 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		if (gamerdata.totalvods == 9 && once == 0){
			gamerdata.vodname10 = vodname;
			gamerdata.vodgame10 = vodgame;
			gamerdata.vodviews10 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		// When all ten slots are full the count wraps: vodnewup grows, slot 1 is overwritten and
		// totalvods becomes 1, while slots 2 to 10 keep their older videos.
		if (gamerdata.totalvods == 10 && once == 0){
			gamerdata.vodnewup ++;
			gamerdata.totalvods = 0;
			gamerdata.vodname1 = vodname;
			gamerdata.vodgame1 = vodgame;
			gamerdata.vodviews1 = viewcount;
			gamerdata.totalvods ++;
			once = 1;
		}
		gamerdata.extradataslot4 = 0;
		gamermaster.incomingnews = 15;
		gamermaster.gametrigger = 55;
		gamermaster.storytrigger = 88;
		closethis.SetActive(false);
	}
}
