/*
 * Starts an esports match. It picks the controller whose control skill scores highest, records it
 * in gamermaster.controllerpick, hides that controller's object and opens the lobby. Slots 1 to 5
 * take gamerdata.controlskill1 to 5, and slots 6 to 8 are fixed at zero. getcontroller turns the
 * eight scores into ranks through the shared rank fields and the loop1 to loop8 helpers, and
 * OnClick reads which slot holds rank 7. At esport stages 27 to 29 a tour stage panel is shown,
 * and the lobby opens only after a five second delay.
 */
using UnityEngine;
using System.Collections;

public class playesportbtn : MonoBehaviour {
	public GameObject openlobby;
	public GameObject closemenu;
	public GameObject gamepad;
	public GameObject steeringwheel;
	public GameObject joystick;
	public GameObject arcadestick;
	public GameObject tourstage;
	/// <summary>
	/// Shared state that getcontroller resets and the loops adjust. The values mean something only
	/// after getcontroller has run in the current click.
	/// </summary>
	private	int skill1rank;
	private int skill2rank;
	private int skill3rank;
	private int	skill4rank;
	private int	skill5rank;
	private int skill6rank;
	private int skill7rank;
	private int skill8rank;
	/// <summary>
	/// Scores that getcontroller ranks. OnClick must fill them before calling it, since
	/// getcontroller reads whatever they hold.
	/// </summary>
	private int skill1pts;
	private int skill2pts;
	private int	skill3pts;
	private int	skill4pts;
	private int skill5pts;
	private int	skill6pts;
	private int	skill7pts;
	private int	skill8pts;
	/// <summary>
	/// Values 1 to 5 match skill slots 1 to 5, and so keyboard, gamepad, steering wheel, joystick
	/// and arcade stick.
	/// </summary>
	private int controlid;
	/// <summary>
	/// Set to 1 when the current stage shows the tour stage, which defers the lobby.
	/// </summary>
	private int opentour;
	void OnClick () {
		// Reset on each click so a tour flag from an earlier click cannot carry over. The panel is
		// hidden before the stage checks decide whether to show it again.
		opentour = 0;
		tourstage.SetActive(false);
		// Stages 27, 28 and 29 run the same three steps. Any other stage, such as 26 or 30, leaves
		// the tour off and opens the lobby at once.
		if(gamerdata.esportstage == 27) {
			opentour = 1;
			tourstage.SetActive(true);
			gamerdata.extradataslot3 = 1;
		}
		if(gamerdata.esportstage == 28) {
			opentour = 1;
			tourstage.SetActive(true);
			gamerdata.extradataslot3 = 1;
		}
		if(gamerdata.esportstage == 29) {
			opentour = 1;
			tourstage.SetActive(true);
			gamerdata.extradataslot3 = 1;
		}
		gamermaster.extravaluenum2 = 2; // backup to normalmusic
		controlid = 1; // default keyboard
		// Only the first five slots read saved skills.
		skill1pts = gamerdata.controlskill1;
		skill2pts = gamerdata.controlskill2;
		skill3pts = gamerdata.controlskill3;
		skill4pts = gamerdata.controlskill4;
		skill5pts = gamerdata.controlskill5;
		// Every test against slots 6 to 8 is strict, so a controller skill outranks them only when
		// it is above zero.
		skill6pts = 0; // joystick no extra skill
		skill7pts = 0; // joystick no extra skill
		skill8pts = 0; // joystick no extra skill
		// getcontroller leaves all eight ranks distinct, so at most one check below matches rank
		// 7. If no slot from 1 to 5 gets 7, keyboard stays. Example: all skills 0 give slots 1 to
		// 8 ranks 4,3,2,1,5,6,7,0, so controlid stays 1.
		getcontroller();
		// Example: scores 2,5,0,0,0 give slot 2 rank 7 (5 > 2 beats slot 1, and it beats every
		// zero), so controlid becomes 2 and the gamepad object is hidden.
		if(skill1rank == 7) {
			controlid = 1;
		}
		if(skill2rank == 7) {
			controlid = 2;
		}
		if(skill3rank == 7) {
			controlid = 3;
		}
		if(skill4rank == 7) {
			controlid = 4;
		}
		if(skill5rank == 7) {
			controlid = 5;
		}
		// Only controllers 2 to 5 have an object here. The chosen one is deactivated and the
		// others are left as they were.
		if(controlid == 1) { // keyboard
			// no special graphics
		}
		if(controlid == 2) { // gamepad
			gamepad.SetActive(false);
		}
		if(controlid == 3) { // steeringwheel
			steeringwheel.SetActive(false);
		}
		if(controlid == 4) { // joystick
			joystick.SetActive(false);
		}
		if(controlid == 5) { // arcadestick
			arcadestick.SetActive(false);
		}
		// Read later by gamecontrolltex to load the matching controller texture when it is
		// enabled.
		gamermaster.controllerpick = controlid;
		// Both paths open the lobby and hide the menu; the tour case only defers this.
		if(opentour == 0) {
			openlobby.SetActive(true);
			closemenu.SetActive(false);
		}
		if(opentour == 1) {
			StartCoroutine("delay");
		}
	}
	/// <summary>
	/// Started by name from OnClick. After five seconds of scaled game time it opens the lobby and
	/// then closes the menu.
	/// </summary>
	public IEnumerator delay () {
		yield return new WaitForSeconds (5f);
		openlobby.SetActive(true);
		StopCoroutine("delay");
		closemenu.SetActive(false);
	}
	/// <summary>
	/// Each slot's rank is how many of the other seven scores it beats, from 0 to 7; among slots 1
	/// to 5 an equal score counts as a win for the lower-numbered slot. Example: scores 5,3,3,0,0
	/// plus three zeros give slot 1 rank 7, slot 2 rank 6 and slot 3 rank 5.
	/// </summary>
	void getcontroller () {
		// All eight ranks are reset first, because the fields keep values from the previous click
		// and every test below only adds to them.
		skill1rank = 0;
		skill2rank = 0;
		skill3rank = 0;
		skill4rank = 0;
		skill5rank = 0;
		skill6rank = 0;
		skill7rank = 0;
		skill8rank = 0;
		// Slot 1 uses >= against slots 2 to 5, so it wins every tie with them. Against the zero
		// slots 6 to 8 it needs a strict win. Example: scores 3,3,1,0,0 give slot 1 rank 4 + 3 = 7
		// and slot 2 rank 3 + 3 = 6.
		if (skill1pts >= skill2pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts >= skill3pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts >= skill4pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts >= skill5pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts > skill6pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts > skill7pts) {
			skill1rank = skill1rank + 1;
		}
		if (skill1pts > skill8pts) {
			skill1rank = skill1rank + 1;
		}
		// Slot 2 loses ties to slot 1 through a strict test but wins ties against slots 3 to 5
		// through >=. Each later slot up to 5 follows the same pattern: strict against
		// lower-numbered slots, >= against higher ones.
		if (skill2pts > skill1pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts >= skill3pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts >= skill4pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts >= skill5pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts > skill6pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts > skill7pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill2pts > skill8pts) {
			skill2rank = skill2rank + 1;
		}
		if (skill3pts > skill2pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts > skill1pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts >= skill4pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts >= skill5pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts > skill6pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts > skill7pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill3pts > skill8pts) {
			skill3rank = skill3rank + 1;
		}
		if (skill4pts > skill2pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts > skill1pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts > skill3pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts >= skill5pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts > skill6pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts > skill7pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill4pts > skill8pts) {
			skill4rank = skill4rank + 1;
		}
		if (skill5pts > skill2pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill1pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill3pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill4pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill6pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill7pts) {
			skill5rank = skill5rank + 1;
		}
		if (skill5pts > skill8pts) {
			skill5rank = skill5rank + 1;
		}
		// Slots 6 to 8 use only strict tests, so their zero points score only against negative
		// skills. With skills of zero or more, all three start at rank 0 and are placed by the
		// tie-breaking below.
		if (skill6pts > skill2pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill1pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill3pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill4pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill5pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill7pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill6pts > skill8pts) {
			skill6rank = skill6rank + 1;
		}
		if (skill7pts > skill2pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill1pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill3pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill4pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill6pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill5pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill7pts > skill8pts) {
			skill7rank = skill7rank + 1;
		}
		if (skill8pts > skill2pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill1pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill3pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill4pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill6pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill5pts) {
			skill8rank = skill8rank + 1;
		}
		if (skill8pts > skill7pts) {
			skill8rank = skill8rank + 1;
		}
		// Ranks still shared, which only happens at scores equal to slots 6 to 8, are broken in
		// slot order: each tied slot moves up until its rank is free. Example: scores 4,4,0,0,0
		// start slot 1 at rank 7 and slot 2 at rank 6, so the lower-numbered slot wins a tie.
		if(skill1rank == skill2rank || skill1rank == skill3rank || skill1rank == skill4rank || skill1rank == skill5rank || skill1rank == skill6rank || skill1rank == skill7rank || skill1rank == skill8rank) {
			loop1();
		}
		if(skill2rank == skill1rank || skill2rank == skill3rank || skill2rank == skill4rank || skill2rank == skill5rank || skill2rank == skill6rank || skill2rank == skill7rank || skill2rank == skill8rank) {
			loop2();
		}
		if(skill3rank == skill1rank || skill3rank == skill2rank || skill3rank == skill4rank || skill3rank == skill5rank || skill3rank == skill6rank || skill3rank == skill7rank || skill3rank == skill8rank) {
			loop3();
		}
		if(skill4rank == skill1rank || skill4rank == skill2rank || skill4rank == skill3rank || skill4rank == skill5rank || skill4rank == skill6rank || skill4rank == skill7rank || skill4rank == skill8rank) {
			loop4();
		}
		if(skill5rank == skill1rank || skill5rank == skill2rank || skill5rank == skill3rank || skill5rank == skill4rank || skill5rank == skill6rank || skill5rank == skill7rank || skill5rank == skill8rank) {
			loop5();
		}
		// By this check, slots 1 to 5 hold their final ranks, so slot 6 climbs past them. Slot 8,
		// checked last, keeps rank 0 once slots 6 and 7 have moved off it.
		if(skill6rank == skill1rank || skill6rank == skill2rank || skill6rank == skill3rank || skill6rank == skill4rank || skill6rank == skill5rank || skill6rank == skill7rank || skill6rank == skill8rank) {
			loop6();
		}
		if(skill7rank == skill1rank || skill7rank == skill2rank || skill7rank == skill3rank || skill7rank == skill4rank || skill7rank == skill5rank || skill7rank == skill6rank || skill7rank == skill8rank) {
			loop7();
		}
		if(skill8rank == skill1rank || skill8rank == skill2rank || skill8rank == skill3rank || skill8rank == skill4rank || skill8rank == skill5rank || skill8rank == skill6rank || skill8rank == skill7rank) {
			loop8();
		}
	}
	/// <summary>
	/// Raises slot 1 one step and calls itself again while another slot holds the new rank, so it
	/// stops at the first free rank above its start. The recursion ends, because each call moves up
	/// and only seven other ranks can block it.
	/// </summary>
	void loop1 () {
		skill1rank = skill1rank + 1;
		if (skill1rank == skill2rank || skill1rank == skill3rank || skill1rank == skill4rank || skill1rank == skill5rank || skill1rank == skill6rank || skill1rank == skill7rank || skill1rank == skill8rank) {
			loop1();
		}
	}
	/// <summary>
	/// Same climb as loop1, for slot 2.
	/// </summary>
	void loop2 () {
		skill2rank = skill2rank + 1;
		if(skill2rank == skill1rank || skill2rank == skill3rank || skill2rank == skill4rank || skill2rank == skill5rank || skill2rank == skill6rank || skill2rank == skill7rank || skill2rank == skill8rank) {
			loop2();
		}
	}
	/// <summary>
	/// Same climb as loop1, for slot 3.
	/// </summary>
	void loop3 () {
		skill3rank = skill3rank + 1;
		if(skill3rank == skill1rank || skill3rank == skill2rank || skill3rank == skill4rank || skill3rank == skill5rank || skill3rank == skill6rank || skill3rank == skill7rank || skill3rank == skill8rank) {
			loop3();
		}
	}
	/// <summary>
	/// Same climb as loop1, for slot 4.
	/// </summary>
	void loop4 () {
		skill4rank = skill4rank + 1;
		if(skill4rank == skill1rank || skill4rank == skill2rank || skill4rank == skill3rank || skill4rank == skill5rank || skill4rank == skill6rank || skill4rank == skill7rank || skill4rank == skill8rank) {
			loop4();
		}
	}
	/// <summary>
	/// Example with all scores zero: slot 5 starts at 0 beside slots 6 to 8, finds ranks 1 to 4
	/// taken by slots 4 to 1, and stops at 5.
	/// </summary>
	void loop5 () {
		skill5rank = skill5rank + 1;
		if(skill5rank == skill1rank || skill5rank == skill2rank || skill5rank == skill3rank || skill5rank == skill4rank || skill5rank == skill6rank || skill5rank == skill7rank || skill5rank == skill8rank) {
			loop5();
		}
	}
	/// <summary>
	/// Example with all scores zero: slot 6 climbs from 0 past ranks 1 to 5 and stops at 6.
	/// </summary>
	void loop6 () {
		skill6rank = skill6rank + 1;
		if(skill6rank == skill1rank || skill6rank == skill2rank || skill6rank == skill3rank || skill6rank == skill4rank || skill6rank == skill5rank || skill6rank == skill7rank || skill6rank == skill8rank) {
			loop6();
		}
	}
	/// <summary>
	/// Example with all scores zero: slot 7 climbs from 0 to 7, so no slot from 1 to 5 holds rank
	/// 7.
	/// </summary>
	void loop7 () {
		skill7rank = skill7rank + 1;
		if(skill7rank == skill1rank || skill7rank == skill2rank || skill7rank == skill3rank || skill7rank == skill4rank || skill7rank == skill5rank || skill7rank == skill6rank || skill7rank == skill8rank) {
			loop7();
		}
	}
	/// <summary>
	/// With all scores zero this is never called, since by its check slot 8 alone is left at 0.
	/// </summary>
	void loop8 () {
		skill8rank = skill8rank + 1;
		if(skill8rank == skill1rank || skill8rank == skill2rank || skill8rank == skill3rank || skill8rank == skill4rank || skill8rank == skill5rank || skill8rank == skill6rank || skill8rank == skill7rank) {
			loop8();
		}
	}
}
