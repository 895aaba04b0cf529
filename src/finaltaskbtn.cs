/*
 * Starts a task when its button is clicked. taskcategory picks the kind: 1 building plans, 2
 * recruitment, 3 tournament search, 4 sponsorship. tasksub picks the variant, which sets a task
 * number, a duration and a gamerdata field that completetaskbtn later reads.
 * gamermaster.extravaluenum2 decides whether the player (1) or the staff (2) does the work, and so
 * whether review and gear13 or walkthrough and gear14 receive the number and days. The news text
 * is then posted and the panel closed.
 */
using UnityEngine;

public class finaltaskbtn : MonoBehaviour {

	public int taskcategory;
	public int tasksub;
	public GameObject closethis;
	int staffnr;
	int taskassignnr;
	int durationdays;
	string whostaff;
	string whostaff2;
	int buildingnr;
	int recruitcost1;
	int recruitcost2;
	
	void OnClick () {
		staffnr = gamermaster.extravaluenum2;
		// Staff numbers other than 1 or 2 leave both phrases at their previous values.
		if (staffnr == 1) {
			whostaff = "You have";
			whostaff2 = "you";
		}
		if (staffnr == 2) {
			whostaff = "Your administration staff has";	
			whostaff2 = "your staff";
		}
		
		if (taskcategory == 1 && tasksub == 1) {
			// For subtypes 1 to 4, task numbers follow 4*(tasksub-1)+taskcategory; for example,
			// planning subtype 3 gives 9. Tournament subtype 5 is the exception at 17.
			// completetaskbtn maps these numbers back to its handlers.
			taskassignnr = 1;
			durationdays = 20;
			// keyboard3 is the room type that completetaskbtn.buildingsexp reads to choose the
			// slot.
			gamerdata.keyboard3 = 1;
			newsmaster.content = "Planning new gaming room";
			newsmaster.content2 = whostaff + " started to prepare your building for a new gaming room.\n\nThis task will keep " + whostaff2 + " busy for 20 days.";
		}
		
		if (taskcategory == 1 && tasksub == 2) {
			taskassignnr = 5;
			durationdays = 20;
			gamerdata.keyboard3 = 2;
			newsmaster.content = "Planning Administration Office";
			newsmaster.content2 = whostaff + " started to prepare your building for a new office and administration staff.\n\nThis task will keep " + whostaff2 + " busy for 20 days.";
		}
		if (taskcategory == 1 && tasksub == 3) {
			taskassignnr = 9;
			durationdays = 20;
			gamerdata.keyboard3 = 3;
			newsmaster.content = "Planning Broadcast Center";
			newsmaster.content2 = whostaff + " started to prepare your building for a new room and broadcasters.\n\nThis task will keep " + whostaff2 + " busy for 20 days.";
		}
		if (taskcategory == 1 && tasksub == 4) {
			taskassignnr = 13;
			durationdays = 20;
			gamerdata.keyboard3 = 4;
			newsmaster.content = "Planning storage room";
			newsmaster.content2 = whostaff + " started to prepare your building for a storage room and service staff.\n\nThis task will keep " + whostaff2 + " busy for 20 days.";
		}
		

		// Recruitment tier 2 costs 10000 credits and tier 3 costs 100000; tier 1 is free.
		recruitcost1 = 10000;
		recruitcost2 = 100000;
		// A recruitment tier the credits can't pay for starts nothing.
		if (taskcategory == 2 && ((tasksub == 2 && gamerdata.credits < recruitcost1) || (tasksub == 3 && gamerdata.credits < recruitcost2))) {
			// Returning here stores no task and leaves closethis active, so the panel stays open.
			return;
		}

		if (taskcategory == 2 && tasksub == 1) {
			taskassignnr = 2;
			durationdays = 5;
			// streamsubchat holds the tier that completetaskbtn.newrecruits later turns into 11 to
			// 13.
			gamerdata.streamsubchat = 1;
			newsmaster.content = "Recruitment session started";
			newsmaster.content2 = whostaff + " started to look for new recruits.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		
		// credits > cost-1 means at least cost, so exactly 10000 credits is enough and leaves 0.
		if (taskcategory == 2 && tasksub == 2 && gamerdata.credits > recruitcost1-1) {
			taskassignnr = 6;
			durationdays = 5;
			gamerdata.streamsubchat = 2;
			newsmaster.content = "Recruitment session started";
			newsmaster.content2 = whostaff + " started to look for new recruits. This will keep " + whostaff2 + " busy for 10 days.\n\nYou have paid $" + recruitcost1 + " for tickets to local events.";
			gamerdata.credits -= recruitcost1;
		}
		if (taskcategory == 2 && tasksub == 3 && gamerdata.credits > recruitcost2-1) {
			taskassignnr = 10;
			durationdays = 10;
			gamerdata.streamsubchat = 3;
			newsmaster.content = "Recruitment session started";
			newsmaster.content2 = whostaff + "  started to look for new recruits. This will keep " + whostaff2 + " busy for 10 days.\n\nYou have paid $" + recruitcost2 + " for scouting agency services.";
			gamerdata.credits -= recruitcost2;
		}

		if (taskcategory == 3 && tasksub == 1) {
			taskassignnr = 3;
			durationdays = 5;
			// computer3 records which of the five games' tournaments are being searched.
			gamerdata.computer3 = 1;
			newsmaster.content = "Browsing " + gamerdata.libgame1 + " tournaments";
			newsmaster.content2 = whostaff + " started to look for tournaments.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		if (taskcategory == 3 && tasksub == 2) {
			taskassignnr = 7;
			durationdays = 5;
			gamerdata.computer3 = 2;
			newsmaster.content = "Browsing " + gamerdata.libgame2 + " tournaments";
			newsmaster.content2 = whostaff + " started to look for tournaments.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		if (taskcategory == 3 && tasksub == 3) {
			taskassignnr = 11;
			durationdays = 5;
			gamerdata.computer3 = 3;
			newsmaster.content = "Browsing " + gamerdata.libgame3 + " tournaments";
			newsmaster.content2 = whostaff + " started to look for tournaments.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		if (taskcategory == 3 && tasksub == 4) {
			taskassignnr = 15;
			durationdays = 5;
			gamerdata.computer3 = 4;
			newsmaster.content = "Browsing " + gamerdata.libgame4 + " tournaments";
			newsmaster.content2 = whostaff + " started to look for tournaments.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		if (taskcategory == 3 && tasksub == 5) {
			taskassignnr = 17;
			durationdays = 5;
			gamerdata.computer3 = 5;
			newsmaster.content = "Browsing " + gamerdata.libgame5 + " tournaments";
			newsmaster.content2 = whostaff + " started to look for tournaments.\n\nThis will keep " + whostaff2 + " busy for 5 days.";
		}
		
		if (taskcategory == 4 && tasksub == 1) {
			taskassignnr = 4;
			durationdays = 15;
			// keyboard2 holds the sponsor tier that completetaskbtn.promocampaign later turns into
			// a deal flag.
			gamerdata.keyboard2 = 1;
			newsmaster.content = "New sponsorship deal";
			newsmaster.content2 = whostaff + " started to negotiate a sponsorship deal with an Energy Drink Company.\n\nThe deal will be complete in 15 days.";
		}			
		if (taskcategory == 4 && tasksub == 2) {
			taskassignnr = 8;
			durationdays = 20;
			gamerdata.keyboard2 = 2;
			newsmaster.content = "New sponsorship deal";
			newsmaster.content2 = whostaff + " started to negotiate a sponsorship deal with a Local Gym Center.\n\nThe deal will be complete in 20 days.";
		}
		if (taskcategory == 4 && tasksub == 3) {
			taskassignnr = 12;
			durationdays = 20;
			gamerdata.keyboard2 = 3;
			newsmaster.content = "New sponsorship deal";
			newsmaster.content2 = whostaff + " started to negotiate a sponsorship deal with Pro Gaming Hardware.\n\nThe deal will be complete in 20 days";
		}
		
		// A nonzero review or walkthrough is what hides the matching assign button in
		// assignlockmain until the task completes.
		if (staffnr == 1) {
			gamerdata.review = taskassignnr;
			gamerdata.gear13 = durationdays;
		}
		if (staffnr == 2) {
			gamerdata.walkthrough = taskassignnr;
			gamerdata.gear14 = durationdays;
		}


		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
		
		// Runs only when the task was accepted, because the credit check returns earlier.
		closethis.SetActive(false);
	}
}
