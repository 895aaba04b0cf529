/*
 * Finishes a running task when its button is clicked. OnClick chooses a completion handler from
 * tasknr and a counter: review for 1, walkthrough for 2, speedrun for 3 and tipstricks for 4. It
 * then clears that counter and hides the button. Each handler writes its result into the static
 * gamerdata fields and sets gamermaster.incomingnews and gametrigger. Most handlers also fill
 * newsmaster.content and content2 first. buildingsexp also restarts two assigned objects so they
 * rebuild from the new data.
 */
using UnityEngine;

public class completetaskbtn : MonoBehaviour {
	public GameObject reloadbuildings;
	public GameObject reloadroomui;
	public int tasknr;
	/// <summary>
	/// Scratch copies of the five day counters that resettournaments checks; each call refills
	/// them.
	/// </summary>
	int tourdays1;
	int tourdays2;
	int tourdays3;
	int tourdays4;
	int tourdays5;
	/// <summary>
	/// Scratch copies of the five gamerdata values that buildingsexp scans for the first zero.
	/// </summary>
	int esportroom1;
	int esportroom2;
	int esportroom3;
	int esportroom4;
	int esportroom5;
	/// <summary>
	/// Room slot chosen by buildingsexp; as a field, it keeps its last value when no branch there
	/// picks a new one.
	/// </summary>
	int buildingslot;
	/// <summary>
	/// Set to 1 once buildingsexp has picked a slot, so that the later zero checks in the same scan
	/// are skipped.
	/// </summary>
	int donebuildings;
	int expandbuilding;
	/// <summary>
	/// Subject phrase put in front of the recruit and sponsor messages; only tasknr 1 and 2 set it,
	/// and only those paths read it.
	/// </summary>
	string whostaff;
	int roomnumber;
	int currentfans;
	int videoviews;
	int newfans;
	string esportname;
	
	void OnClick () {
		// Must be zero before buildingsexp runs, or a flag left from an earlier click would stop
		// it from choosing any slot.
		donebuildings = 0;
		

		
		if (tasknr == 1) {
			whostaff = "Well done! You have";
		}

		if (tasknr == 2) {
			whostaff = "Your administration staff has";
		}
		
		
		//Complete your task
		if (tasknr == 1 && gamerdata.review == 1) {
			//Starting tasks
			buildingsexp();
		}
		// The review value is the task number that finaltaskbtn stored. 1, 5, 9 and 13 go to
		// building plans; 2, 6 and 10 to recruitment; 3, 7, 11, 15 and 17 to tournaments; 4, 8, 12
		// and 16 to sponsorship. Any other value, 14 included, runs no handler and is only cleared
		// below.
		if (tasknr == 1 && gamerdata.review == 2) {
			newrecruits();
		}
		if (tasknr == 1 && gamerdata.review == 3) {
			resettournaments();
		}
		if (tasknr == 1 && gamerdata.review == 4) {
			promocampaign();
		}
		
		if (tasknr == 1 && gamerdata.review == 5) {
			buildingsexp();
		}
		if (tasknr == 1 && gamerdata.review == 6) {
			newrecruits();
		}
		if (tasknr == 1 && gamerdata.review == 7) {
			resettournaments();
		}
		if (tasknr == 1 && gamerdata.review == 8) {
			promocampaign();
		}
		
		if (tasknr == 1 && gamerdata.review == 9) {
			buildingsexp();
		}
		if (tasknr == 1 && gamerdata.review == 10) {
			newrecruits();
		}
		if (tasknr == 1 && gamerdata.review == 11) {
			resettournaments();
		}
		if (tasknr == 1 && gamerdata.review == 12) {
			promocampaign();
		}
		
		if (tasknr == 1 && gamerdata.review == 13) {
			buildingsexp();
		}
		
		if (tasknr == 1 && gamerdata.review == 15) {
			resettournaments();
		}
		if (tasknr == 1 && gamerdata.review == 16) {
			promocampaign();
		}
		if (tasknr == 1 && gamerdata.review == 17) {
			resettournaments();
		}
		
		
		
		
		//Starting Tasks
		if (tasknr == 2 && gamerdata.walkthrough == 1) {
			//Starting Tasks
			buildingsexp();
		}
		// Staff-run tasks use the same numbering as review, but read it from walkthrough.
		if (tasknr == 2 && gamerdata.walkthrough == 2) {
			newrecruits();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 3) {
			resettournaments();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 4) {
			promocampaign();
		}

		if (tasknr == 2 && gamerdata.walkthrough == 5) {
			buildingsexp();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 6) {
			newrecruits();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 7) {
			resettournaments();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 8) {
			promocampaign();
		}
		
		if (tasknr == 2 && gamerdata.walkthrough == 9) {
			buildingsexp();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 10) {
			newrecruits();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 11) {
			resettournaments();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 12) {
			promocampaign();
		}
		
		if (tasknr == 2 && gamerdata.walkthrough == 13) {
			buildingsexp();
		}
		
		if (tasknr == 2 && gamerdata.walkthrough == 15) {
			resettournaments();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 16) {
			promocampaign();
		}
		if (tasknr == 2 && gamerdata.walkthrough == 17) {
			resettournaments();
		}
		
		
		
		// All three speedrun values go to broadcastcomplete, which reads speedrun again to choose
		// the show type.
		if (tasknr == 3 && gamerdata.speedrun == 1) {
			broadcastcomplete();
		}
		if (tasknr == 3 && gamerdata.speedrun == 2) {
			broadcastcomplete();
		}
		if (tasknr == 3 && gamerdata.speedrun == 3) {
			broadcastcomplete();
		}
		
		
		// tipstricks 1 first moves the pending mouse3 stock into painting13 before delivering;
		// value 2 delivers painting13 alone.
		if (tasknr == 4 && gamerdata.tipstricks == 1) {
			deliverycomplete1();
		}
		
		
		if (tasknr == 4 && gamerdata.tipstricks == 2) {
			deliverycomplete2();
		}
		
		
		//Complete
		if (tasknr == 1) {
			// Counters are cleared only after the handlers have run, because broadcastcomplete
			// still reads speedrun. A zero review is what lets assignlockmain show the self-assign
			// button again.
			gamerdata.review = 0;
		}
		if (tasknr == 2) {
			gamerdata.walkthrough = 0;
		}
		if (tasknr == 3) {
			gamerdata.speedrun = 0;
		}
		if (tasknr == 4) {
			gamerdata.tipstricks = 0;
		}

		
		// Hides this button once its task has been handled.
		gameObject.SetActive(false);
	}	


	/// <summary>
	/// Adds the arrived batch in painting13 to the painting12 stock, reports both numbers, then
	/// zeroes the batch; 20 arriving on 100 reports 20 and 120.
	/// </summary>
	void deliverycomplete2() {
		gamerdata.painting12 += gamerdata.painting13;
		newsmaster.content = "Delivery complete!";
		newsmaster.content2 = "Your factory order has arrived and your storage has received " + gamerdata.painting13 + " new products.\n\nYou currently have " + gamerdata.painting12 + " total units packaged and ready to sell.";
		// Zeroed only after the message is built, because the text quotes the batch size.
		gamerdata.painting13 = 0;
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
	}
	
	/// <summary>
	/// mouse3 is folded into the batch first: mouse3 50, painting13 20 and painting12 100 report 70
	/// received and 170 in total, then mouse3 and painting13 both end at zero.
	/// </summary>
	void deliverycomplete1() {
		gamerdata.painting13 += gamerdata.mouse3;
		gamerdata.mouse3 = 0;
		gamerdata.painting12 += gamerdata.painting13;
		newsmaster.content = "Delivery complete!";
		newsmaster.content2 = "Your factory order has arrived and your storage has received " + gamerdata.painting13 + " new products.\n\nYou currently have " + gamerdata.painting12 + " total units packaged and ready to sell.";
		gamerdata.painting13 = 0;
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
	}
	
	/// <summary>
	/// Rewards a finished broadcast with fans. painting8 picks the room, and with it the game name
	/// and fan counter; speedrun picks the formula and the message.
	/// </summary>
	void broadcastcomplete() {
		videoviews = 0;
		newfans = 0;
		// A painting8 outside 1 to 5 leaves esportname and currentfans at the values from an
		// earlier call.
		roomnumber = gamerdata.painting8;
		if (roomnumber == 1) {
			esportname = gamerdata.libgame1;
			currentfans = gamerdata.neutralrank10;
		}
		if (roomnumber == 2) {
			esportname = gamerdata.libgame2;
			currentfans = gamerdata.popgame1;
		}
		if (roomnumber == 3) {
			esportname = gamerdata.libgame3;
			currentfans = gamerdata.popgame2;
		}
		if (roomnumber == 4) {
			esportname = gamerdata.libgame4;
			currentfans = gamerdata.popgame3;
		}
		if (roomnumber == 5) {
			esportname = gamerdata.libgame5;
			currentfans = gamerdata.popgame4;
		}
		if (gamerdata.speedrun == 1) {
			// Integer division: 1000 fans give 250 views and 250/3+6 = 89 new fans, which go back
			// into the same room's counter. Zero fans still give 6.
			videoviews = currentfans / 4;
			newfans = (videoviews / 3) + 6;
			newsmaster.content = esportname + " documentary done!";
			newsmaster.content2 = "Meet the players is now published on the biggest video sharing website called Yoootube.\n\nThe video created by broadcasting center has " + videoviews + " views and generated " + newfans + " new registered fans.";
			if (roomnumber == 1) {
				gamerdata.neutralrank10 += newfans;
			}
			if (roomnumber == 2) {
				gamerdata.popgame1 += newfans;
			}
			if (roomnumber == 3) {
				gamerdata.popgame2 += newfans;
			}
			if (roomnumber == 4) {
				gamerdata.popgame3 += newfans;
			}
			if (roomnumber == 5) {
				gamerdata.popgame4 += newfans;
			}
		}
		if (gamerdata.speedrun == 2) {
			// This show ignores the room. Its views come from researchpoints, and the gain always
			// goes to neutralrank10.
			currentfans = gamerdata.researchpoints;
			videoviews = currentfans / 3;
			newfans = (videoviews / 3) + 6;
			newsmaster.content = "COSPLAY THURSDAY SHOW is out!";
			// Random.Range with int arguments excludes the upper bound, so this picks 1, 2 or 3,
			// one of three equally likely wordings.
			int testrand = UnityEngine.Random.Range(1, 4);
			if (testrand == 1) {
				newsmaster.content2 = "Full season with 10 episodes of " + gamerdata.vodgame5 + " is already a major success on video sharing website called Yoootube.\n\nThe videos has " + videoviews + " views and generated " + newfans + " new registered fans.";
			}
			if (testrand == 2) {
				newsmaster.content2 = "Full season with 10 episodes of " + gamerdata.vodgame5 + " is now complete and published.\n\nThe videos has decent popularity with " + videoviews + " views and generated " + newfans + " new registered fans.";				
			}
			if (testrand == 3) {
				newsmaster.content2 = "Full season with 10 episodes of " + gamerdata.vodgame5 + " is now published on on video sharing website called Yoootube.\n\nThe videos has " + videoviews + " views and generated " + newfans + " new registered fans.";				
			}
			gamerdata.neutralrank10 += newfans;
		}
		if (gamerdata.speedrun == 3) {
			// Like the documentary, but dividing the room's fans by 3 instead of 4: 900 fans give
			// 300 views and 106 new fans.
			videoviews = currentfans / 3;
			newfans = (videoviews / 3) + 6;
			newsmaster.content = "Esport coverage published!";
			newsmaster.content2 = "Your broadcasting center team has completed 5 episodes of " + esportname + " tournament coverage.\n\nThe videos has " + videoviews + " views and generated " + newfans + " new registered fans.";			
			if (roomnumber == 1) {
				gamerdata.neutralrank10 += newfans;
			}
			if (roomnumber == 2) {
				gamerdata.popgame1 += newfans;
			}
			if (roomnumber == 3) {
				gamerdata.popgame2 += newfans;
			}
			if (roomnumber == 4) {
				gamerdata.popgame3 += newfans;
			}
			if (roomnumber == 5) {
				gamerdata.popgame4 += newfans;
			}
		}
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
		

	}
	
	/// <summary>
	/// Ends a sponsorship task. keyboard2 tier 1, 2 or 3 sets monitor2, monitor3 or webcam1 to 1;
	/// finaltaskbtn stores that tier when the negotiation starts.
	/// </summary>
	void promocampaign() {
		if (gamerdata.keyboard2 == 1) {
			//sponsor support
			gamerdata.monitor2 = 1;
			newsmaster.content = "New sponsorship deal complete!";
			newsmaster.content2 = whostaff + " managed to complete a new sponsorship deal.\n\nClick on Organization > Organization info to view sponsorship deals.";
		}
		if (gamerdata.keyboard2 == 2) {
			//sponsor support
			gamerdata.monitor3 = 1;
			newsmaster.content = "New sponsorship deal complete!";
			newsmaster.content2 = whostaff + " managed to complete a new sponsorship deal.\n\nClick on Organization > Organization info to view sponsorship deals.";
		}
		if (gamerdata.keyboard2 == 3) {
			//sponsor support
			gamerdata.webcam1 = 1;
			newsmaster.content = "New sponsorship deal complete!";
			newsmaster.content2 = whostaff + " managed to complete a new sponsorship deal.\n\nClick on Organization > Organization info to view sponsorship deals.";
		}
		// Cleared in every case, so one tier is applied at most once.
		gamerdata.keyboard2 = 0;
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
	}
	
	/// <summary>
	/// Turns a recruitment tier 1 to 3 in streamsubchat into 11 to 13. Because the new value is
	/// above 3, the later checks in this method do not match it again.
	/// </summary>
	void newrecruits() {
		if (gamerdata.streamsubchat == 1) {
			//tier1
			gamerdata.streamsubchat = 11;
			newsmaster.content = "New recruits found!";
			newsmaster.content2 = whostaff + " found 3 new candidates.\n\nClick on your empty gaming room > Recruit player/team to offer contract.";
		}
		if (gamerdata.streamsubchat == 2) {
			//tier2
			gamerdata.streamsubchat = 12;
			newsmaster.content = "New recruits found!";
			newsmaster.content2 = whostaff + " found 3 new candidates.\n\nClick on your empty gaming room > Recruit player/team to offer contract.";
		}
		if (gamerdata.streamsubchat == 3) {
			//tier3
			gamerdata.streamsubchat = 13;
			newsmaster.content = "New recruits found!";
			newsmaster.content2 = whostaff + " found 3 new candidates.\n\nClick on your empty gaming room > Recruit player/team to offer contract.";
		}
		gamermaster.incomingnews = 65;
		gamermaster.gametrigger = 55;
	}

	/// <summary>
	/// Clears each of five gear flags that is still 1 while its paired day counter (custombadges,
	/// chatbot, moderator, streamshowads, streamsubads) is zero; gear5 is not among them. This
	/// handler fills no newsmaster text, and it posts incomingnews 62 rather than 65.
	/// </summary>
	void resettournaments() {
		tourdays1 = gamerdata.custombadges;
		tourdays2 = gamerdata.chatbot;
		tourdays3 = gamerdata.moderator;
		tourdays4 = gamerdata.streamshowads;
		tourdays5 = gamerdata.streamsubads;
		
		if (gamerdata.gear1 == 1 && tourdays1 == 0) {
			gamerdata.gear1 = 0;
		}
		if (gamerdata.gear2 == 1 && tourdays2 == 0) {
			gamerdata.gear2 = 0;
		}
		if (gamerdata.gear3 == 1 && tourdays3 == 0) {
			gamerdata.gear3 = 0;
		}
		if (gamerdata.gear4 == 1 && tourdays4 == 0) {
			gamerdata.gear4 = 0;
		}
		if (gamerdata.gear6 == 1 && tourdays5 == 0) {
			gamerdata.gear6 = 0;
		}
		gamermaster.gameplayed = 0;
		gamermaster.incomingnews = 62;
		gamermaster.gametrigger = 55;
	}

	void buildingsexp() {//buildingslot = which room to expand
		// keyboard3 holds the room type that finaltaskbtn stored: 1 gaming room, 2 office, 3
		// broadcast center, 4 storage.
		expandbuilding = gamerdata.keyboard3;
		// Cleared at once, so the pending expansion is used up even when no slot is found.
		gamerdata.keyboard3 = 0;
		// A gaming room takes the first of slots 1, 3, 5, 7 and 8 whose value is still zero; for
		// example, bonusenergy 2 and bonusmorale 0 give slot 3. If none is zero, buildingslot
		// keeps its previous value.
		if (expandbuilding == 1) {
			esportroom1 = gamerdata.bonusenergy;
			esportroom2 = gamerdata.bonusmorale;
			esportroom3 = gamerdata.curmorale;
			esportroom4 = gamerdata.maxmorale;
			esportroom5 = gamerdata.gamerlevel;
			if (esportroom1 == 0 && donebuildings == 0) {
				buildingslot = 1;
				donebuildings = 1;
			}
			if (esportroom2 == 0 && donebuildings == 0) {
				buildingslot = 3;
				donebuildings = 1;
			}
			if (esportroom3 == 0 && donebuildings == 0) {
				buildingslot = 5;
				donebuildings = 1;
			}
			if (esportroom4 == 0 && donebuildings == 0) {
				buildingslot = 7;
				donebuildings = 1;
			}
			if (esportroom5 == 0 && donebuildings == 0) {
				buildingslot = 8;
				donebuildings = 1;
			}
		}
		
		// The other room types map to the fixed slots 2, 4 and 6.
		if (expandbuilding == 2) {
			buildingslot = 2;
		}
		if (expandbuilding == 3) {
			buildingslot = 4;
		}
		if (expandbuilding == 4) {
			buildingslot = 6;
		}
		
		gamerdata.packdelivery = buildingslot;
		gamerdata.neutralrank2 = 0;
		
		newsmaster.content = "Expansion ready";
		newsmaster.content2 = "Building plans complete! Your new room is now unlocked and ready to be built.";
		gamermaster.incomingnews = 65; 
		gamermaster.gametrigger = 55;	
		
		
		// Deactivating and then reactivating makes Unity call OnDisable and OnEnable on these
		// objects, so their setup code reads the new slot.
		reloadbuildings.SetActive(false);
		reloadbuildings.SetActive(true);
		
		reloadroomui.SetActive(false);
		reloadroomui.SetActive(true);
	}
}
