/*
 * Sets up a task-assignment panel each time it is enabled. It picks the title and description for
 * the task number in gamermaster.extravaluenum1. It shows the self-assign button only while
 * gamerdata.review is zero, and the staff-assign button only while perceptionpt and painting9 are
 * positive and walkthrough is zero.
 */
using UnityEngine;

public class assignlockmain : MonoBehaviour {
	
	public GameObject assignmyself;
	public GameObject assignstaff;
	public UILabel tasktitel;
	public UILabel taskdesc;
	string description;
	string titel;
	int tasknr;

	void OnEnable () {
		// Both buttons start hidden, so any case the checks below do not match, such as a negative
		// counter, leaves them off.
		assignmyself.SetActive(false);
		assignstaff.SetActive(false);
		
		// For a task number outside 1 to 4, the labels get whatever title and description an
		// earlier enable left in these fields.
		tasknr = gamermaster.extravaluenum1;
		if (tasknr == 1) {
			titel = "EXPAND BUILDING";
			description = "Unlock new special rooms in your building for staff and players.";
		}
		if (tasknr == 2) {
			titel = "RECRUITMENT";
			description = "Search for new players and teams to recruit to your organization";
		}
		if (tasknr == 3) {
			titel = "FIND TOURNAMENTS";
			description = "Search for new tournaments to compete in for prizemoney and glory.";
		}
		if (tasknr == 4) {
			titel = "FIND SPONSOR";
			description = "Search for sponsorships.";
		}		
		
		
		tasktitel.text = titel;
		taskdesc.text = description;
		
		if (gamerdata.review == 0) {
			assignmyself.SetActive(true);
		}
		if (gamerdata.review > 0) {
			assignmyself.SetActive(false);
		}
		if (gamerdata.perceptionpt == 0) {
			assignstaff.SetActive(false);
		}
		if (gamerdata.perceptionpt > 0 && gamerdata.painting9 > 0) {
			if (gamerdata.walkthrough == 0) {
				assignstaff.SetActive(true);
			}
			if (gamerdata.walkthrough > 0) {
				assignstaff.SetActive(false);
			}
		}
		
	}
}
