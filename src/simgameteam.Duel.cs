/*
 * Simulates one duel between the player's side (myteampower) and the opposing side (enemypower),
 * then shows commentary and XP effects on screen. gamechanger shifts the two power values with a
 * random bonus and three stat comparisons against stagemaster, and records in gamermaster which
 * side each comparison favoured. gamerunner turns the resulting power gap into a tier (gameway),
 * rolls 1–10, and calls one of the cclag helpers; when commentroll is 4 afterwards it writes the
 * matching comment and switches the win or lose background. Small gaps go through neutralpath,
 * which can also announce an opening advantage while froundtrack is 1. gamechanger has to run
 * before gamerunner for its adjustments to affect the tier.
 */
using UnityEngine;
using System.Collections;

public partial class simgameteam : MonoBehaviour
{
	// changes to make stats apply to game	
 void gamechanger() { // randomly either team is favored a bit
	// The integer overload of Random.Range excludes its maximum, so the opposing side gains 10 to
	// 14 here.
	if (gamedecider == 1) {
		enemypower = enemypower + Random.Range(10,15);
	}
	// The player's side gains 10 to 24, a wider range than the other side gets. Any gamedecider
	// other than 1 or 2 skips both bonuses, but the three stat comparisons below still run.
	if (gamedecider == 2) {
		myteampower = myteampower + Random.Range(10,25);	
	}
	// applying the stat bonus & allow varying levels of play vs enemy
	if (stagemaster.mentality > mentalvalue) {
		// This branch and the next are complementary: exactly one runs for each stat. When the
		// stagemaster value is higher, the gap moves power from myteampower to enemypower.
		// Example: mentality 5 and mentalvalue 3 give a gap of 2, a bonus of 20, so myteampower
		// drops by 20 and enemypower rises by 20.
		bonusvalue1 = (stagemaster.mentality - mentalvalue);
		// The gap is scaled by 10 and rounded. If the gap is fractional, a halfway value such as
		// 0.25 × 10 = 2.5 is rounded by Mathf.RoundToInt to the even neighbour, 2.
		bonusvalue = Mathf.RoundToInt(bonusvalue1 * 10);
		myteampower = myteampower - bonusvalue;
		enemypower = enemypower + bonusvalue;
		// After this method extravaluenum8 is always 1 or 2, because one of the two branches
		// always runs.
		gamermaster.extravaluenum8 = 1; // advantage team 1
	}	
	// Equal values land here with a zero bonus, so a tie leaves both powers unchanged but still
	// sets the flag to 2.
	if (stagemaster.mentality <= mentalvalue) {
		bonusvalue1 = (mentalvalue - stagemaster.mentality);
		bonusvalue = Mathf.RoundToInt(bonusvalue1 * 10);
		myteampower = myteampower + bonusvalue;
		enemypower = enemypower - bonusvalue;
		gamermaster.extravaluenum8 = 2; // advantage team 2
	}
	// Same two-way comparison for playstyle against skillvalue, with the result recorded in
	// extravaluenum9.
	if (stagemaster.playstyle > skillvalue) {
		bonusvalue2 = (stagemaster.playstyle - skillvalue);
		bonusvalue = Mathf.RoundToInt(bonusvalue2 * 10);
		myteampower = myteampower - bonusvalue;
		enemypower = enemypower + bonusvalue;
		gamermaster.extravaluenum9 = 1; // advantage team 1
	}	
	if (stagemaster.playstyle <= skillvalue) {
		bonusvalue2 = (skillvalue - stagemaster.playstyle);
		bonusvalue = Mathf.RoundToInt(bonusvalue2 * 10);
		myteampower = myteampower + bonusvalue;
		enemypower = enemypower - bonusvalue;
		gamermaster.extravaluenum9 = 2; // advantage team 2
	}
	// Same pattern for focus against knowledgevalue, flagged in extravaluenum10. bonusvalue is
	// reused by all three stats; each value is applied to both powers before the next one
	// overwrites it.
	if (stagemaster.focus > knowledgevalue) {
		bonusvalue3 = (stagemaster.focus - knowledgevalue);
		bonusvalue = Mathf.RoundToInt(bonusvalue3 * 10);
		myteampower = myteampower - bonusvalue;
		enemypower = enemypower + bonusvalue;
		gamermaster.extravaluenum10 = 1; // advantage team 1
	}	
	if (stagemaster.focus <= knowledgevalue) {
		bonusvalue3 = (knowledgevalue - stagemaster.focus);
		bonusvalue = Mathf.RoundToInt(bonusvalue3 * 10);
		myteampower = myteampower + bonusvalue;
		enemypower = enemypower - bonusvalue;
		gamermaster.extravaluenum10 = 2; // advantage team 2
	}
 }

 /// <summary>
 /// Does nothing unless gamedecider is 1 or 2. Each branch measures the gap from the challenger's
 /// side, so a positive powerstat always means the challenger is ahead.
 /// </summary>
 void gamerunner () { // duel sim
 // powerstat is positive when myteampower leads. Example: myteampower 80 and enemypower 55 give
 // 25, which falls in the 20–39 band, so gameway becomes 2.
 if (gamedecider == 1) { // team 1 challenger

	// math up the stats
	powerstat = myteampower - enemypower;

	// determining the style of the game
	if (powerstat < 10) {
		// Any gap under 10, including a negative one where the other side leads, goes to the
		// even-odds neutralpath. gameway is set to 0 so that none of the tiered blocks below also
		// fires.
		neutralpath();
		gameway = 0;
	}
	// The bands are 10–19, 20–39 and 40 and up; a bigger lead selects the block that calls team-1
	// helpers more often.
	if (powerstat >= 10 && powerstat <= 19) {
		gameway = 1;
	}
	if (powerstat >= 20 && powerstat <= 39) {
		gameway = 2;
	}
	if (powerstat >= 40) {
		gameway = 3;
	}
	// normal game based on event roll of 10
	if (gameway == 1) { // levels of advantage for team 1
		// Random.Range(1,11) yields 1 to 10. In this tier rolls 1–6 call a cclag1 helper and rolls
		// 7–10 call a cclag2 helper, a 6-to-4 split.
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			// commentroll is read straight after the helper returns, so its value at that moment
			// decides whether any text is shown; any value other than 4 leaves eventtext and the
			// backgrounds unchanged.
			cclag1smeker();
		if (commentroll == 4) {
			// The cclag1 helpers pair with dominatecomment or winnercomment and winbg. losbg and
			// amazingbg are switched off so only one background is visible at a time.
			eventtext.text = " " + dominatecomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		// From roll 7 onward this tier uses the cclag2 helpers, which pair with the comment fields
		// ending in 2 and with losbg instead of winbg.
		if (commenttype == 7) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// In the middle tier only rolls 1–3 reach a cclag2 helper, so the split shifts to 7-to-3 in
	// favour of the cclag1 helpers.
	if (gameway == 2) { // levels of advantage for team 1
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// In the top tier only rolls 1–2 call cclag2precis and the rest call cclag1 helpers, an 8-to-2
	// split. Roll 10 is the one that shows dominatecomment.
	if (gameway == 3) { // levels of advantage for team 1
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// Resetting gameway means the next call starts from 0, so a gap that matches no band leaves
	// every tiered block idle instead of repeating the previous tier.
	gameway = 0;
 }
 // Mirrors the first branch with the subtraction reversed, so the same thresholds are measured in
 // enemypower's favour.
 if (gamedecider == 2) { // team 2 challenger
	// math up the stats
	powerstat = enemypower - myteampower;
	// determining the style of the game
	if (powerstat < 10) {
		neutralpath();
		gameway = 0;
	}
	if (powerstat >= 10 && powerstat <= 19) {
		gameway = 1;
	}
	if (powerstat >= 20 && powerstat <= 39) {
		gameway = 2;
	}
	if (powerstat >= 40) {
		gameway = 3;
	}
	// normal game based on event roll of 10
	if (gameway == 1) { // levels of advantage for team 2
		// Rolls 1–4 call a cclag1 helper and rolls 5–10 a cclag2 helper, so the cclag2 helpers get
		// 6 of 10 outcomes in this lowest tier.
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// This tier keeps the same 4-to-6 split as the one above. Roll 9 shows winnercomment2 and roll
	// 10 shows dominatecomment2.
	if (gameway == 2) { // levels of advantage for team 2
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// In the top tier for this side only rolls 1–2 reach a cclag1 helper; rolls 3–10 call cclag2
	// helpers, an 2-to-8 split.
	if (gameway == 3) { // levels of advantage for team 2
		int commenttype = Random.Range(1,11);
		if (commenttype == 1) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
	}
	// Cleared for the same reason as in the first branch, so a later call cannot reuse this tier.
	gameway = 0;
	}
}// overall function
 
 /// <summary>
 /// Used when neither side leads by 10 or more. Rolls 1–5 call cclag1 helpers and rolls 6–10 call
 /// cclag2 helpers, an even 5-to-5 split. After the commentary it may also post an
 /// opening-advantage line.
 /// </summary>
 void neutralpath () {
 // Same 1-to-10 roll as in the tiered blocks, drawn fresh on every call.
 int commenttype = Random.Range(1,11);
		
		if (commenttype == 1) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 2) {
			cclag1smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 3) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 4) {
			cclag1precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 5) {
			cclag1even();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment;
			winbg.SetActive(true);
			losbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 6) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 7) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 8) {
			cclag2precis();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 9) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + winnercomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
		if (commenttype == 10) {
			cclag2smeker();
		if (commentroll == 4) {
			eventtext.text = " " + dominatecomment2;
			losbg.SetActive(true);
			winbg.SetActive(false);
			amazingbg.SetActive(false);
		}
		}
 // This block runs after the commentary, so any text it writes replaces the comment set above. If
 // team1rundor equals team2rundor, neither branch runs and the earlier comment stays, but
 // froundtrack is still cleared.
 if (froundtrack == 1) { // get the first run / round / destory castle text -- event advantage
	if (team1rundor > team2rundor) {
		if (teamgametype == 1) { // got first blood
			// mittlags is used as the display name for team 1 and enemylags for team 2. A
			// teamgametype outside 1 to 8 matches no case and leaves the text unchanged.
			eventtext.text = mittlags + " got first blood!";
		}
		
		if (teamgametype == 2) { // won first round
			eventtext.text = mittlags + " won the first round!";
		}
		
		if (teamgametype == 3) { // early card advantage
			eventtext.text = mittlags + " got the early card advantage!";
		}
		
		if (teamgametype == 4) { // early resource advantage
			eventtext.text = mittlags + " got the early resource advantage!";
		}
		
		if (teamgametype == 5) { // early combo
			eventtext.text = mittlags + " got the first combo!";
		}
		
		if (teamgametype == 6) { // first blood
			eventtext.text = mittlags + " got first blood!";
		}
		
		if (teamgametype == 7) { // good start
			// This case uses fixed wording with no team name, unlike the other cases.
			eventtext.text = "You got off to a good start";
		}
		
		if (teamgametype == 8) { // nhl first goal
			// Random.Range(1,3) yields 1 or 2, so half the time an actual goal is scored and
			// counted.
			int earlychance = Random.Range(1,3);
			if (earlychance == 1) {
				eventtext.text = mittlags + " scored the first goal!";
				// Only this outcome changes the score; goalscore1 goes up by one before okgoaltext
				// is called.
				goalscore1 = goalscore1 + 1;
				okgoaltext();
			}
			if (earlychance == 2) {
				eventtext.text = mittlags + " got the early pressure!!";
			}
		}
	} // advantage to team 1
	
	// Mirror of the block above for the other side, using enemylags; the goal case adds to
	// goalscore2 instead.
	if (team2rundor > team1rundor) {
		if (teamgametype == 1) { // got first blood
			eventtext.text = enemylags + " got first blood!";
		}
		
		if (teamgametype == 2) { // won first round
			eventtext.text = enemylags + " won the first round!";
		}
		
		if (teamgametype == 3) { // early card advantage
			eventtext.text = enemylags + " got the early card advantage!";
		}
		
		if (teamgametype == 4) { // early resource advantage
			eventtext.text = enemylags + " got the early resource advantage!";
		}
		
		if (teamgametype == 5) { // early combo
			eventtext.text = enemylags + " got the first combo!";
		}
		
		if (teamgametype == 6) { // first blood
			eventtext.text = enemylags + " got first blood!";
		}
		
		if (teamgametype == 7) { // good start
			eventtext.text = "You had a poor start";
		}
		
		if (teamgametype == 8) { // nhl first goal
			int earlychance = Random.Range(1,3);
			if (earlychance == 1) {
				eventtext.text = enemylags + " scored the first goal!";
				goalscore2 = goalscore2 + 1;
				okgoaltext();
			}
			if (earlychance == 2) {
				eventtext.text = enemylags + " got the early pressure but missed the net!";
			}
		}		
		}	// advantage to team 2
		
	
	
	// Clearing froundtrack means the opening event is posted at most once until other code sets it
	// back to 1. Because it is checked only here, it fires only on a turn whose gap sends
	// gamerunner to neutralpath.
	froundtrack = 0;}// round advantage event
}
 
 	/// <summary>
 	/// Reveals four XP bubble objects in order with short random pauses between them. Like any
 	/// iterator, calling it without StartCoroutine only creates the enumerator and activates
 	/// nothing.
 	/// </summary>
 	public IEnumerator xpbubbles1()
	{
		xpbubble1.SetActive(true);
		// The float overload of Random.Range includes both ends, so each pause lasts from 0.1 to
		// 0.2 seconds. dicedelay is a shared field that each step overwrites.
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble2.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble3.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		// The last bubble appears with no pause after it, so three pauses give a total reveal time
		// of 0.3 to 0.6 seconds. Bubbles are only switched on here; nothing in these coroutines
		// hides them again.
		xpbubble4.SetActive(true);
		StopCoroutine("xpbubbles1");
	}
 	/// <summary>
 	/// Same staggered reveal over eight bubbles; seven pauses take 0.7 to 1.4 seconds in total.
 	/// </summary>
 	public IEnumerator xpbubbles2()
	{
		xpbubble1.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble2.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble3.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble4.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble5.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble6.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble7.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble8.SetActive(true);
		StopCoroutine("xpbubbles2");
	}
 	/// <summary>
 	/// Twelve bubbles with eleven pauses, so the full reveal takes 1.1 to 2.2 seconds.
 	/// </summary>
 	public IEnumerator xpbubbles3()
	{
		xpbubble1.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble2.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble3.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble4.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble5.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble6.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble7.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble8.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble9.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble10.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble11.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble12.SetActive(true);
		StopCoroutine("xpbubbles3");
	}
 	/// <summary>
 	/// The longest variant reveals sixteen bubbles; its fifteen pauses add up to 1.5 to 3.0
 	/// seconds.
 	/// </summary>
 	public IEnumerator xpbubbles4()
	{
		xpbubble1.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble2.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble3.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble4.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble5.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble6.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble7.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble8.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble9.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble10.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble11.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble12.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble13.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble14.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble15.SetActive(true);
		dicedelay = Random.Range(0.1f, 0.2f);
				yield return new WaitForSeconds(dicedelay);
		xpbubble16.SetActive(true);
		StopCoroutine("xpbubbles4");
	}
}
