/*
 * Runs a timed relaxation scene. The play loop plays a quiet sound and sways onlytoon with random
 * tweens. Meanwhile progresscount ticks every 0.3 s: each tick raises bfcountdown by 0.04, adds
 * one morale and starts the bubble icons, and Update mirrors bfcountdown onto the slider. Once
 * bfcountdown passes target, progresscount stops the other loops, resets the toon and icons, sets
 * feelingmode to 1 and flags relaxtvend on the Character's gamerchar.
 */
using UnityEngine;
using System.Collections;

public class relaxtvbar : MonoBehaviour {

public AudioClip[] audioClip;
/// <summary>
/// Starting from 0 with steps of 0.04 and a target of 1, the end branch comes after about 25 ticks,
/// roughly 7.5 s of scaled time; float rounding sets the exact count.
/// </summary>
private float bfcountdown= 0;

private gamerchar mygamerscript;
private GameObject gamer;

private float target = 1f;
public GameObject onlytoon;

private float dicerotation;
private float dicepositiony;
private float dicetime;
private float dicedelay;

public GameObject bubbleicon1;
public GameObject bubbleicon2;
public GameObject bubbleicon3;
public GameObject bubbleicon4;
public GameObject bubbleicon5;
public GameObject starttoon;

void OnEnable () 
{
	StartCoroutine("play");
	target = 1;
	bfcountdown = 0;
	StartCoroutine("progresscount");
	starttoon.SetActive(false);
}

void OnDisable () 
{
	StopCoroutine("progresscount");
}

public IEnumerator bubbles()
{
	bubbleicon1.SetActive(true);
	dicedelay = Random.Range (0.01f, 0.05f);
	yield return new WaitForSeconds(dicedelay);	
	bubbleicon2.SetActive(true);
	dicedelay = Random.Range (0.01f, 0.05f);
	yield return new WaitForSeconds(dicedelay);
	bubbleicon3.SetActive(true);
	dicedelay = Random.Range (0.01f, 0.05f);
	yield return new WaitForSeconds(dicedelay);
	bubbleicon4.SetActive(true);
	dicedelay = Random.Range (0.01f, 0.05f);
	yield return new WaitForSeconds(dicedelay);
	bubbleicon5.SetActive(true);
	StopCoroutine("bubbles");
}

public IEnumerator play()
{
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.05f;
	audio.pitch = 2;	
	audio.Play();

	dicetime = Random.Range (1f, 3f);
dicepositiony = Random.Range (-40f, -50f);
// The target y lies between -40 and -50, and ignoreTimeScale false makes the tweens follow the
// game speed set by speedbtn.
TweenPosition.Begin(onlytoon.gameObject, dicetime, new Vector3(0, dicepositiony, 0));
		onlytoon.GetComponent<TweenPosition>().ignoreTimeScale = false;

dicerotation = Random.Range (-3f, 3f);
TweenRotation.Begin(onlytoon.gameObject, 0, Quaternion.Euler(0, 0, dicerotation));
		onlytoon.GetComponent<TweenRotation>().ignoreTimeScale = false;

yield return new WaitForSeconds(dicetime);
	// Restarting by name after the wait makes an endless loop, with a new random duration on each
	// pass.
	StopCoroutine("play");
	StartCoroutine("play");
}


void Update () 
{
	gameObject.GetComponent<UISlider>().value = bfcountdown;
}	


public IEnumerator progresscount () 
{

if (bfcountdown > target)
{
StopCoroutine("play");
StopCoroutine("bubbles");
TweenPosition.Begin(onlytoon.gameObject, 0, new Vector3(0, -43, 0));
		onlytoon.GetComponent<TweenPosition>().ignoreTimeScale = false;

	TweenRotation.Begin(onlytoon.gameObject, 0, Quaternion.Euler(0, 0, 0));
		onlytoon.GetComponent<TweenRotation>().ignoreTimeScale = false;

	audio.clip = audioClip[0];
	audio.Stop();

	bubbleicon1.SetActive(false);
	bubbleicon2.SetActive(false);
	bubbleicon3.SetActive(false);
	bubbleicon4.SetActive(false);
	bubbleicon5.SetActive(false);
	
	gamermaster.feelingmode = 1;
	
		gamer = GameObject.Find("Character");
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.relaxtvend = true;
		
		StopCoroutine("progresscount");
}

else {

		bfcountdown = bfcountdown+0.04f;
yield return new WaitForSeconds (0.3f);
StartCoroutine("bubbles");
gamerdata.curmorale++;		

StopCoroutine("progresscount");
StartCoroutine("progresscount");
			}

	}

}
