/*
 * Runs a timed job while this component is enabled. The play coroutine scripts sound cues, small
 * random follower gains and paid work beats. Each beat spends the shared gamerdata.curenergy and
 * starts one bubbles coroutine, which adds work points. Update turns those points into a bar fill
 * out of earnedpot and pays 50 credits each time the bar fills. The energy tier (1–9, 10–29, 30
 * and up) sets both the beat timing and the points per beat, and lower energy gives more points.
 * When energy drops below 1 the job window is hidden, and on disable the followers earned are
 * banked.
 */
using UnityEngine;
using System.Collections;

public class localevent : MonoBehaviour {
    /// <summary>
    /// play reads indexes 0, 1 and 2, so this needs at least three clips; index 1 is always played
    /// looped at pitch 1, and 0 and 2 as one-shots.
    /// </summary>
    public AudioClip[] audioClip;
	
	/// <summary>
	/// Shows followersgained for the current event only.
	/// </summary>
	public UILabel totalfollowers;
	public GameObject jobwindow;
	
	
	/// <summary>
	/// Must carry a UISlider, which Update fetches every frame.
	/// </summary>
	public GameObject workbar;
	
	/// <summary>
	/// Reset in OnEnable and added to gamerdata.streamfollowers in OnDisable.
	/// </summary>
	int followersgained;
	
	/// <summary>
	/// Work points: a bubbles coroutine adds 1, 2 or 3, and Update takes 10 away per payout.
	/// OnEnable does not reset it, so a partly filled bar carries into the next event.
	/// </summary>
	int curworkprogress;
	
	/// <summary>
	/// These three are set together at each tier read in play and keep their values until the next
	/// one, even across enables.
	/// </summary>
	float speed;
	float speed2;
	float speedsound;
	
	/// <summary>
	/// Bar size in points, set to 10 in OnEnable; Update divides by it and subtracts it on payout.
	/// </summary>
	float earnedpot;
	float jobbar;
	/// <summary>
	/// Random stagger between bubble icons, written and read at once by bubbles2 and bubbles3.
	/// </summary>
	float dicedelay;
	float dicedelay2;
	
	/// <summary>
	/// One, two or three of these show per paid beat; OnEnable hides all of them.
	/// </summary>
	public GameObject bubbleicon1;
	public GameObject bubbleicon2;
	public GameObject bubbleicon3;
	
	public GameObject cashicon;
	
	/// <summary>
	/// Both are shown again when the event ends.
	/// </summary>
	public GameObject shower;
	public GameObject gameroom;
	
	
	gamerchar mygamerscript;
	
	GameObject gamer;
	// Use this for initialization
	void OnEnable () {
	
		// GameObject.Find returns null when no active object has this name, and then the
		// GetComponent call throws a NullReferenceException.
		gamer = GameObject.Find ("Character");
		
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.hidedesktoon = true;
	
		// Set before play starts, so Update never divides by zero while this component is enabled.
		earnedpot = 10;
		
		bubbleicon1.SetActive (false);
		bubbleicon2.SetActive (false);
		bubbleicon3.SetActive (false);
		
		// Followers count from zero each event; only OnDisable moves them into the shared total.
		followersgained = 0;
		
		// Started by name so that StopCoroutine("play"), both here and inside play, can reach it.
		StartCoroutine ("play");
	
	}
	
	/// <summary>
	/// The event ends: its followers are added and the room shows again. Disabling only this
	/// component does not stop its coroutines, so play is stopped by name here.
	/// </summary>
	void OnDisable(){
		gamerdata.streamfollowers += followersgained;
		gamermaster.menulock = 0;
		gameroom.SetActive (true);
		shower.SetActive (true);
		StopCoroutine ("play");
		
	}

	
	
	// Update is called once per frame
	void Update () {
	
		// An int divided by a float gives a float fraction, e.g. 7 / 10 = 0.7.
		jobbar = curworkprogress / earnedpot;
		

		workbar.GetComponent<UISlider>().value = jobbar;
		
		
		
		// Exactly 10 points fill the bar and pay.
		if (jobbar >= 1){
			gamerdata.credits += 50;
			cashicon.SetActive (true);
			// Any excess carries over. For example, 9 + 3 = 12 pays 50 and leaves 2 points.
			curworkprogress -= (int)earnedpot;
		
		}
		
	}
	
	/// <summary>
	/// Paid beat at 30+ energy: one icon, then 1 point after 0.9 s.
	/// </summary>
	public IEnumerator bubbles1(){
		
		bubbleicon1.SetActive(true);
		
		// Points land 0.9 s after the icon shows, so the bar moves after the bubble appears.
		yield return new WaitForSeconds(0.9f);
		
		curworkprogress = curworkprogress + 1;
		
	
	
	
		StopCoroutine ("bubbles1");
	}
	
	
	/// <summary>
	/// Paid beat at 10–29 energy: two icons staggered by 0.01–0.05 s, then 2 points.
	/// </summary>
	public IEnumerator bubbles2(){
		bubbleicon1.SetActive(true);
		// The float overload of Random.Range includes both ends.
		dicedelay = Random.Range (0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);
		yield return new WaitForSeconds(0.9f);
		curworkprogress = curworkprogress + 2;
		
		StopCoroutine ("bubbles2");
	}
	
	/// <summary>
	/// Paid beat at 1–9 energy: three staggered icons, then 3 points.
	/// </summary>
	public IEnumerator bubbles3(){
		bubbleicon1.SetActive(true);
		dicedelay = Random.Range (0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon2.SetActive(true);	
		dicedelay = Random.Range (0.01f,0.05f);
		yield return new WaitForSeconds(dicedelay);
		bubbleicon3.SetActive(true);
		yield return new WaitForSeconds(0.9f);
		
		curworkprogress = curworkprogress + 3;
	
		StopCoroutine ("bubbles3");
	}
	
	/// <summary>
	/// Adds 0 to 4 followers per call and refreshes the label; play calls it dozens of times per
	/// pass.
	/// </summary>
	void gainfollowers(){
		// The int overload of Random.Range excludes its maximum, so 4 is the largest gain.
		followersgained = followersgained + Random.Range (0,5);
		
		// Concatenating with a string turns the int into its decimal text.
		totalfollowers.text = string.Empty + followersgained;
		
		
	}
	
	/// <summary>
	/// One pass runs five rounds, and each round is a tier read, two paid beats and a clip 2
	/// interlude. The last line restarts play, so it repeats until energy runs out or the component
	/// is disabled.
	/// </summary>
	public IEnumerator play(){
		
		
		yield return new WaitForSeconds (0.3f);
		gainfollowers ();
		
		// Opening cue: clip 1 looped at volume 0.3 and pitch 1, the same settings every interlude
		// uses.
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		yield return new WaitForSeconds (1.5f);
		
		// Tier read. If energy is below 1, no branch matches and the timing from the last read
		// stays, or 0 on a fresh component.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			speed = 0.8f;
			speed2 = 0.4f;
			speedsound = 1f;
		}
	
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			speed = 0.6f;
			speed2 = 0.3f;
			speedsound = 1.2f;
		}
		
		if (gamerdata.curenergy>=30){
			speed = 0.4f;
			speed2 = 0.2f;
			speedsound = 1.4f;
		}
		
		gainfollowers ();
		
		// A one-shot at pitch 3 marks the start of each paid beat.
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);		
		
		gainfollowers ();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		// This cue's pitch follows the tier: 1, 1.2 or 1.4.
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		audio.Play();
		
		// speed2 is 0.4, 0.3 or 0.2 s. A beat lasts 0.6 + 0.3 + speed2 + speed + 0.1, so 2.2 s at
		// 1–9 energy and 1.6 s at 30+.
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();

		yield return new WaitForSeconds (speed);
		
		// Cost block. The lowest tier is tested first and each branch only lowers energy, so at
		// most one branch runs. For example, 30 fails the first two tests, then drops to 22, and
		// the passed 10–29 test does not charge again. Cost per point is 2 energy for 3 points, 4
		// for 2, or 8 for 1.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
		
		// This also catches negative energy, e.g. 1 − 2 = −1. If energy was already below 1 here,
		// no branch charged it and no bubbles started.
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;	
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		
		gainfollowers ();
		
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		// Second beat of the round, charged at the tier energy is in now, while timing still uses
		// the earlier read. For example, 35 → 27 with bubbles1 on the first beat, then 27 → 23
		// with bubbles2 here.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		gainfollowers ();
		
		
		// Interlude: the loop returns, then two clip 2 one-shots follow before the next tier read.
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		
		yield return new WaitForSeconds (2.0f);
		
		gainfollowers ();
		
		// Clip 2 is played twice at pitch 3, 0.5 s apart.
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		
		yield return new WaitForSeconds (1.5f);
		
		// Second round: timing is re-read from energy after the two charges above.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			speed = 0.8f;
			speed2 = 0.4f;
			speedsound = 1f;
		}
	
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			speed = 0.6f;
			speed2 = 0.3f;
			speedsound = 1.2f;
		}
		
		if (gamerdata.curenergy>=30){
			speed = 0.4f;
			speed2 = 0.2f;
			speedsound = 1.4f;
		}
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (0.3f);
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		// From this round on, a follower gain also comes right before the charge.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
		
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		
		gainfollowers ();
		
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
	
	
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		gainfollowers ();
		
		yield return new WaitForSeconds (2.0f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		
		yield return new WaitForSeconds (1.5f);
		
		gainfollowers ();
		
		// Third round, with the same tier, beat and charge pattern.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			speed = 0.8f;
			speed2 = 0.4f;
			speedsound = 1f;
		}
	
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			speed = 0.6f;
			speed2 = 0.3f;
			speedsound = 1.2f;
		}
		
		if (gamerdata.curenergy>=30){
			speed = 0.4f;
			speed2 = 0.2f;
			speedsound = 1.4f;
		}
		
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
	
		gainfollowers ();
	
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		
		yield return new WaitForSeconds (2.0f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		
		yield return new WaitForSeconds (1.5f);
		
		// Fourth round.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			speed = 0.8f;
			speed2 = 0.4f;
			speedsound = 1f;
		}
	
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			speed = 0.6f;
			speed2 = 0.3f;
			speedsound = 1.2f;
		}
		
		if (gamerdata.curenergy>=30){
			speed = 0.4f;
			speed2 = 0.2f;
			speedsound = 1.4f;
		}
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
		
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		
		gainfollowers ();
		
	
	
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		
		yield return new WaitForSeconds (2.0f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		audio.Play();
		
		yield return new WaitForSeconds (1.5f);
		
		
		gainfollowers ();
		
		// Fifth and last tier read of the pass.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			speed = 0.8f;
			speed2 = 0.4f;
			speedsound = 1f;
		}
	
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			speed = 0.6f;
			speed2 = 0.3f;
			speedsound = 1.2f;
		}
		
		if (gamerdata.curenergy>=30){
			speed = 0.4f;
			speed2 = 0.2f;
			speedsound = 1.4f;
		}
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.1f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.6f);
		
		gainfollowers ();
		
		
		yield return new WaitForSeconds (0.3f);
		
		gainfollowers ();
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = speedsound;
		
		audio.Play();
		
		yield return new WaitForSeconds (speed2);
		
		gainfollowers ();
		
		yield return new WaitForSeconds (speed);
		
		gainfollowers ();
		
		// Tenth and last charge of the pass.
		if (gamerdata.curenergy>=1 && gamerdata.curenergy <= 9){
			gamerdata.curenergy -= 2;
			StartCoroutine ("bubbles3");
			}
		
		if (gamerdata.curenergy>=10 && gamerdata.curenergy <= 29){
			gamerdata.curenergy -= 4;
			StartCoroutine ("bubbles2");
			}
		
		if (gamerdata.curenergy>=30){
			gamerdata.curenergy -= 8;
			StartCoroutine ("bubbles1");
			}
			
		if (gamerdata.curenergy < 1){
			shower.SetActive (true);
			jobwindow.SetActive (false);
			StopCoroutine ("play");
		}
		
		yield return new WaitForSeconds (0.1f);
	
		gainfollowers ();
	
		audio.clip = audioClip[1];
		audio.loop = true;
		audio.volume = 0.3f;
		audio.pitch = 1;
		
		audio.Play();
		
		yield return new WaitForSeconds (2.0f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		audio.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		gainfollowers ();
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.volume = 0.3f;
		audio.pitch = 3;
		
		// The final clip 2 is followed by only 0.1 s before the restart; the next pass opens with
		// its own 0.3 s wait.
		audio.Play();
		
		yield return new WaitForSeconds (0.1f);

		// A new instance is started by name, so stopping "play" by name still reaches it, and this
		// instance ends after this line.
		StartCoroutine ("play");	

	
	}
}
