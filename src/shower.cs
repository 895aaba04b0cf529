/*
 * On enable, hides starttoon and runs a six-second sequence. It loops clip 0 for three seconds,
 * then shows onlytoon and loops clip 1 for three more. Next it stops the audio and sets
 * showdesktoon on the gamerchar of the object named Character. Last it hides onlytoon and
 * showertoon.
 */
using UnityEngine;
using System.Collections;

public class shower : MonoBehaviour 
{
	public AudioClip[] audioClip;	
	public GameObject onlytoon;	
	public GameObject showertoon;	
	public GameObject starttoon;	
	
	private gamerchar mygamerscript;
	private GameObject gamer;	

	void OnEnable()
	{
	StartCoroutine("play");
	starttoon.SetActive(false);	
	}

	public IEnumerator play() 
	{
	audio.clip = audioClip[0];
	audio.loop = true;
	audio.volume = 0.2f;
	audio.pitch = 2f;
	audio.Play();
	
	yield return new WaitForSeconds(3f);

	onlytoon.SetActive(true);	

	audio.clip = audioClip[1];
	audio.loop = true;
	audio.volume = 0.2f;
	audio.pitch = 1.5f;
	audio.Play();

	yield return new WaitForSeconds(3f);
	audio.clip = audioClip[1];
	audio.Stop();
	
	// An active object named Character must exist at this point, since GameObject.Find returns
	// null when none is found.
	gamer = GameObject.Find("Character");
	mygamerscript = gamer.GetComponent<gamerchar>();
	mygamerscript.showdesktoon = true;
	
	StopCoroutine("play");

	onlytoon.SetActive(false);
	showertoon.SetActive(false);	
	}
}
