/*
 * Runs a simulated live stream while its object is active: OnEnable seeds a viewer base from saved
 * followers and starts startstream, a short intro that hands off to streammain, a loop that drains
 * energy, calls viewcontroler three times per cycle and rolls chat prompts with rollreaction.
 * viewcontroler plays hype fades by popularity band and calls viewerscore several times, and each
 * viewer gain in viewerscore goes through viewicons, which adds views, moves the chat meter, rolls
 * subscribers and donations and pops viewer icons. Update clamps counters, refreshes labels and
 * sliders every frame, and deactivates the object when energy reaches zero. OnDisable then applies
 * end-of-stream growth to the saved stats and may record the session as a VOD. All lasting state
 * moves through the static gamermaster and gamerdata values, so the order of these calls decides
 * which numbers the labels show.
 */
using UnityEngine;
using System.Collections;

public class streamhappenings : MonoBehaviour {
  public GameObject hypefader;
	public GameObject hypefader2;
	public GameObject maxhypetext;
	 
	public GameObject streamcontrol;
	public GameObject bgmain;
	/// <summary>
	/// Set in OnEnable from the object named Character; only its startkeyboard flag is touched
	/// here.
	/// </summary>
	private gamerchar mygamerscript;
	private GameObject gamer;
	/// <summary>
	/// Only index 0 is played, as the tick sound at the main screen steps of both coroutines.
	/// </summary>
	public AudioClip[] audioClip;

	/// <summary>
	/// Center text that cycles through one, two and three trailing dots at each 1.5 second step of
	/// the coroutines.
	/// </summary>
	public UILabel screenevent;
	
	public UILabel viewers;
	public UILabel streamscorex;
	public UILabel streambartitlex;
	public UILabel streambartext;
	public UILabel normalcommentx;
	
	public GameObject reactions;
	public GameObject streamend;
	 
	/// <summary>
	/// Ten icons turned on in order by viewicons and the popupviewer coroutines, one per viewer
	/// gained in a tick, capped at ten.
	/// </summary>
	public GameObject iconviewer1;
	public GameObject iconviewer2;
	public GameObject iconviewer3;
	public GameObject iconviewer4;   
	public GameObject iconviewer5;
	public GameObject iconviewer6;
	public GameObject iconviewer7;
	public GameObject iconviewer8;
	public GameObject iconviewer9;
	public GameObject iconviewer10;

	public GameObject donationpopup;

	/// <summary>
	/// Upgrade indicators, each shown in OnEnable only when its matching gamerdata flag is 1.
	/// </summary>
	public GameObject showads1;
	public GameObject subchat2;
	public GameObject moderator3;
	public GameObject chatbot4;

	/// <summary>
	/// Viewer pool size for the session, set once in OnEnable as followers divided by 7 to 19; it
	/// picks the growth formula in viewerscore and the branch in viewcontroler.
	/// </summary>
	private int myfollowerbase;
	/// <summary>
	/// Live viewer count shown by Update; the random ticks can push it below zero within a frame,
	/// and Update clamps it back to zero on the next one.
	/// </summary>
	private int totalviewers;
	/// <summary>
	/// Viewers gained or lost in the latest viewerscore tick; viewicons reads it for the view gain
	/// and the number of icons.
	/// </summary>
	private int newpublik;
	private int randomnum2;
	private int randomnum3;
	/// <summary>
	/// Divisor rolled in viewerscore and reused by viewicons for the follower gain, so viewicons
	/// only sees a meaningful value after the viewerscore call that set it.
	/// </summary>
	private int publikroll;
	private int increasepublik;
	/// <summary>
	/// Popularity band from 1 to 6 and its matching upper bound for the outcome roll in
	/// viewerscore; both keep their last value between calls.
	/// </summary>
	private int viewgod;
	private int viewscore;
	/// <summary>
	/// Special event number from 1 to 24, rolled in rollreaction.
	/// </summary>
	private int eventid;
	private string gamename;
	private string streambartitle;
	/// <summary>
	/// normalcomment is the suggested reply shown in normalcommentx; eventcomment is the event text
	/// that streammain prints on its next step.
	/// </summary>
	private string normalcomment;
	private string eventcomment;

	public UILabel sviewers;
	public UILabel sfollowers;
	public UILabel ssubs;

	/// <summary>
	/// Popularity and chat meters: each slider value is its gamermaster number divided by 100.
	/// </summary>
	private float popularitymax;
	public GameObject popularityslider;
	private float popularityvalue;

	private float chatmax;
	public GameObject chatslider;
	private float chatvalue;

	/// <summary>
	/// Random pause between two viewer icons, shared by every popupviewer coroutine.
	/// </summary>
	private float dicedelay;
	
	private int viewcount;
	private string vodname;
	private string vodgame;

	/// <summary>
	/// Guard that lets OnDisable fill only one VOD slot per call.
	/// </summary>
	private int once;

	/// <summary>
	/// One-shot flags for the hype bands, reset in OnEnable so each fade plays at most once per
	/// stream.
	/// </summary>
	private int runhypefader1;
	private int runhypefader2;
	private int runhypefader3;
	private int runhypefader4;
	private int runhypefader5;
	private int runhypefader6;
	private int runhypefader7;
	private int runhypefader8;
	private int runhypefader9;
	private int runhypefader10;

/// <summary>
/// Runs when the stream object is deactivated, for example by Update when energy hits zero, and
/// settles the session. Example of the base gain: streamviews 1000 and a roll of 10 give valuenum10
/// = 100, so views become 1160, followers rise by 100 and subs by 1.
/// </summary>
void OnDisable() {
       // Stopping by string only affects routines started with the string overload, which is how
       // streammain is always started here.
       StopCoroutine("streammain");
       // Popularity 60 gives 60 / 4 + 1 = 16 in integer math.
       gamermaster.valuenum9 = (gamermaster.valuenum1 / 4) + 1;
		     randomnum2 = Random.Range(5, 15);
			 gamermaster.valuenum10 = (gamerdata.streamviews / randomnum2); 
		     gamerdata.streamviews = gamerdata.streamviews + gamermaster.valuenum10 + 60;
		     gamerdata.streamfollowers = gamerdata.streamfollowers + gamermaster.valuenum10;
		     gamerdata.streamsubs = gamerdata.streamsubs + 1;
			 // Levels 4, 5 and 10 add a bonus on top of valuenum5, which already holds the
			 // subscribers counted during this stream, and the total goes to subs and followers,
			 // with eight times it to views. Example at level 4: valuenum5 = 2 and a roll of 10
			 // give 32, so subs and followers rise by 32 and views by 256.
			 if (gamerdata.streamlvl == 4) {
 gamermaster.valuenum5 = gamermaster.valuenum5 + (3 * Random.Range(1,50));
			 gamerdata.streamsubs = gamerdata.streamsubs + gamermaster.valuenum5;
		     gamerdata.streamfollowers = gamerdata.streamfollowers + gamermaster.valuenum5;
		     gamerdata.streamviews = gamerdata.streamviews + (gamermaster.valuenum5*8);
}	 
if (gamerdata.streamlvl == 5) {
 // Level 5 multiplies a roll of 1000 to 4999 by 5, so the bonus alone is 5000 to 24995.
 gamermaster.valuenum5 = gamermaster.valuenum5 + (5 * Random.Range(1000,5000));
			 gamerdata.streamsubs = gamerdata.streamsubs + gamermaster.valuenum5;
		     gamerdata.streamfollowers = gamerdata.streamfollowers + gamermaster.valuenum5;
		     gamerdata.streamviews = gamerdata.streamviews + (gamermaster.valuenum5*8);
}		
            if (gamerdata.streamlvl == 10) {
 // Level 10 multiplies a roll of 2500 to 5999 by 6, from 15000 to 35994.
 gamermaster.valuenum5 = gamermaster.valuenum5 + (6 * Random.Range(2500,6000));
			 gamerdata.streamsubs = gamerdata.streamsubs + gamermaster.valuenum5;
		     gamerdata.streamfollowers = gamerdata.streamfollowers + gamermaster.valuenum5;
		     gamerdata.streamviews = gamerdata.streamviews + (gamermaster.valuenum5*8);
}			
		     // Mode 1 shows the end-of-stream panel; mode 2 is the only path that records a VOD,
		     // and it also needs research step 3 above 3.
		     if (gamermaster.valuenum15 == 1) {
		     streamend.SetActive(true);
	         }
			 
			   if (gamermaster.valuenum15 == 2 && gamerdata.researchstep3 > 3) {
				
	 once = 0;
	  // VOD views start between 1 and 132; the name comes from the same newsmaster title that
	  // OnEnable put in the stream bar.
	  viewcount = Random.Range(1,133);
	       vodname = newsmaster.content8;
		    vodgame = newsmaster.content;
            gamerdata.casualname = newsmaster.content8;
				   // The chain fills slots 1 to 10 in order of totalvods. Each branch raises
				   // totalvods, so without once the next if would also match and a single call
				   // would fill every remaining slot.
				   if (gamerdata.totalvods == 0 && once == 0) {
					   gamerdata.vodname1 = vodname;
		     gamerdata.vodgame1 = vodgame;
         gamerdata.vodviews1 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}
				   if (gamerdata.totalvods == 1 && once == 0) {
			   gamerdata.vodname2 = vodname;
		     gamerdata.vodgame2 = vodgame;
         gamerdata.vodviews2 = viewcount;
          gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 2 && once == 0) {
						   gamerdata.vodname3 = vodname;
		     gamerdata.vodgame3 = vodgame;
         gamerdata.vodviews3 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 3 && once == 0) {
						   gamerdata.vodname4 = vodname;
		     gamerdata.vodgame4 = vodgame;
         gamerdata.vodviews4 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 4 && once == 0) {
						   gamerdata.vodname5 = vodname;
		     gamerdata.vodgame5 = vodgame;
         gamerdata.vodviews5 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 5 && once == 0) {
						   gamerdata.vodname6 = vodname;
		     gamerdata.vodgame6 = vodgame;
         gamerdata.vodviews6 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 6 && once == 0) {
						   gamerdata.vodname7 = vodname;
		     gamerdata.vodgame7 = vodgame;
         gamerdata.vodviews7 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 7 && once == 0) {
						   gamerdata.vodname8 = vodname;
		     gamerdata.vodgame8 = vodgame;
         gamerdata.vodviews8 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}	
				   if (gamerdata.totalvods == 8 && once == 0) {
						   gamerdata.vodname9 = vodname;
		     gamerdata.vodgame9 = vodgame;
         gamerdata.vodviews9 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}		
				   if (gamerdata.totalvods == 9 && once == 0) {
						   gamerdata.vodname10 = vodname;
		     gamerdata.vodgame10 = vodgame;
         gamerdata.vodviews10 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}			
				   // With all ten slots used the count wraps: vodnewup goes up, slot 1 is
				   // overwritten and totalvods becomes 1.
				   if (gamerdata.totalvods == 10 && once == 0) {
					   gamerdata.vodnewup = gamerdata.vodnewup + 1;
					   gamerdata.totalvods = 0;
					   gamerdata.vodname1 = vodname;
		     gamerdata.vodgame1 = vodgame;
         gamerdata.vodviews1 = viewcount;
         gamerdata.totalvods = gamerdata.totalvods + 1;
						 once = 1;
					}
					
					
					// These three gamermaster values are set only on this recording path.
					gamermaster.incomingnews = 15;
					gamermaster.gametrigger = 55;
					gamermaster.storytrigger = 88;
		    }	
		     // Cleared on every exit, so the next OnEnable sees neither mode unless valuenum15 is
		     // set again before activation.
		     gamermaster.valuenum15 = 0;
}

	
/// <summary>
/// Prepares a new stream and starts startstream at the end. Hype visuals and band flags are reset,
/// upgrades are shown from gamerdata, per-stream chat, ad and donation counters are zeroed, and the
/// mode in valuenum15 decides whether streamcontrol and bgmain are visible.
/// </summary>
void OnEnable() {
   hypefader.SetActive(false);
		hypefader2.SetActive(false);
		maxhypetext.SetActive(false);
		 // Sets hypefader alpha to zero immediately so the first band fade starts from
		 // transparent.
		 TweenAlpha.Begin(hypefader.gameObject, 0f, 0f);
		 
		 runhypefader1 = 0;
		runhypefader2 = 0;
		runhypefader3 = 0;
		runhypefader4 = 0;
		runhypefader5 = 0;
		runhypefader6 = 0;
		runhypefader7 = 0;
		runhypefader8 = 0;
		runhypefader9 = 0;
		runhypefader10 = 0;
   
   showads1.SetActive(false);
		subchat2.SetActive(false);
		chatbot4.SetActive(false);
		moderator3.SetActive(false);
		
		   if (gamerdata.streamshowads == 1) {
		   showads1.SetActive(true);
	       }
	       if (gamerdata.streamsubads == 1) {
		   subchat2.SetActive(true);
	       }	       
	       if (gamerdata.chatbot == 1) {
		   chatbot4.SetActive(true);
	       }
	       if (gamerdata.moderator == 1) {
		   moderator3.SetActive(true);
	       }
		   
		   // extravaluenum11 and 12 gate the chat drop and ad effects in viewicons, 13 is the chat
		   // meter and 14 sums donations; all start at zero each stream.
		   gamermaster.extravaluenum11 = 0;
		   gamermaster.extravaluenum12 = 0;
		   gamermaster.extravaluenum13 = 0;
		   gamermaster.extravaluenum14 = 0;
		   
           if (gamermaster.valuenum15 == 1) {
		   streamcontrol.SetActive(true);
		   bgmain.SetActive(true);
	       }

if (gamermaster.valuenum15 == 2) {
		   streamcontrol.SetActive(false);
		   bgmain.SetActive(false);
	       }

          // valuenum5 counts subscribers gained this stream and is reused by OnDisable for the
          // level bonus.
          gamermaster.valuenum5 = 0;
		   // Popularity carries over and grows by valuenum2 plus charisma; Update clamps the sum
		   // to 0 to 99 on the next frame.
		   gamermaster.valuenum1 = gamermaster.valuenum1 + gamermaster.valuenum2 + gamerdata.charismapt;
		   // GameObject.Find only returns active objects, so an active object named Character with
		   // a gamerchar component is needed here or these lines throw.
		   gamer = GameObject.Find("Character");
           mygamerscript = (gamerchar)gamer.GetComponent("gamerchar");
		   mygamerscript.startkeyboard = true;
           // valuenum8 = 0 opens the gate in rollreaction; valuenum7 is set to 1 by startstream
           // just before its first roll.
           gamermaster.valuenum8 = 0;
           gamermaster.valuenum7 = 0;
		   screenevent.text = "" + string.Empty;
		  
		  gamename = newsmaster.content;
		  streambartitle = newsmaster.content8;
          streambartext.text = "" + "Playing: " + gamename;
          streambartitlex.text = "" + string.Empty + streambartitle;
		   reactions.SetActive(false);
		   streamend.SetActive(false);

         // Example: 1000 followers and a roll of 10 give a base of 100, which takes the 1 to 100
         // branch in viewerscore and viewcontroler; with fewer than 7 followers the base is always
         // 0.
         randomnum2 = Random.Range(7, 20);
		 myfollowerbase = (gamerdata.streamfollowers / randomnum2);
		 totalviewers = myfollowerbase;
		 
		 // Started by name so the string StopCoroutine call inside startstream can end it.
		 StartCoroutine("startstream");
		 
		 }
		 

/// <summary>
/// Runs every frame: clamps counters that the random ticks may push negative, caps popularity at
/// 99, and pushes values to the labels and sliders.
/// </summary>
void Update() {
	if (totalviewers < 0) {
		totalviewers = 0;
	}
	if (myfollowerbase < 0) {
		myfollowerbase = 0;
	}
	if (gamerdata.streamfollowers < 0) {
		gamerdata.streamfollowers = 0;
	}
	if (newpublik < 0) {
		newpublik = 0;
	}
	
// The cap of 99 is what makes viewcontroler's top band, valuenum1 == 99, reachable and stable.
if (gamermaster.valuenum1 > 99) {
	gamermaster.valuenum1 = 99;
}

if (gamermaster.valuenum1 < 0) {
	gamermaster.valuenum1 = 0;
}
viewers.text = "" + "Viewers: "+ totalviewers;
		  
		  // hypemeter controler
	popularitymax = 100f;	  
	// Popularity 99 fills the slider to 0.99.
	popularityvalue = gamermaster.valuenum1 / popularitymax;
	popularityslider.GetComponent<UISlider>().value = popularityvalue;
	
	chatmax = 100f;
	// The chat meter is floored at zero in viewicons but not capped, so values above 100 give a
	// slider value above 1.
	chatvalue = gamermaster.extravaluenum13 / chatmax;
	chatslider.GetComponent<UISlider>().value = chatvalue;
	
	// close stream when energy runs out
if (gamerdata.curenergy == 0) {
	// Only an exact zero closes the stream; deactivating the object runs OnDisable, which settles
	// the stats.
	gameObject.SetActive(false);
    }


//stream viewer sub score
sviewers.text = string.Empty + gamerdata.streamviews;
sfollowers.text = string.Empty + gamerdata.streamfollowers;
ssubs.text = string.Empty + gamerdata.streamsubs;
}

/// <summary>
/// Picks the next event text and suggested reply. eventcomment is reset to the game line on every
/// call, but the rest runs only when valuenum8 is 0 and the mode is 1. Rolls 1 to 16 pick a
/// gameplay prompt, 17 to 35 leave the previous prompt on screen, and 36 to 44 roll one of 24
/// special events.
/// </summary>
void rollreaction() {
	eventcomment = "" + gamename + " gameplay";
		  if (gamermaster.valuenum8 == 0 && gamermaster.valuenum15 == 1) {
			  
			  if (gamermaster.valuenum7 == 0) {
			   // Integer Random.Range excludes its upper bound, so this gives 1 to 44.
			   randomnum3 = Random.Range(1, 45);
                       }
			   // trigger to make the reaction not jam on one choice
			  if (gamermaster.valuenum7 == 1) {
		  randomnum3 = Random.Range(1, 17);
			  gamermaster.valuenum7 = 0;
		  }
		  
		  // Rolls 1, 8 and 9 share TALK ABOUT THE GAME and 10 and 11 share PROMOTE YOUR STREAM,
		  // which weights those prompts higher.
		  if (randomnum3 == 1) {
			  reactions.SetActive(true);
			 eventcomment = "" + gamename + " gameplay";
			  normalcomment = "TALK ABOUT THE GAME";
		  }
		  
		  if (randomnum3 == 2) {
			  reactions.SetActive(true);
			 eventcomment = "" + gamename + " gameplay";
			  normalcomment = "SAY OFF-TOPIC COMMENT";
		  }

		  if (randomnum3 == 3) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "SAY THIS IS THE BEST GAME EVER";
		  }

		  if (randomnum3 == 4) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "SAY THIS GAME SUCKS!";
		  }
		  
		  if (randomnum3 == 5) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "SAY NOTHING";
		  }

		  if (randomnum3 == 6) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "SAY PLEASE SUBSCRIBE";
		  }
		  
		  if (randomnum3 == 7) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "ASK FOR DONATIONS";
		  }

		  if (randomnum3 == 8) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "TALK ABOUT THE GAME";
		  }
		  
		  if (randomnum3 == 9) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "TALK ABOUT THE GAME";
		  }

		  if (randomnum3 == 10) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "PROMOTE YOUR STREAM";
		  }
		  
		  if (randomnum3 == 11) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "PROMOTE YOUR STREAM";
		  }
		  
		  if (randomnum3 == 12) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "TALK ABOUT YOUR ROOM";
		  }
		  
		  if (randomnum3 == 13) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "TALK ABOUT YOUR DAY";
		  }
		  
		  if (randomnum3 == 14) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "TALK ABOUT YOUR JOB";
		  }

		  if (randomnum3 == 15) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "PROMOTE THE GAME";
		  }
		  
		  if (randomnum3 == 16) {
		  reactions.SetActive(true);			  
		  eventcomment = "" + gamename + " gameplay";
		  normalcomment = "SAY THANKS FOR WATCHING";
		  }
		  
		  // 9 of 44 rolls reach here; eventid 1 to 21 are fixed text pairs and 22 to 24 depend on
		  // the viewer count.
		  if (randomnum3 > 35) {
		  eventid = Random.Range(1, 25);
		  reactions.SetActive(true);
			  if (eventid == 1) {
				  eventcomment = "You failed hard at the game";
		          normalcomment = "BLAME THE GAME";
			  }
			  
            if (eventid == 2) {
				  eventcomment = "You failed hard at the game";
		          normalcomment = "ASK FOR HELP IN CHAT";
			  }

            if (eventid == 3) {
				  eventcomment = "Something funny just happened";
		          normalcomment = "SAY THAT THE GAME ROCKS";
			  }
			  
			if (eventid == 4) {
				  eventcomment = "Something scary just happened";
		          normalcomment = "SAY THAT YOU ARE SCARED";
			  }

			if (eventid == 5) {
				  eventcomment = "Boring gameplay in progress";
		          normalcomment = "SAY OFF-TOPIC COMMENT";
			  }
			  
			if (eventid == 6) {
				  eventcomment = "Very funny gameplay";
		          normalcomment = "TALK ABOUT THE GAME";
			  }  
			  
			if (eventid == 7) {
	              eventcomment = "Super scary gameplay";
		          normalcomment = "TALK ABOUT THE GAME";
			  }  	
			  
			if (eventid == 8) {
				  eventcomment = "Exciting gameplay";
		          normalcomment = "SAY HYPE HYPE HYPE!!!";
			  }  
			  
			if (eventid == 9) {
				  eventcomment = "Sad moment gameplay";
		          normalcomment = "TALK ABOUT THE GAME";
			  }  

			if (eventid == 10) {
				  eventcomment = "Hilarious gameplay";
		          normalcomment = "TALK ABOUT HYPE-TRAIN";
			  }  

			if (eventid == 11) {
				  eventcomment = "Game just crashed";
		          normalcomment = "BLAME THE GAME";
			  }  
			  
			if (eventid == 12) {
				  eventcomment = "Winning in the game";
		          normalcomment = "SAY WATCH AND LEARN";
			  }  
			  
			if (eventid == 13) {
				  eventcomment = "Masterful gameplay";
		          normalcomment = "SAY I AM THE GREATEST";
			  }  
			  
			if (eventid == 14) {
				  eventcomment = "Great gameplay";
		          normalcomment = "ASK FOR DONATIONS";
			  }  
			  
			if (eventid == 15) {
				  eventcomment = "Decent gameplay";
		          normalcomment = "SAY FOLLOW MY CHANNEL NOW";
			  }  
			  
			if (eventid == 16) {
				  eventcomment = "Funny gameplay";
		          normalcomment = "SAY ROFL LOL LOL";
			  }  
			  
			if (eventid == 17) {
				  eventcomment = "Skilled moment gameplay";
		          normalcomment = "SAY I AM THE MASTER";
			  }  
			  
			if (eventid == 18) {
				  eventcomment = "Noob mistakes happened";
		          normalcomment = "SAY OOPS MY MISTAKE";
			  }  
			  
			if (eventid == 19) {
				  eventcomment = "Huge fail happened";
		          normalcomment = "SAY THIS GAME IS HARD";
			  }  

			if (eventid == 20) {
				  eventcomment = "Winning the game quickly";
		          normalcomment = "SAY THIS GAME IS TOO EASY";
			  }  

			if (eventid == 21) {
				  eventcomment = "Dominating the game";
		          normalcomment = "SAY SUBSCRIBE FOR MORE";
			  }  
		
		// With 3 to 200 viewers, eventid 23 matches nothing, so eventcomment stays the game line
		// and the previous prompt stays on screen.
		if (totalviewers > 2) {
		
			if (eventid == 22) {
				  eventcomment = "Viewers asking about the game";
		          normalcomment = "RESPOND TO CHAT";
			  }  

		    if (eventid == 23 && totalviewers > 200) {
			// A donation of 1 to 99 goes both into credits and the per-stream donation total.
			int dollaramount = Random.Range(1, 100);
			gamermaster.extravaluenum14 = gamermaster.extravaluenum14 + dollaramount;
			gamerdata.credits = gamerdata.credits + dollaramount;
				  eventcomment = "$" + dollaramount + " Donation from " + Nicknames.NickName();
				  donationpopup.SetActive(true);
		          normalcomment = "SAY THANKS";
			  }
			  
			  // A subscriber here also counts in valuenum5, so OnDisable includes it in the level
			  // bonus.
			  if (eventid == 24) {
		         gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
		         gamerdata.streamfollowers = gamerdata.streamfollowers + 1;
				 eventcomment = "You got a subscriber!!";
		         normalcomment = "SAY THANKS";
			  }
		}
		
		// With two or fewer viewers the last three events become lonely-stream prompts and grant
		// nothing.
		if (totalviewers <= 2) {
		
			if (eventid == 22) {
				  eventcomment = "" + gamename + " gameplay";
		          normalcomment = "TALK TO YOURSELF";
			  }  

		    if (eventid == 23) {
		          eventcomment = "" + gamename + " gameplay";
		          normalcomment = "SAY NOTHING";
			  } 
			  
			  if (eventid == 24) {
		          eventcomment = "" + gamename + " gameplay";
		         normalcomment = "PLEASE FOLLOW MY CHANNEL";
			  }
		}
		  }
		  // Written only inside the gate, so when the gate is closed the label keeps its old text.
		  normalcommentx.text = "" + normalcomment;
	}
}

/// <summary>
/// One viewer tick that only acts on a coin flip, since increasepublik is 1 or 2. It maps
/// popularity to a band and outcome bound, sizes newpublik from the follower base, then rolls 1 to
/// viewscore - 1 to add, remove or keep viewers; every gain calls viewicons.
/// </summary>
void viewerscore() {
increasepublik = Random.Range(1, 3);
if (increasepublik == 1) {
// Popularity 0 matches no band, so viewgod and viewscore keep their earlier values.
if (gamermaster.valuenum1 >= 1 && gamermaster.valuenum1 <=7) {
	 viewgod = 1;
}
if (gamermaster.valuenum1 >= 8 && gamermaster.valuenum1 <=19) {
	 viewgod = 2;
}
if (gamermaster.valuenum1 >= 20 && gamermaster.valuenum1 <=29) {
	 viewgod = 3;
}
if (gamermaster.valuenum1 >= 30 && gamermaster.valuenum1 <=39) {
	 viewgod = 4;
}
if (gamermaster.valuenum1 >= 40 && gamermaster.valuenum1 <=49) {
	 viewgod = 5;
}
if (gamermaster.valuenum1 >= 50) {
	 viewgod = 6;
}

// Higher bands raise the roll's upper bound; only rolls above 11 give the big gain, so band 1
// (bound 12, rolls 1 to 11) never reaches it while band 6 (bound 25) reaches it on 13 of 24 rolls.
if (viewgod == 1) {
	viewscore = 12;
}
if (viewgod == 2) {
	viewscore = 13;
}
if (viewgod == 3) {
	viewscore = 14;
}
if (viewgod == 4) {
	viewscore = 17;
}
if (viewgod == 5) {
	viewscore = 20;
}
if (viewgod == 6) {
	viewscore = 25;
}

// With no base a tick moves 1 to 5 viewers, and publikroll equals newpublik here.
if (myfollowerbase == 0) {
     publikroll = Random.Range(1, 6);
     newpublik = myfollowerbase + publikroll;		
}

if (myfollowerbase > 0 && myfollowerbase <= 100) {
     publikroll = Random.Range(3,6);
     // 5 divided by 3, 4 or 5 is always 1 in integer math, so any base from 1 to 100 gives
     // newpublik = base + 1.
     newpublik = myfollowerbase + (5/publikroll);
}

// Example: base 500 and a roll of 80 give 6 viewers per tick.
if (myfollowerbase > 100) {
	publikroll = Random.Range(60,100);
     newpublik = myfollowerbase/publikroll;
}

// Above 1000 this runs after the previous branch and overrides it, e.g. 5000 / 700 = 7.
if (myfollowerbase > 1000) {
	publikroll = Random.Range(600,1000);
     newpublik = myfollowerbase/publikroll;
}

// Rolls 1, 3, 8 and 9 remove newpublik, 7 removes one, 2 and 10 add newpublik, 6 adds one, 4, 5
// and 11 do nothing, and anything above 11 adds viewers and followers.
randomnum2 = Random.Range(1, viewscore);
if (randomnum2 == 1) {
	totalviewers = totalviewers - newpublik;
}

if (randomnum2 == 2) {
	totalviewers = totalviewers + newpublik;
   viewicons();
}

if (randomnum2 == 3) {
	totalviewers = totalviewers - newpublik;
}

// newpublik is set to 1 before viewicons, so that call adds one view and shows one icon.
if (randomnum2 == 6) {
	newpublik = 1;
	totalviewers = totalviewers + newpublik;
   viewicons();
}

if (randomnum2 == 7) {
	totalviewers = totalviewers - 1;
}

if (randomnum2 == 8) {
	totalviewers = totalviewers - newpublik;
}

if (randomnum2 == 9) {
	totalviewers = totalviewers - newpublik;
}

if (randomnum2 == 10) {
		totalviewers = totalviewers + newpublik;
   viewicons();
}

if (randomnum2 > 11) {
	
	// Example: base 50 gives newpublik 51, and publikroll 3 gives 51 / 3 - 1 = 16 new followers;
	// with base 0 newpublik equals publikroll, so the gain is always 0.
	int followerbaseincrease = (newpublik/publikroll) - 1;
	if (followerbaseincrease < 0) {
        followerbaseincrease = 0;
    }
    gamerdata.streamfollowers = gamerdata.streamfollowers + followerbaseincrease;
	
	totalviewers = totalviewers + newpublik;
   viewicons();
}
}
}
/// <summary>
/// Intro of about 9.5 seconds: shows the starting and main menu texts with growing dots, runs a
/// viewer tick at each step and rolls two reactions, then hands off to streammain.
/// </summary>
public IEnumerator startstream() {
	// Set before the first rollreaction so it rolls 1 to 16, which always picks a gameplay prompt;
	// rollreaction clears it when its gate is open.
	gamermaster.valuenum7 = 1;	 
	yield return new WaitForSeconds (1.5f);
	// Snaps the label to zero scale, then tweens it back to full size over 0.3 seconds for a
	// pop-in.
	TweenScale.Begin(screenevent.gameObject, 0f, new Vector3(0f, 0f, 0f));
    TweenScale.Begin(screenevent.gameObject, 0.3f, new Vector3(1f, 1f, 1f));
		viewerscore();
		  screenevent.text = "" + gamename + " is starting.";
		  rollreaction();
		  // Uses the component's audio shortcut, so the object needs an AudioSource.
		  audio.clip = audioClip[0];
		        audio.volume = 0.5f;
		        audio.pitch = 2f;
		        audio.Play();
		  yield return new WaitForSeconds (1.5f);
		viewerscore();
		  screenevent.text = "" + gamename + " is starting..";
		  yield return new WaitForSeconds (1.5f);
		viewerscore();
		  screenevent.text = "" + gamename + " is starting...";
		  yield return new WaitForSeconds (1.5f);
		  
		  TweenScale.Begin(screenevent.gameObject, 0f, new Vector3(0f, 0f, 0f));
          TweenScale.Begin(screenevent.gameObject, 0.3f, new Vector3(1f, 1f, 1f));
		viewerscore();
		  screenevent.text = "" + gamename + " mainmenu.";
		  rollreaction();
		  audio.clip = audioClip[0];
		        audio.volume = 0.5f;
		        audio.pitch = 2f;
		        audio.Play();
		  yield return new WaitForSeconds (1.5f);
		viewerscore();
		  screenevent.text = "" + gamename + " mainmenu..";
		yield return new WaitForSeconds (2f);
		viewerscore();
		   screenevent.text = "" + gamename + " mainmenu...";
		  // Cleared here as well, since rollreaction only clears it when its gate is open.
		  gamermaster.valuenum7 = 0;
		  
		  // Both calls are by name, so OnDisable can later stop streammain by the same string.
		  StopCoroutine("startstream");
		  StartCoroutine("streammain");

}
/// <summary>
/// Stream loop of 4.5 seconds per cycle that costs 5 energy each time, then restarts itself. Each
/// 1.5 second step calls viewcontroler and then prints eventcomment, so a subscriber or donation
/// message set during viewcontroler shows on that same step.
/// </summary>
public IEnumerator streammain() {
	gamerdata.curenergy = gamerdata.curenergy - 5;
	
	
		  yield return new WaitForSeconds (1.5f);
		  TweenScale.Begin(screenevent.gameObject, 0f, new Vector3(0f, 0f, 0f));
          TweenScale.Begin(screenevent.gameObject, 0.3f, new Vector3(1f, 1f, 1f));
		    viewcontroler();
		  screenevent.text = "" + eventcomment + ".";
		  // rollreaction replaces eventcomment after the first print, so its event shows on the
		  // next two steps unless viewcontroler overwrites it.
		  rollreaction();
		  // While an ad runs, the ad text replaces the rolled event; the third check clears
		  // extravaluenum12, but the ad text is still printed at the next cycle's first step
		  // unless viewcontroler replaces it.
		  if (gamermaster.extravaluenum12 == 1 ) {
		      eventcomment = "Showing advertisement...";
	      }
		  audio.clip = audioClip[0];
		        audio.volume = 0.5f;
		        audio.pitch = 2f;
		        audio.Play();
		  yield return new WaitForSeconds (1.5f);
		  viewcontroler();
		  screenevent.text = "" + eventcomment + "..";
		     if (gamermaster.extravaluenum12 == 1 ) {
		      eventcomment = "Showing advertisement...";
	      }
		  yield return new WaitForSeconds (1.5f);
		  viewcontroler();
		  screenevent.text = "" + eventcomment + "...";
		    if (gamermaster.extravaluenum12 == 1 ) {
		      eventcomment = "Showing advertisement...";
	          gamermaster.extravaluenum12 = 0;
	      }
		  
		  // Restarting by name keeps one named instance at a time, which OnDisable can stop.
		  StopCoroutine("streammain");
		  StartCoroutine("streammain");
}
	
/// <summary>
/// Called three times per streammain cycle. It first plays the hype fade for the current popularity
/// band once per stream, then runs viewer ticks scaled to the follower base, plus random noise,
/// view gains and subscriber rolls for larger bases.
/// </summary>
void viewcontroler() {
	
	// Bands are 10-19 up to 90-98 plus exactly 99; each fades hypefader over one second to a
	// target rising in steps of 0.05, from 0.05 up to 0.5. Popularity under 10 plays no fade.
	if (gamermaster.valuenum1 > 9 && gamermaster.valuenum1 < 20 && runhypefader1 == 0) {
		hypefader.SetActive(true);
		 TweenAlpha.Begin(hypefader.gameObject, 1f, 0.05f);
		 // Makes the tween run on scaled time, so it follows Time.timeScale.
		 hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		 runhypefader1 = 1;}
	if (gamermaster.valuenum1 > 19 && gamermaster.valuenum1 < 30 && runhypefader2 == 0) {
		hypefader.SetActive(true);
	    TweenAlpha.Begin(hypefader.gameObject, 1f, 0.1f);
		hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		runhypefader2 = 1;}
	if (gamermaster.valuenum1 > 29 && gamermaster.valuenum1 < 40 && runhypefader3 == 0) {
		hypefader.SetActive(true);
		 TweenAlpha.Begin(hypefader.gameObject, 1f, 0.15f);
		 hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		 runhypefader3 = 1;}
	if (gamermaster.valuenum1 > 39 && gamermaster.valuenum1 < 50 && runhypefader4 == 0) {
		hypefader.SetActive(true);
	    TweenAlpha.Begin(hypefader.gameObject, 1f, 0.2f);
		hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		runhypefader4 = 1;}
	if (gamermaster.valuenum1 > 49 && gamermaster.valuenum1 < 60 && runhypefader5 == 0) {
		hypefader.SetActive(true);
		 TweenAlpha.Begin(hypefader.gameObject, 1f, 0.25f);
		 hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		 runhypefader5 = 1;}
	if (gamermaster.valuenum1 > 59 && gamermaster.valuenum1 < 70 && runhypefader6 == 0) {
		hypefader.SetActive(true);
		 TweenAlpha.Begin(hypefader.gameObject, 1f, 0.3f);
		 hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		 runhypefader6 = 1;}
	if (gamermaster.valuenum1 > 69 && gamermaster.valuenum1 < 80 && runhypefader7 == 0) {
		hypefader.SetActive(true);
	    TweenAlpha.Begin(hypefader.gameObject, 1f, 0.35f);
		hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		runhypefader7 = 1;}
	if (gamermaster.valuenum1 > 79 && gamermaster.valuenum1 < 90 && runhypefader8 == 0) {
		hypefader.SetActive(true);
		 TweenAlpha.Begin(hypefader.gameObject, 1f, 0.4f);
		 hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		 runhypefader8 = 1;}
	// The 90-98 band also brings in hypefader2 at 0.25; 99 takes both faders to 0.5 and shows
	// maxhypetext.
	if (gamermaster.valuenum1 > 89 && gamermaster.valuenum1 < 99 && runhypefader9 == 0) {
		hypefader.SetActive(true);
	    TweenAlpha.Begin(hypefader.gameObject, 1f, 0.45f);
		hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		
		hypefader2.SetActive(true);
			 TweenAlpha.Begin(hypefader2.gameObject, 1f, 0.25f);
		 hypefader2.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		runhypefader9 = 1;}
		
	if (gamermaster.valuenum1 == 99 && runhypefader10 == 0) {
		hypefader.SetActive(true);
	    TweenAlpha.Begin(hypefader.gameObject, 1f, 0.5f);
		hypefader.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		
		hypefader2.SetActive(true);
		 TweenAlpha.Begin(hypefader2.gameObject, 1f, 0.5f);
		 hypefader2.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		
		maxhypetext.SetActive(true);
		runhypefader10 = 1;}	 
		
		 // Base 0 gets one viewerscore call per step, 1 to 100 six, 101 to 999 nine and above 999
		 // twelve, and each call acts only half the time.
		 if (myfollowerbase == 0) {
             viewerscore();			 
		}
		if (myfollowerbase > 0 && myfollowerbase <= 100) {
	         viewerscore();
viewerscore();
viewerscore();
viewerscore();
viewerscore();
viewerscore();
// Noise lines: the net viewer change is -1, 0 or 1, and views rise by 4.
totalviewers = totalviewers + Random.Range(1, 3);
gamerdata.streamviews = gamerdata.streamviews + 3;
totalviewers = totalviewers - Random.Range(1, 3);
totalviewers = totalviewers + 1;
gamerdata.streamviews = gamerdata.streamviews + 1;
totalviewers = totalviewers - 1;
		        }
		        
		    
            if (myfollowerbase > 100 && myfollowerbase <= 999) {
// Views rise by 16 in this block, and the viewer count moves by between -10 and +7, which can go
// negative until Update clamps it.
totalviewers = totalviewers + Random.Range(1, 3);
gamerdata.streamviews = gamerdata.streamviews + 3;
totalviewers = totalviewers - Random.Range(1, 3);
totalviewers = totalviewers + 1;
gamerdata.streamviews = gamerdata.streamviews + 1;
totalviewers = totalviewers - 1;

totalviewers = totalviewers - Random.Range(1, 5);
totalviewers = totalviewers + Random.Range(1, 5);
gamerdata.streamviews = gamerdata.streamviews + 5;
totalviewers = totalviewers + 1;
gamerdata.streamviews = gamerdata.streamviews + 1;
totalviewers = totalviewers - Random.Range(1, 5);
totalviewers = totalviewers - 1;

totalviewers = totalviewers + Random.Range(1, 5);
gamerdata.streamviews = gamerdata.streamviews + 5;
totalviewers = totalviewers + 1;
gamerdata.streamviews = gamerdata.streamviews + 1;
totalviewers = totalviewers - Random.Range(1, 5);

             viewerscore();
             viewerscore();
			 viewerscore();
		    viewerscore();
		   viewerscore();
			viewerscore();
            viewerscore();
			viewerscore();
		   viewerscore();	
		   
		   // Random.Range(1, 20) gives 1 to 19, so each roll is a 1 in 19 chance of one
		   // subscriber, counted in valuenum5 but, unlike in viewicons, not added to followers.
		   int randomsub = Random.Range(1, 20);
if (randomsub == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }	


int randomsub2 = Random.Range(1, 20);
if (randomsub2 == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }				   
		        }
		        
		        // Above 999 the noise lines are skipped and four subscriber rolls run instead of
		        // two.
		        if (myfollowerbase > 999) {
		        	// influencers manual add viewers 12
             viewerscore();
             viewerscore();
			 viewerscore();
		    viewerscore();
		   viewerscore();
			viewerscore();
            viewerscore();
			viewerscore();
		   viewerscore();
		   viewerscore();
             viewerscore();
			 viewerscore();
		   
		   int randomsub3 = Random.Range(1, 20);
if (randomsub3 == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }	


int randomsub4 = Random.Range(1, 20);
if (randomsub4 == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }
			  
int randomsub5 = Random.Range(1, 20);
if (randomsub5 == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }	


int randomsub6 = Random.Range(1, 20);
if (randomsub6 == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 eventcomment = "You got a subscriber!!";
			  }				   
		        }
}

/// <summary>
/// Follow-up to a viewer gain in viewerscore: adds newpublik to lifetime views, adjusts the chat
/// meter, rolls follower, subscriber and donation events, and shows up to ten viewer icons. It
/// relies on newpublik and publikroll from the viewerscore call that just ran.
/// </summary>
void viewicons() {
	
	// increase game score by number of viewers
	gamerdata.streamviews = gamerdata.streamviews + newpublik;
	
	 // With extravaluenum11 set, each gain drops the chat meter by 10, floored at zero; an active
	 // ad adds 5.
	 if (gamermaster.extravaluenum11 == 1) {
	     gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 10;
		 if (gamermaster.extravaluenum13 < 0) {
             gamermaster.extravaluenum13 = 0;
             }
	 }
	 
	 if (gamermaster.extravaluenum12 == 1) {
	     gamermaster.extravaluenum13 = gamermaster.extravaluenum13 + 5;
	 }
	
	// triger chatspeed
	
int chatspeedroll = Random.Range(1, 11);
// Roll 1 to 10. Without a moderator, rolls 1, 8 and 10 add 1, roll 5 adds 3 above 200 viewers and
// roll 7 removes 1; with one, rolls 1, 8 and 10 net 0, roll 5 nets +1 and roll 7 nets -4.
if (chatspeedroll == 1 && totalviewers > 10) {
	gamermaster.extravaluenum13 = gamermaster.extravaluenum13 + 1;
	if (gamerdata.moderator == 1) {
	  gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 1; }
}	
if (chatspeedroll == 5 && totalviewers > 200) {
	gamermaster.extravaluenum13 = gamermaster.extravaluenum13 + 3;
	if (gamerdata.moderator == 1) {
	  gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 2; }
}
if (chatspeedroll == 7 && totalviewers > 10) {
	gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 1;
	if (gamerdata.moderator == 1) {
	  gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 3; }
}

if (chatspeedroll == 8 && totalviewers > 10) {
	gamermaster.extravaluenum13 = gamermaster.extravaluenum13 + 1;
	if (gamerdata.moderator == 1) {
	  gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 1; }
}

if (chatspeedroll == 10 && totalviewers > 10) {
	gamermaster.extravaluenum13 = gamermaster.extravaluenum13 + 1;
	if (gamerdata.moderator == 1) {
	  gamermaster.extravaluenum13 = gamermaster.extravaluenum13 - 1; }
}

if (gamermaster.extravaluenum13 < 0) {
	gamermaster.extravaluenum13 = 0;
}

// Under 5 viewers the chat meter is forced to zero, whatever the rolls above did.
if (totalviewers < 5) {
	gamermaster.extravaluenum13 = 0;
}

	// fans gain
	
	int followerbaseroll = Random.Range(1,11);
	// 1 in 10 chance of the same follower gain as the top outcome in viewerscore.
	if (followerbaseroll == 10) {
		int followerbaseincrease = (newpublik/publikroll) - 1;
	if (followerbaseincrease < 0) {
        followerbaseincrease = 0;
    }
    gamerdata.streamfollowers = gamerdata.streamfollowers + followerbaseincrease;
	}
	
	//viewer says to streamer event
	
	int randomsub = Random.Range(1, 20);
// 1 in 19: one subscriber, which also adds a follower and counts in valuenum5; the message
// overwrites eventcomment for streammain to print.
if (randomsub == 10) {
			 gamerdata.streamsubs = gamerdata.streamsubs + 1;
		         gamermaster.valuenum5 = gamermaster.valuenum5 + 1;
				 gamerdata.streamfollowers = gamerdata.streamfollowers + 1;
				 eventcomment = "You got a subscriber!!";
			  	   normalcomment = "SAY THANKS"; 
			  }	
int randomdonate = Random.Range(1, 50);
// A donation is a 1 in 49 roll, needs over 200 viewers and cannot land on the same call as a
// subscriber.
if (randomdonate == 10 && randomsub != 10 && totalviewers > 200) {
			int dollaramount = Random.Range(1, 100);
			gamermaster.extravaluenum14 = gamermaster.extravaluenum14 + dollaramount;
			gamerdata.credits = gamerdata.credits + dollaramount;
				  eventcomment = "$" + dollaramount + " Donation from " + Nicknames.NickName();
				  donationpopup.SetActive(true);
		          normalcomment = "SAY THANKS";
			  }	

		 
		          // The icon count follows newpublik: 1 shows the first icon directly, 2 to 9
		          // start the matching popupviewer, and anything above 9 shows all ten.
		          if (newpublik == 1) {
		         iconviewer1.SetActive(true);
		         }
		         if (newpublik == 2) {
		         StartCoroutine("popupviewer2");
		         }
		         if (newpublik == 3) {
		         StartCoroutine("popupviewer3");
		         }
		         if (newpublik == 4) {
		         StartCoroutine("popupviewer4");
		         }
		         if (newpublik == 5) {
		         StartCoroutine("popupviewer5");
		         }
		         if (newpublik == 6) {
		         StartCoroutine("popupviewer6");
		         }
		         if (newpublik == 7) {
		         StartCoroutine("popupviewer7");
		         }
		         if (newpublik == 8) {
		         StartCoroutine("popupviewer8");
		         }
		         if (newpublik == 9) {
		         StartCoroutine("popupviewer9");
		         }
		          if (newpublik > 9) {
		         StartCoroutine("popupviewer10");
		         }
}
	
	
/// <summary>
/// Turns on icons one after another with a random 0.01 to 0.1 second pause between them; the
/// higher-numbered versions do the same for more icons.
/// </summary>
public IEnumerator popupviewer2() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         StopCoroutine("popupviewer2");
}	

public IEnumerator popupviewer3() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         StopCoroutine("popupviewer3");
}

public IEnumerator popupviewer4() {
        iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         StopCoroutine("popupviewer4");
}	

public IEnumerator popupviewer5() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         StopCoroutine("popupviewer5");
}	

public IEnumerator popupviewer6() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer6.SetActive(true);
		         StopCoroutine("popupviewer6");
}

public IEnumerator popupviewer7() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer6.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer7.SetActive(true);
		         StopCoroutine("popupviewer7");
}

public IEnumerator popupviewer8() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer6.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer7.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer8.SetActive(true);
		         StopCoroutine("popupviewer8");
}

public IEnumerator popupviewer9() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer6.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer7.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer8.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer9.SetActive(true);
		         StopCoroutine("popupviewer9");
}

public IEnumerator popupviewer10() {
		    iconviewer1.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer2.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer3.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer4.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer5.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer6.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer7.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer8.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer9.SetActive(true);
		         dicedelay = Random.Range(0.01f,0.1f);
		         yield return new WaitForSeconds (dicedelay);	
		         iconviewer10.SetActive(true);
		         StopCoroutine("popupviewer10");
}
}
