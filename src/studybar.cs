using UnityEngine;
using System.Collections;

/// <summary>
/// This progress bar runs while enabled. When it is full, it applies the task selected by
/// gamermaster.extravaluenum1 and then disables itself.
/// </summary>
public class studybar : MonoBehaviour {
	
	private float countdown;
	private float target;
	private gamerchar mygamerscript;
	private GameObject gamer;
	private string channelhype;
	//vote poll results
	private string populargame1;
	private int votegame1;
	private int votegame2;
	private int votegame3;
	private int votegame4;
	
	void OnEnable()
	{
		//reset to zero
		target = 1;
		// The countdown must exceed target, not just reach it. At 0.05 per 0.2 s tick, that takes
		// about 20–21 ticks, roughly 4 seconds. Target 1 matches the slider's 0–1 range.
		countdown = 0;
		
		//then start countdown
		StartCoroutine("progresscount");
	}
	
	void OnDisable()
	{
		StopCoroutine("progresscount");
	}
	
	void Update ()
	{
		//update visual progress bar
		gameObject.GetComponent<UISlider>().value = countdown;
	}
	
	public IEnumerator progresscount()
	{
		//this bar has reached the goal
		if (countdown > target)
		{
			//stop the count, this task is done
			StopCoroutine("progresscount");
			
			
			//get access to the player
			gamer = GameObject.Find("Character");
			// This needs an active object named "Character" that has a gamerchar component.
			mygamerscript = gamer.GetComponent<gamerchar>();
			mygamerscript.stopkeyboard = true;
		
			//player loses energy for doing this task
			gamerdata.curenergy -= 20;
			
			
			//run promotion task (youtube)
			if (gamermaster.extravaluenum1 == 1)
			{
				//channel promotion feedback (current stream)
				newsmaster.content = "Promotion complete!";
				channelhype = "+1% promotion effect for your channel";
				gamerdata.extradataslot1 += 1;
				
				//adjust boost depending on level
				if (gamerdata.streamlvl == 3)
				{
					// The level bonus adds on top of the base +1. At level 3 the slot gains 4 in
					// total. Levels without a branch (such as 2 or 6–9) get only the base +1.
					channelhype = "+3% promotion effect for your channel";
					//more promotion attention
					gamerdata.extradataslot1 += 3;
				}
				
				if (gamerdata.streamlvl == 4)
				{
					channelhype = "+5% promotion effect for your channel";
					//more promotion attention
					gamerdata.extradataslot1 += 5;
				}
				
				if (gamerdata.streamlvl == 5)
				{
					channelhype = "+10% promotion effect for your channel";
					//more promotion attention
					gamerdata.extradataslot1 += 10;
				}
				
				if (gamerdata.streamlvl == 10)
				{
					channelhype = "+50% promotion effect for your channel";
					//more promotion attention
					gamerdata.extradataslot1 += 50;
				}
				
				//spam form comments
				var rollcomment = Random.Range(1,6);
				// Random.Range(1,6) gives 1–5, so exactly one message is always chosen.
				if (rollcomment==1) { newsmaster.content2 = "You connected to a few popular chat rooms and posted your channel link all over the place until you got banned for spam.\n\n"+channelhype; }
				if (rollcomment==2) { newsmaster.content2 = "You found some discussion forums on the web and posted your channel link together with some interesting movie quotes\n\n"+channelhype; }
				if (rollcomment==3) { newsmaster.content2 = "You visited the official webpage for the game "+gamerdata.libgame1+" and posted your channel link in their forums. Watch some great gameplay here!!\n\n"+channelhype; }
				if (rollcomment==4) { newsmaster.content2 = "You watched some other streamers playing "+gamerdata.libgame1+" and posted your channel link in their chat. Watch gameplay here!!\n\n"+channelhype; }
				if (rollcomment==5) { newsmaster.content2 = "You found a popular community for mods to the game "+gamerdata.libgame1+" and posted your channel link. Watch me try these mods on my stream\n\n"+channelhype; }
				
				//get news feedback
				gamermaster.incomingnews = 35;
				// All three tasks set the same gametrigger. Only incomingnews tells them apart.
				gamermaster.gametrigger = 55;
				
				//extra story check
				if (gamerdata.storyline == 33)
				{
					//trigger and next step
					gamerdata.storyline = 34;
					gamermaster.storytrigger = 1;
				}
			}
			
			
			
			//run promotion task (twitter)
			if (gamermaster.extravaluenum1 == 2)
			{
				//channel promotion feedback (current stream)
				newsmaster.content = "Promotion complete!";
				channelhype = "+1% promotion boost for next stream broadcast";
				// This branch gets another +1 further down. At base level, extradataslot2 gains 2
				// per task.
				gamerdata.extradataslot2 += 1;
				
				//adjust boost depending on level
				if (gamerdata.streamlvl == 3)
				{
					channelhype = "+3% promotion boost for next stream broadcast";
					//more promotion attention
					gamerdata.extradataslot2 += 3;
				}
				
				if (gamerdata.streamlvl == 4)
				{
					channelhype = "+5% promotion boost for next stream broadcast";
					//more promotion attention
					gamerdata.extradataslot2 += 5;
				}
				
				if (gamerdata.streamlvl == 5)
				{
					channelhype = "+10% promotion boost for next stream broadcast";
					//more promotion attention
					gamerdata.extradataslot2 += 10;
				}
				
				if (gamerdata.streamlvl == 10)
				{
					channelhype = "+50% promotion boost for next stream broadcast";
					//more promotion attention
					gamerdata.extradataslot2 += 50;
				}
				
				//spam form comments
				var rollcomment2 = Random.Range(1,6);
				if (rollcomment2==1) { newsmaster.content2 = "You connected to a few popular chat rooms and posted your channel link. Watch my next stream!! HYPE!!\n\n"+channelhype; }
				if (rollcomment2==2) { newsmaster.content2 = "You found some discussion forums on the web and posted your channel link. Watch me play the most popular games!!\n\n"+channelhype; }
				if (rollcomment2==3) { newsmaster.content2 = "You visited the official webpage for the game "+gamerdata.libgame1+" and posted your channel link in their forums. Watch some great gameplay here!!\n\n"+channelhype; }
				if (rollcomment2==4) { newsmaster.content2 = "You watched some other streamers playing "+gamerdata.libgame1+" and posted your channel link in their chat. Watch gameplay here!!\n\n"+channelhype; }
				if (rollcomment2==5) { newsmaster.content2 = "You found a popular community for mods to the game "+gamerdata.libgame1+" and posted your channel link. Watch me try these mods on my stream\n\n"+channelhype; }
				
				//extra livestream stream slot
				gamerdata.extradataslot2 += 1;
				
				//get news feedback
				gamermaster.incomingnews = 34;
				gamermaster.gametrigger = 55;
				
				//extra story check
				if (gamerdata.storyline == 33)
				{
					//trigger and next step
					gamerdata.storyline = 34;
					gamermaster.storytrigger = 1;
				}
			}
			
			
			
			//run vote poll
			if (gamermaster.extravaluenum1 == 3)
			{
				//check story
				if (gamerdata.storyline == 46)
				{
					//trigger and next step
					gamerdata.storyline = 47;
					gamermaster.storytrigger = 1;
				}
				
				//make up results
				newsmaster.content = "Vote poll results";
				votegame2 = Random.Range(20,40);
				votegame3 = Random.Range(10,15);
				// The three shares always total 100. Range with ints excludes the max, so
				// votegame2 is 20–39 and votegame3 is 10–14. For example, 30 + 12 = 42 leaves
				// votegame1 = 58, which is 47–70 and so always the largest share.
				votegame4 = votegame2 + votegame3;
				votegame1 = 100 - votegame4;
				// The largest share is shown against topgame2, and topgame1 comes second.
				newsmaster.content2 = "Your community has spoken. Here is the results:\n\n"+votegame1+"% - "+gamerdata.topgame2+"\n"+votegame2+"% - "+gamerdata.topgame1+"\n"+votegame3+"% - "+gamerdata.topgame3;
				
				//esports change
				if (gamerdata.channeltype == 5)
				{
					// For channel type 5, only the first line's game changes, to esportname. The
					// numbers stay the same.
					newsmaster.content2 = "Your community has spoken. Here is the results:\n\n"+votegame1+"% - "+gamerdata.esportname+"\n"+votegame2+"% - "+gamerdata.topgame1+"\n"+votegame3+"% - "+gamerdata.topgame3;
				}
				
				//get news feedback
				gamermaster.incomingnews = 14;
				gamermaster.gametrigger = 55;
			}
			
			
			//reset value to zero
			gamermaster.extravaluenum1 = 0;
			
			//deactivate this progress bar
			gameObject.SetActive(false);
		}
		else
		{
			//keep doing this count
			countdown += 0.05f;
			
			// The coroutine restarts itself by name after each 0.2 s wait, so every pass re-checks
			// the goal. Starting it by name is also what lets OnDisable stop it by name.
			yield return new WaitForSeconds(0.2f);
			StopCoroutine("progresscount");
			StartCoroutine("progresscount");
		}
	}
}
