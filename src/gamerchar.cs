/*
 * Drives the on-screen gamer character and the bookkeeping of a play session through one-shot
 * request flags. Other code sets public bools such as playstart, playend or startwork; Update
 * checks them every frame, runs the matching block once and clears the flag. Starting play puts on
 * the headset, picks a looped sound by gamermaster.controllerpick and runs the play coroutine,
 * which keeps bobbing the character until a stop or end flag halts it. Ending play returns the
 * character to its rest pose, then adds experience, stat points, research and morale to gamerdata
 * and fills newsmaster lines for the result panel.
 */
using UnityEngine;
using System.Collections;

public class gamerchar : MonoBehaviour {
/// <summary>
/// Clips are chosen by index: 0, 3, 4 and 5 loop during play depending on the controller pick, and
/// 1 and 2 are the one-shot sounds of the two result branches in the playend block.
/// </summary>
public AudioClip[] audioClip; 
public GameObject alltoon;
public GameObject onlytoon;
public GameObject progressbar;
public GameObject fullgamesim;
public GameObject gameinfo;
public GameObject mybodytoon;
public GameObject bedchar;
public GameObject researchchar;
public GameObject relaxtvchar;
public GameObject researchpick1;
public GameObject researchpick2;
public GameObject researchpick3;
public GameObject starttoon;
public GameObject headset;
public GameObject headsetwall;
public GameObject workbars;
/// <summary>
/// Request flags are set from outside and handled once by esportactions or otheractions on the next
/// Update, then cleared. Setting one twice before a frame still runs its block only once.
/// </summary>
public bool playstart;
public bool playend;
public bool researchstart;
public bool researchend;
public bool gotosleep;
public bool showdesktoon;
public bool hidedesktoon;
public bool relaxtvstart;
public bool relaxtvend;
public bool startkeyboard;
public bool stopkeyboard;
public bool startwork;
/// <summary>
/// Per-result amounts are written in the playend block and kept between matches. A branch that
/// assigns none of them reports the previous values.
/// </summary>
private int researchbonus;
private int expgain;
private int skillgain;
private int mentalgain;
private int knowledgegain;
private int esportgain;
private int energyloss;
private int moralegain;
private int moraleloss;
private int mentalloss;
private int scoregain;
private float skillmax;
private float mentalmax;
private float knowledgemax;
private float esportmax;
private float skillvalue;
private float mentalvalue;
private float knowledgevalue;
private float esportvalue;
private string esportname;
/// <summary>
/// Scratch values for the random bob in play; each one is rolled again before it is used.
/// </summary>
private float dicerotation1;
private float dicerotation2;
private float dicepositiony;
private float dicetime;
private float speedanim;
private int thinkdice;

	/// <summary>
	/// Snaps the character to its rest pose with zero-length tweens: the whole figure at y 34, and
	/// the body at y -38 with no tilt. The stop and end blocks return to this same pose. Turning
	/// ignoreTimeScale off makes these tweens follow Time.timeScale.
	/// </summary>
	void OnEnable () {
	mybodytoon.SetActive (true);
	TweenPosition.Begin (alltoon.gameObject, 0, new Vector3 (0, 34, 0));
	TweenPosition.Begin (onlytoon.gameObject, 0, new Vector3 (0, -38, 0));
	TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, 0));
	alltoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
	onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
	onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
	bedchar.SetActive (false);
	}
	
	/// <summary>
	/// esportactions runs before otheractions, so the startkeyboard flag raised by startwork is
	/// handled on the following frame.
	/// </summary>
	void Update () {
	esportactions ();
	otheractions ();
	}
	
		/// <summary>
		/// The coroutine is started and stopped by the string name play, which
		/// StopCoroutine("play") needs in order to find it. The pitch follows
		/// speedbtn.speedsetting: 1, 2 and 3 give 1.5, 1.7 and 1.9, and any other value keeps 1.5.
		/// </summary>
		public IEnumerator play () {
		audio.pitch = 1.5f;

		if ( speedbtn.speedsetting == 1) {
		audio.pitch = 1.5f;	
		}
		if ( speedbtn.speedsetting == 2) {
		audio.pitch = 1.7f;	
		}
		if ( speedbtn.speedsetting == 3) {
		audio.pitch = 1.9f;	
		}

		// Lifts the whole figure to y 55 while playing.
		TweenPosition.Begin (alltoon.gameObject, 0.1f, new Vector3 (0, 55, 0));
		alltoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		
		// Each of the three rounds tilts the body at once by a random -3 to 3 degrees and glides
		// it to a random y between -55 and -34 over 0.5 to 1 second. It then waits 1 to 3 seconds;
		// for example, a roll of 2.1 starts the next jump 2.1 s later.
		dicerotation1 = Random.Range (-3f, 3f);
		TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, dicerotation1));
		onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
		speedanim = Random.Range (0.5f, 1);
		dicepositiony = Random.Range (-55f, -34f);
		
		TweenPosition.Begin (onlytoon.gameObject, speedanim, new Vector3 (0, dicepositiony, 0));
		onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		dicetime = Random.Range (1f, 3f);
		
		yield return new WaitForSeconds (dicetime);
		dicerotation1 = Random.Range (-3f, 3f);
		TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, dicerotation1));
		onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
		speedanim = Random.Range (0.5f, 1);
		dicepositiony = Random.Range (-55f, -34f);
		
		TweenPosition.Begin (onlytoon.gameObject, speedanim, new Vector3 (0, dicepositiony, 0));
		onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		dicetime = Random.Range (1f, 3f);
		
		yield return new WaitForSeconds (dicetime);
		dicerotation1 = Random.Range (-3f, 3f);
		TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, dicerotation1));
		onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
		
		speedanim = Random.Range (0.5f, 1);
		dicepositiony = Random.Range (-55f, -34f);
		
		TweenPosition.Begin (onlytoon.gameObject, speedanim, new Vector3 (0, dicepositiony, 0));
		onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		dicetime = Random.Range (1f, 3f);
		yield return new WaitForSeconds (dicetime);
		
		// Restarts itself by name, so the bobbing repeats with fresh rolls until stopkeyboard or
		// playend stops it.
		StopCoroutine ("play");
		StartCoroutine ("play");
	}
	
	private void esportactions () {
	
		if (startkeyboard) {
		
		// Controller picks 1 to 3 select clips 0, 3 and 4, and picks 4 and 5 share clip 5. Any
		// other pick leaves the clip unchanged and plays nothing.
		if (gamermaster.controllerpick == 1) {
		audio.clip = audioClip[0]; 
		audio.loop = true;
		audio.volume = 0.5f;
		audio.Play (); 
		}
		
		if (gamermaster.controllerpick == 2) {
		audio.clip = audioClip[3]; 
		audio.loop = true;
		audio.volume = 0.5f;
		audio.Play (); 
		}
		
		if (gamermaster.controllerpick == 3) {
		audio.clip = audioClip[4]; 
		audio.loop = true;
		audio.volume = 0.5f;
		audio.Play (); 
		}
		
		if (gamermaster.controllerpick == 4) {
		audio.clip = audioClip[5]; 
		audio.loop = true;
		audio.volume = 0.5f;
		audio.Play (); 
		}
		
		if (gamermaster.controllerpick == 5) {
		audio.clip = audioClip[5]; 
		audio.loop = true;
		audio.volume = 0.5f;
		audio.Play (); 
		}
		
		// Unlike playstart, this path shows no progress bar and does not read extravaluenum7 or
		// clear gameplayed.
		starttoon.SetActive (false);
		mybodytoon.SetActive (true);		
		StartCoroutine ("play");
		headsetwall.SetActive (false);
		headset.SetActive (true);

		startkeyboard = false;
		}
		
		// The coroutine is stopped before the new tweens start; otherwise a pending round could
		// move the body again after the rest pose is set.
		if (stopkeyboard) {
		StopCoroutine ("play");
		audio.Stop ();
		headset.SetActive (false);
		headsetwall.SetActive (true);
		TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, 0));
		onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
		TweenPosition.Begin (onlytoon.gameObject, 0.05f, new Vector3 (0, -38, 0));
		onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		TweenPosition.Begin (alltoon.gameObject, 0.1f, new Vector3 (0, 34, 0));
		alltoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;

		stopkeyboard = false;
		}
		
		if (playstart) {
		starttoon.SetActive (false);
		mybodytoon.SetActive (true);
		// Clears gamermaster.gameplayed at the start of every match.
		resetplayints ();
		headsetwall.SetActive (false);
		headset.SetActive (true);
		
		  // Only extravaluenum7 values 1 and 2 show the progress bar and start the bobbing and the
		  // looped sound, and both values take the same steps. Any other value leaves the
		  // character still and silent.
		  if (gamermaster.extravaluenum7 == 1) {
			progressbar.SetActive (true);
			StartCoroutine ("play");
		
			if (gamermaster.controllerpick == 1) {
			audio.clip = audioClip[0]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 2) {
			audio.clip = audioClip[3]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 3) {
			audio.clip = audioClip[4]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 4) {
			audio.clip = audioClip[5]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 5) {
			audio.clip = audioClip[5]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
		  }
		  
		  if (gamermaster.extravaluenum7 == 2) {
			progressbar.SetActive (true);
			StartCoroutine ("play");
		
			if (gamermaster.controllerpick == 1) {
			audio.clip = audioClip[0]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 2) {
			audio.clip = audioClip[3]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 3) {
			audio.clip = audioClip[4]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 4) {
			audio.clip = audioClip[5]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
			
			if (gamermaster.controllerpick == 5) {
			audio.clip = audioClip[5]; 
			audio.loop = true;
			audio.volume = 0.5f;
			audio.Play (); 
			}
		  }
		  
		playstart = false;
		}
		
		if (playend) {
		// Applies the same reset as stopkeyboard before the results are computed.
		StopCoroutine ("play");
		audio.Stop ();
		headset.SetActive (false);
		headsetwall.SetActive (true);
		TweenRotation.Begin (onlytoon.gameObject, 0, Quaternion.Euler (0, 0, 0));
		onlytoon.GetComponent <TweenRotation> ().ignoreTimeScale = false;
		TweenPosition.Begin (onlytoon.gameObject, 0.05f, new Vector3 (0, -38, 0));
		onlytoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		TweenPosition.Begin (alltoon.gameObject, 0.1f, new Vector3 (0, 34, 0));
		alltoon.GetComponent <TweenPosition> ().ignoreTimeScale = false;
		
		
		// extravaluenum1 value 1 is the gain branch: every gain equals extravaluenum3, so a value
		// of 4 adds 4 experience, 4 to each stat pool and 4 morale. Values 1 to 3 set feelingmode
		// to 0, while 4 and 5 pick 1 to 4, because the int Random.Range excludes its upper bound.
		if ( gamermaster.extravaluenum1 == 1) {
		
		if ( gamermaster.extravaluenum3 == 1 ) {
		gamermaster.feelingmode = 0;
		
		}
		
		if ( gamermaster.extravaluenum3 == 2) {
		gamermaster.feelingmode = 0;
		}
		
        if ( gamermaster.extravaluenum3 == 3) {
		gamermaster.feelingmode = 0;
		}
		
		if ( gamermaster.extravaluenum3 == 4) {
		gamermaster.feelingmode = Random.Range (1, 5);
		}
		
		if ( gamermaster.extravaluenum3 == 5) {
		gamermaster.feelingmode = Random.Range (1, 5);
		}
		
		// Advances the storyline from 7 to 8 and raises storytrigger; this happens only in the
		// gain branch.
		if ( gamerdata.storyline == 7 ) {
		gamerdata.storyline = 8;
		gamermaster.storytrigger = 1;
		}
		
		
		audio.clip = audioClip[1]; 
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = 1.1f;
		audio.Play ();

		expgain = gamermaster.extravaluenum3;
		skillgain = gamermaster.extravaluenum3;
		mentalgain = gamermaster.extravaluenum3;
		knowledgegain = gamermaster.extravaluenum3;
		esportgain = gamermaster.extravaluenum3;
		gamerdata.roleexp += 8;
		moralegain = gamermaster.extravaluenum3;
		// Energy loss is 5 to 9 in both branches.
		energyloss = Random.Range (5, 10);
		gamerdata.curenergy -= energyloss;
		}
		
		// extravaluenum1 value 2 is the loss branch, and extravaluenum3 picks a row. The rows run
		// from 1 (score 1, mental and morale loss 5, feelingmode 5 to 7) up to 5 (score 3, mental
		// loss 0, morale loss 1, feelingmode 0). The score then becomes every gain except morale.
		// Values outside 1 to 5 keep the previous row.
		if ( gamermaster.extravaluenum1 == 2) {
		gamerdata.roleexp += 3;
		audio.clip = audioClip[2]; 
		audio.loop = false;
		audio.volume = 0.2f;
		audio.pitch = 2;
		audio.Play ();
		
		if (gamermaster.extravaluenum3 == 1) {
		scoregain = 1;
		mentalloss = 5;
		moraleloss = 5;
		gamermaster.feelingmode = Random.Range (5, 8);
		
		}
		
		if (gamermaster.extravaluenum3 == 2) {
		scoregain = 1;
		mentalloss = 4;
		moraleloss = 4;
		gamermaster.feelingmode = Random.Range (5, 8);
		}
		
		if (gamermaster.extravaluenum3 == 3) {
		scoregain = 2;
		mentalloss = 2;
		moraleloss = 2;
		gamermaster.feelingmode = 0;
		}
		
		if (gamermaster.extravaluenum3 == 4) {
		scoregain = 2;
		mentalloss = 1;
		moraleloss = 1;
		gamermaster.feelingmode = 0;
		}
		
		if (gamermaster.extravaluenum3 == 5) {
		scoregain = 3;
		mentalloss = 0;
		moraleloss = 1;
		gamermaster.feelingmode = 0;
		}
		
		expgain = scoregain;
		skillgain = scoregain;
		knowledgegain = scoregain;
		esportgain = scoregain;
		
		energyloss = Random.Range (5, 10);
		gamerdata.curenergy -= energyloss;
		}
		// Stats are shown as a share of 200 points: skillgain 3 gives 3 / 200 = 0.015, shown as
		// +1.5% Skill.
		skillmax = 200;
		mentalmax = 200;
		knowledgemax = 200;
		esportmax = 200;
		skillvalue = skillgain / skillmax;
		knowledgevalue = knowledgegain / knowledgemax;
		esportvalue = esportgain / esportmax;
		gamerdata.gamerexp += expgain;
		gamerdata.bonusskillpt += skillgain;
		gamerdata.bonusknowledgept += knowledgegain;
		gamerdata.esport1pt += esportgain;
		// Uses integer division: researchpt 7 gives 14 / 10 = 1, so +2 research; researchpt 3
		// gives 0, which is raised to 1, so low research levels still yield 2.
		researchbonus = (gamerdata.researchpt * 2) / 10;
		if (researchbonus == 0) {
		researchbonus = 1;	
		}
		
		gamerdata.researchpoints += (2 * researchbonus);
		newsmaster.content = "+" + expgain + " Experience";
		newsmaster.content2 = "+" + (2 * researchbonus) + " Research";
		newsmaster.content3 = "+" + (skillvalue * 100f) + "% Skill";
		// Uses the mentalvalue left from the previous result; the branch blocks below recompute it
		// and overwrite this line.
		newsmaster.content4 = "+" + (mentalvalue * 100f) + "% Mental stats";
		newsmaster.content5 = "+" + (knowledgevalue * 100f) + "% Knowledge";
		
		// Genre label for the esport line; picks outside 1 to 8 keep the last name.
		if (gamerdata.gamepick1 == 1) {
		esportname = "MOBA";
		}
		if (gamerdata.gamepick1 == 2) {
		esportname = "FPS";
		}
		if (gamerdata.gamepick1 == 3) {
		esportname = "CARDS";
		}
		if (gamerdata.gamepick1 == 4) {
		esportname = "RTS";
		}
		if (gamerdata.gamepick1 == 5) {
		esportname = "FIGHTING";
		}
		if (gamerdata.gamepick1 == 6) {
		esportname = "MMO";
		}
		if (gamerdata.gamepick1 == 7) {
		esportname = "RACING";
		}
		if (gamerdata.gamepick1 == 8) {
		esportname = "SPORTS";
		}
		
		newsmaster.content6 = "+" + (esportvalue * 100f) + "% " + esportname;
		newsmaster.content7 = "-" + energyloss + " Energy";

		if ( gamermaster.extravaluenum1 == 1) {
		mentalvalue = mentalgain / mentalmax;
		newsmaster.content8 = "+" + moralegain + " Morale";
		newsmaster.content4 = "+" + (mentalvalue * 100f) + "% Mental stats";
		gamerdata.curmorale += moralegain;
		gamerdata.bonusmentalpt += mentalgain;
		}
		
		// The loss branch subtracts morale and mental points and floors the mental pool at zero.
		if ( gamermaster.extravaluenum1 == 2) {
		mentalvalue = mentalloss / mentalmax;
		newsmaster.content8 = "-" + moraleloss + " Morale";
		newsmaster.content4 = "-" + (mentalvalue * 100f) + "% Mental stats";
		gamerdata.curmorale -= moraleloss;
		gamerdata.bonusmentalpt -= mentalloss;
		if (gamerdata.bonusmentalpt < 0) {
		gamerdata.bonusmentalpt = 0;
		}
		}

		// Restores normal game speed before showing the result panel.
		Time.timeScale = 1;
		gameinfo.SetActive (true);
		playend = false;
		}
		// Research, sleep and TV requests swap the desk body for another character object, and
		// their end flags swap it back.
		if (researchstart) {
		researchchar.SetActive (true);
		mybodytoon.SetActive (false);
		researchstart = false;
		}
		if (researchend) {
		mybodytoon.SetActive (true);
		researchchar.SetActive (false);
		researchend = false;
		}
	}
	
	private void otheractions () {
	
	if (gotosleep) {
	mybodytoon.SetActive (false);
	bedchar.SetActive (true);
	gotosleep = false;
	}
	if (showdesktoon) {
	mybodytoon.SetActive (true);
	showdesktoon = false;
	}
	if (hidedesktoon) {
	mybodytoon.SetActive (false);
	hidedesktoon = false;
	}
	if (relaxtvstart) {
	mybodytoon.SetActive (false);
	relaxtvchar.SetActive (true);

	relaxtvstart = false;
	}
	
	if (relaxtvend) {
	mybodytoon.SetActive (true);
	relaxtvchar.SetActive (false);

	relaxtvend = false;
	}
	
	// Work reuses the keyboard start path by raising startkeyboard, which esportactions handles on
	// the next frame, and shows the work bars.
	if (startwork) {
	startkeyboard = true;
	workbars.SetActive (true);
	startwork = false;
	}
	}
	
	private void resetplayints () {
	gamermaster.gameplayed = 0;
	}
}
