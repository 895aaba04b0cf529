/*
 * Runs a timed research sequence in a UI panel. While a slider fills from 0 to past 1, a looping
 * animation sweeps a pen across three lines, bobs a character sprite, pops ten icons and takes
 * energy on each cycle. When the bar passes its target, progresscount stops the animation. It then
 * reads the finished research's category and step from gamermaster, applies the result to
 * gamerdata, posts news text through newsmaster and tells the Character object's gamerchar that
 * research ended. OnEnable starts both loops, which share bfcountdown (pushed to the slider in
 * Update) and the write and icon objects that play shows and progresscount hides.
 */
using UnityEngine;
using System.Collections;

public class researchbar : MonoBehaviour {
	
	/// <summary>
	/// Research progress. It starts at 0 on each enable, grows by 0.05 per progresscount tick and
	/// is mirrored to the UISlider every frame.
	/// </summary>
	private float bfcountdown;
	private gamerchar mygamerscript;
	private GameObject gamer;
	/// <summary>
	/// Threshold that bfcountdown must strictly exceed for the research to finish. It is reset to 1
	/// in OnEnable.
	/// </summary>
	private float target=1;
	/// <summary>
	/// Index 0 is the looping writing sound and index 1 the sound for the bob, so play needs at
	/// least two clips.
	/// </summary>
	public AudioClip[] audioClip;
	
	public GameObject onlytoon;
	public GameObject pen;
	/// <summary>
	/// Three lines of writing that the pen reveals one by one. Both play and progresscount hide
	/// them again.
	/// </summary>
	public GameObject write1;
	public GameObject write2;
	public GameObject write3;
	
	public GameObject starttoon;
	
	/// <summary>
	/// Random tween and wait length, rolled fresh before each pen sweep.
	/// </summary>
	private float dicetime;
	/// <summary>
	/// Random gap between icon pops in bubbles.
	/// </summary>
	private float dicedelay;

	/// <summary>
	/// Local copies of gamermaster.valuenum1 and valuenum2, taken when the research finishes.
	/// </summary>
	private int researchstep;
	private int rescategory;
	
	/// <summary>
	/// Ten icons that bubbles turns on in order and progresscount turns off together.
	/// </summary>
	public GameObject researchicon1;
	public GameObject researchicon2;
	public GameObject researchicon3;
	public GameObject researchicon4;
	public GameObject researchicon5;
	public GameObject researchicon6;
	public GameObject researchicon7;
	public GameObject researchicon8;
	public GameObject researchicon9;
	public GameObject researchicon10;
	
	/// <summary>
	/// Selection panels that category 3 opens for some steps instead of posting news.
	/// </summary>
	public GameObject pickesport;
	public GameObject pickrole;

	/// <summary>
	/// Guest sentence appended to the category 2 step 17 news. If gentoplist is neither 0 nor 1, it
	/// keeps its previous value; on a fresh component that is null, which concatenates as nothing.
	/// </summary>
	private string partnerstreamers;


	/// <summary>
	/// Starts the animation and progress loops for a new research run each time the panel becomes
	/// active.
	/// </summary>
	void OnEnable () {
		StartCoroutine("play");
		target=1;
		// bfcountdown must be zeroed before progresscount starts. Its first check runs at once, so
		// a leftover value above target from an earlier run would finish the research on the spot.
		bfcountdown=0f;
		StartCoroutine("progresscount");
		starttoon.SetActive(false);
	}

	/// <summary>
	/// Only the progress loop is stopped by name here.
	/// </summary>
	void OnDisable () {
		StopCoroutine("progresscount");
	}
	
	/// <summary>
	/// Pops the ten research icons one after another. The nine random gaps make the whole burst
	/// last about 0.18 to 0.45 seconds. Icons already on stay on when play starts this again on its
	/// next cycle.
	/// </summary>
	public IEnumerator bubbles () {

			researchicon1.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon2.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);	

			researchicon3.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon4.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon5.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon6.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);	

			researchicon7.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon8.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			researchicon9.SetActive(true);
			dicedelay=Random.Range(0.02f,0.05f);
			yield return new WaitForSeconds(dicedelay);

			// The last icon needs no delay because nothing follows it.
			researchicon10.SetActive(true);

		StopCoroutine("bubbles");
	}	
	
	/// <summary>
	/// One cycle of the writing animation. Every tween gets ignoreTimeScale=false, so both the
	/// tweens and the WaitForSeconds waits follow Time.timeScale. A cycle lasts 2.0 to 3.5 seconds:
	/// three pen sweeps of 0.5 to 1 s each, then 0.3 + 0.2 s of bobbing. At the end it restarts
	/// itself, so it loops until progresscount stops it.
	/// </summary>
	public IEnumerator play () {
			
			// A zero-length tween snaps the sprite back to its resting pose, undoing any bob left
			// over from the previous cycle.
			TweenPosition.Begin(onlytoon.gameObject, 0f, new Vector3(-5f,-30f,0f)); 
			onlytoon.GetComponent<TweenPosition>().ignoreTimeScale=false;
			TweenRotation.Begin(onlytoon.gameObject, 0f,  Quaternion.Euler(0,0,0));
			onlytoon.GetComponent<TweenRotation>().ignoreTimeScale=false;

			write1.SetActive(false);
			write2.SetActive(false);
			write3.SetActive(false);

			// Plays the writing sound quietly in a loop during the sweeps. It is swapped for clip
			// 1 before the bob.
			audio.clip = audioClip[0];
			audio.loop = true;
			audio.volume = 0.1f;		
			audio.pitch = 1.1f;
			audio.Play();


			// Each sweep snaps the pen to x=12 on its row, then slides it to x=24 over dicetime.
			// The matching text line appears only after the wait ends. Rows run down from y=22 to
			// 14 to 7.
			TweenPosition.Begin(pen.gameObject, 0f, new Vector3(12f,22f,0f)); 
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			dicetime=Random.Range(0.5f,1f);
			TweenPosition.Begin(pen.gameObject, dicetime, new Vector3(24f,22f,0f));
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			yield return new WaitForSeconds(dicetime);	
			write1.SetActive(true);

			
			TweenPosition.Begin(pen.gameObject, 0f, new Vector3(12f,14f,0f)); 
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			dicetime=Random.Range(0.5f,1f);
			TweenPosition.Begin(pen.gameObject, dicetime, new Vector3(24f,14f,0f));
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			yield return new WaitForSeconds(dicetime);	
			write2.SetActive(true);
			
			
			TweenPosition.Begin(pen.gameObject, 0f, new Vector3(12f,7f,0f)); 
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			dicetime=Random.Range(0.5f,1f);
			TweenPosition.Begin(pen.gameObject, dicetime, new Vector3(24f,7f,0f));
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;
			yield return new WaitForSeconds(dicetime);	
			write3.SetActive(true);
			
			// Returns the pen to the first row so the next cycle starts from the top.
			TweenPosition.Begin(pen.gameObject, 0f, new Vector3(12f,22f,0f)); 
			pen.GetComponent<TweenPosition>().ignoreTimeScale=false;	
			
			audio.clip = audioClip[1];
			audio.loop = true;
			audio.volume = 0.2f;		
			audio.pitch = 1.1f;
			audio.Play();


			// The bob moves the sprite to (0,-20) with a -3° tilt over 0.3 s, then back to
			// (-5,-30) and 0° over 0.1 s.
			TweenPosition.Begin(onlytoon.gameObject, 0.3f, new Vector3(0f,-20f,0f)); 
			onlytoon.GetComponent<TweenPosition>().ignoreTimeScale=false;
			TweenRotation.Begin(onlytoon.gameObject, 0f,  Quaternion.Euler(0,0,-3));
			onlytoon.GetComponent<TweenRotation>().ignoreTimeScale=false;
			yield return new WaitForSeconds(0.3f);	
			
			TweenPosition.Begin(onlytoon.gameObject, 0.1f, new Vector3(-5f,-30f,0f)); 
			onlytoon.GetComponent<TweenPosition>().ignoreTimeScale=false;
			TweenRotation.Begin(onlytoon.gameObject, 0f,  Quaternion.Euler(0,0,0));
			onlytoon.GetComponent<TweenRotation>().ignoreTimeScale=false;
			yield return new WaitForSeconds(0.2f);	
			
			// Costs 15 energy per finished cycle, so energy use grows with how many cycles fit
			// into the research time. No lower bound is checked here.
			gamerdata.curenergy = gamerdata.curenergy - 15;

			// Icons pop at the end of every cycle. play then restarts itself by name to begin the
			// next one.
			StartCoroutine("bubbles");
			StopCoroutine("play");
			StartCoroutine("play");

	}
	
	/// <summary>
	/// Copies the progress value into the UISlider on this object every frame, so the bar tracks
	/// bfcountdown.
	/// </summary>
	void Update()
	{
		gameObject.GetComponent<UISlider>().value = bfcountdown;
	}
	
	
		/// <summary>
		/// Acts as a timer loop: each call either finishes the research or adds one tick and
		/// restarts itself after 0.2 s. At 0.05 per tick, bfcountdown passes 1 after about 20
		/// ticks, roughly 4 seconds of game time. The exact tick depends on float rounding of the
		/// running sum.
		/// </summary>
		public IEnumerator progresscount(){	
		if (bfcountdown>target){
			
			// Halts the animation loops first, so they cannot show the writing or icons again
			// after they are hidden below.
			StopCoroutine("play");
			StopCoroutine("bubbles");	

			write1.SetActive(false);
			write2.SetActive(false);
			write3.SetActive(false);
			
			audio.clip = audioClip[0];
			// Assigning clip 0 before Stop does not play it; the Stop call silences whichever clip
			// was looping.
			audio.Stop();
			

			researchicon1.SetActive(false);
			researchicon2.SetActive(false);
			researchicon3.SetActive(false);
			researchicon4.SetActive(false);
			researchicon5.SetActive(false);
			researchicon6.SetActive(false);
			researchicon7.SetActive(false);
			researchicon8.SetActive(false);
			researchicon9.SetActive(false);
			researchicon10.SetActive(false);			
			
			// The finished research is identified by gamermaster.valuenum2 as the category and
			// valuenum1 as the step. A value not matched below posts no category-specific result.
			rescategory = gamermaster.valuenum2;
			researchstep = gamermaster.valuenum1;
			

			// Category 1 sets news text per step. Steps 1 to 3 also advance the storyline, but
			// only when it sits at the one value each expects (16, 31 or 29), and then raise
			// storytrigger.
			if (rescategory == 1)
			{
				if (researchstep==1){
					newsmaster.content="You have unlocked stream dashboard!!\n\nGo to Profile > Channel > Dashboard\nHere you can access new options for your stream.";
					if (gamerdata.storyline==16){
						gamerdata.storyline=17;
						gamermaster.storytrigger=1;
					}						
				}
								
				if (researchstep==2){
					newsmaster.content="You can now promote your stream!!\n\nGet some hype going to get more viewers for each broadcast or for your channel.\n\nAccess promotion at Computer > Promote";
					if (gamerdata.storyline==31){
						gamerdata.storyline=32;
						gamermaster.storytrigger=1;
					}	
				}					

				if (researchstep==3){
					newsmaster.content="You now have access to stream toplist!!\n\nHere you can track the most popular gamers in the world.\n\nGo to Profile > Channel > Dashboard > Toplist";
					if (gamerdata.storyline==29){
						gamerdata.storyline=30;
						gamermaster.storytrigger=1;
					}						
				}					
				
				if (researchstep==4){
					newsmaster.content="You have unlocked stream ads!!\n\nShow advertisements anytime when streaming or choose to set to show ads auto each 5 minutes.";
					
				}					
		
				if (researchstep==5){
					newsmaster.content="You have unlocked the ad-free viewing experience for your subscribers. This will encourage your followers to subscribe to your channel.";
				}				
				
				if (researchstep==6){
					newsmaster.content="You have now hired a professional moderator to improve your stream chat. This will reduce chat toxicity at all times.";
				}					
				
				if (researchstep==7){
					newsmaster.content="You have unlocked video transcodes options. Go to your dashboard to change to higher quality stream. Just make sure your internet speed can handle it.";
				}			
				
				if (researchstep==8){
					newsmaster.content="You now have access to subscriber-only chat which means you can greatly reduce chat toxicity at any time.";
				}		
				
				if (researchstep==9){
					newsmaster.content="You now have created your own chat badges and emoticons for your subscribers to use in chat.";
				}						
				
				if (researchstep==10){
					newsmaster.content="Advertisements will now show in all your VOD content. Revenue generated from each VOD will show in Profile > Channel > Dashboard";
				}				
				
				if (researchstep==11){
					newsmaster.content="You now have access to top trending games list at all times.\n\nCheck it at Profile > Channel > Dashboard > Game analytics";
				}						
				
				if (researchstep==12){
					newsmaster.content="You now have your own chat bot to spam information in your chat. This will be very helpful to keep your followers updated and to grow hype during a broadcast.";
				}						
				
				// These news flags are raised for any step in category 1, even one with no
				// matching branch. In that case newsmaster keeps whatever content it already had.
				gamermaster.incomingnews=3;
				gamermaster.gametrigger=55;
			}		
				
			// Category 2 adds to gamerdata.extradataslot1 by the percentage each news text quotes.
			// For example, finishing steps 5 and 7 adds 5 + 10 = 15. Steps 16 and 17 also add
			// fixed view, follower and subscriber counts.
			if (rescategory == 2)
			{
				if (researchstep==1){
					if (gamerdata.storyline==17){
						gamerdata.storyline=18;
						gamermaster.storytrigger=1;
					}
					newsmaster.content="Your new custom logo is ready to enhance your channel profile.\nGo to Profile > Channel > Dashboard to activate it.\n\nIf you do not have a dashboard yet you need to research to unlock it. ";
					
				}
								
				if (researchstep==2){
					newsmaster.content="All your video uploads will now be shared with a #tag on social media networks after every stream. This will help you to grow your channel.";
					gamerdata.extradataslot1=gamerdata.extradataslot1+1;
				}					

				if (researchstep==3){
					newsmaster.content="You can now upload past streamed content to a video sharing website called yoootube. This will increase views on all your videos.";
				}					
				
				if (researchstep==4){
					newsmaster.content="You have unlocked Review stream category. You an now become a game critic that review games on stream.";
				}					
		
				if (researchstep==5){
					newsmaster.content="Your website is now launched and online. Your followers has started to post in your forum already. This is a great way to build your own community. +5% promotion effect for your channel";
					gamerdata.extradataslot1=gamerdata.extradataslot1+5;
				}				
				
				if (researchstep==6){
					newsmaster.content="Now you can arrange vote polls and ask your community what games you should play. To start a vote poll go to Profile > Channel > Dashboard";
					if (gamerdata.storyline==44){
						gamerdata.storyline=45;
						gamermaster.storytrigger=1;
					}						
				}					
				
				if (researchstep==7){
					newsmaster.content="Your stream are now officially part of GamersMedia Network. This will help to promote your channel. +10% promotion effect for your channel ";
					gamerdata.extradataslot1=gamerdata.extradataslot1+10;
				}			
				
				if (researchstep==8){
					newsmaster.content="You have unlocked Walkthrough stream. Help your viewers complete hard puzzles or show hidden secrets";
				}		
				
				if (researchstep==9){
					newsmaster.content="You have integrated a new module on your website with a stream schedule planner. Now your followers can stay connected and follow your schedule at all times. +15% promotion effect for your channel";
					gamerdata.extradataslot1=gamerdata.extradataslot1+15;
				}						
				
				if (researchstep==10){
					newsmaster.content="Your marketing banners are now displaying for 3 days on several major gaming websites. Lets hope it brings new viewers to the stream. +20% promotion effect for your channel";
					gamerdata.extradataslot1=gamerdata.extradataslot1+20;
				}				
				
				if (researchstep==11){
					newsmaster.content="You have unlocked Speedrun stream. Complete special speedrun achievements on your stream";
				}						
				
				if (researchstep==12){
					newsmaster.content="Your cartoon animations are complete. That looks amazing, lets put them to good use on the website and the channel profile. This will boost content quality for all broadcasts.";
				}	
				
				if (researchstep==13){
					newsmaster.content="Your mobile app has just been released on appstore. Perfect! All your website and social media news is linked into your app. +25% promotion effect for your channel";
					gamerdata.extradataslot1=gamerdata.extradataslot1+25;
				}					
				
				if (researchstep==14){
					newsmaster.content="Your website now sells merchandise to your fans and followers. You have already in the first minutes sold 5 t-shirts with the text "+gamerdata.nickname+" are my hero!!. This will increase your revenue even more..";
				}					
				
				if (researchstep==15){
					newsmaster.content="Wow!! What a mindblowing cool intro video! This professional intro is ready to use in all your VOD content and in your stream content. This will boost hype/popularity for all broadcasts.";
				}	
				
				if (researchstep==16){
					newsmaster.content="The marketing agency has started to promote your stream brand on all channels. The best marketing people in the world are now working for you. This is a great day! +100% promotion effect for your channel";
					gamerdata.streamviews=gamerdata.streamviews+1532202;
					gamerdata.streamfollowers=gamerdata.streamfollowers+84522;
					gamerdata.streamsubs=gamerdata.streamsubs+35301;
					gamerdata.extradataslot1=gamerdata.extradataslot1+100;
				}				
				
				// The guest names come from topstreamlist only when gentoplist is 1. When it is 0,
				// a generic sentence is used.
				if (researchstep==17){
					if (gamermaster.gentoplist==0){
						partnerstreamers = "2 other famous streamers has also agreed to join your Gaming Talk Show.";
					}
					if (gamermaster.gentoplist==1){
						partnerstreamers = "2 other famous streamers "+topstreamlist.streamnick1+" and "+topstreamlist.streamnick2+" has also agreed to join your Gaming Talk Show.";
					}
					newsmaster.content="Today you make history."+gamerdata.nickname+" SHOW has been created. All your broadcasts are now a part of this new show. The whole world will be watching. Your community is very happy!! "+partnerstreamers;
					gamerdata.streamviews=gamerdata.streamviews+45322012;
					gamerdata.streamfollowers=gamerdata.streamfollowers+284520;
					gamerdata.streamsubs=gamerdata.streamsubs+115303;
					gamerdata.extradataslot1=gamerdata.extradataslot1+300;
				}			
	
				// As in category 1, the news flags are raised for every category 2 step.
				gamermaster.incomingnews=3;
				gamermaster.gametrigger=55;
			}	
			
			

			// In category 3, steps 1, 2 and 7 open a selection panel and post no news. Steps 3 to
			// 6 post news and raise the flags themselves.
			if (rescategory == 3)
			{
				if (researchstep==1){
					pickesport.SetActive(true);

				}	
				
				if (researchstep==2){
					pickrole.SetActive(true);
				}
				
				if (researchstep==3){
					newsmaster.content="You have unlocked Esport Stream Perk. You will now gain more followers when playing an esport on stream";
					gamermaster.incomingnews=3;
					gamermaster.gametrigger=55;
				}				
				
				if (researchstep==4){
					newsmaster.content="You have unlocked VODs for Esport content. Past streamed content from your channel with "+gamerdata.esportname+" gameplay will now be uploaded.";
					gamermaster.incomingnews=3;
					gamermaster.gametrigger=55;
				}				
				
				if (researchstep==5){
					newsmaster.content="You have now unlocked tactics for "+gamerdata.esportname+" so you can decide how to execute your strategy effectively.";
					gamermaster.incomingnews=3;
					gamermaster.gametrigger=55;
				}				
				
				if (researchstep==6){
					newsmaster.content="Tips&Tricks Stream Category unlocked. Show pro tricks and give out gameplay tips on your stream.\n\nYou can choose this before stream broadcast or edit your channel type at Profile > Channel > Dashboard. ";
					gamermaster.incomingnews=3;
					gamermaster.gametrigger=55;
				}		
				
				if (researchstep==7){
					pickrole.SetActive(true);
				}

				// Counts every finished category 3 research, including steps that match no branch
				// above.
				gamerdata.researchstep3=gamerdata.researchstep3+1;
			}		
			
			// Runs for every category, including values other than 1 to 3. It expects an object
			// named Character holding a gamerchar component.
			gamer = GameObject.Find ("Character");
			mygamerscript = gamer.GetComponent<gamerchar>();
			mygamerscript.researchend=true;

			// Ends this loop without a restart, so progress stops until the panel is enabled
			// again.
			StopCoroutine("progresscount");
			
		}else{
			
			// Not finished yet: one tick of progress.
			bfcountdown = bfcountdown + 0.05f;
			
			yield return new WaitForSeconds(0.2f);
			
			// Stopping and restarting by name replaces this run with a fresh one that checks the
			// threshold again.
			StopCoroutine("progresscount");
			StartCoroutine("progresscount");
		
		}
	}
	
}
