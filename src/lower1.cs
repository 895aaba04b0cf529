/*
 * On enable, plays the first clip once at full volume and pitch 1.5; the coroutine stops it after
 * 8.2 seconds, the sum of its four waits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class lower1 : MonoBehaviour {

	public AudioClip[] audioClip;

	void OnEnable () {
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 1f;
		audio.pitch = 1.5f;
		audio.Play();
		StartCoroutine("Rolling");
	}
	public IEnumerator Rolling () {

	yield return new WaitForSeconds (6.0f);
	yield return new WaitForSeconds (1.0f);
	yield return new WaitForSeconds (0.2f);
	yield return new WaitForSeconds (1.0f);
	audio.Stop ();
	yield return new WaitForSeconds (5.0f);

		StopCoroutine("Rolling");
	}
}
