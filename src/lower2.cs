/*
 * On enable, plays the first clip once at half volume. After 7.2 seconds the volume steps down to
 * 0.25, then to 0.13 and 0.05 at 3 and 1 second intervals, and the clip stops at 12.2 seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class lower2 : MonoBehaviour {

	public AudioClip[] audioClip;

	void OnEnable () {
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.5f;
		audio.Play();
		StartCoroutine("Rolling");
	}

	
	public IEnumerator Rolling () {

	yield return new WaitForSeconds (6.0f);
	yield return new WaitForSeconds (1.0f);
	yield return new WaitForSeconds (0.2f);

		audio.volume = 0.25f;
	yield return new WaitForSeconds (3.0f);

		audio.volume = 0.13f;
	yield return new WaitForSeconds (1.0f);

		audio.volume = 0.05f;
	yield return new WaitForSeconds (1.0f);
	audio.Stop ();

		StopCoroutine("Rolling");
	}
}
