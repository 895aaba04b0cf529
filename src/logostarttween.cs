/*
 * Plays an intro sequence when enabled. The icon starts below centre at zero scale, and after five
 * seconds it rises while growing to half size, then expands to full size. A sound then plays at
 * half volume and the fade object is switched on. About 10.7 seconds after enabling, the mainmenu
 * scene loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class logostarttween : MonoBehaviour {

	public AudioClip[] audioClip;

public GameObject icon;
public GameObject fade;

	void OnEnable () {
		TweenPosition.Begin (icon.gameObject, 0f, new Vector3 (0f, -100f, 0f));
		TweenScale.Begin (icon.gameObject, 0f, new Vector3 (0f, 0f, 0f));
		StartCoroutine("Rolling");
	}

	
	public IEnumerator Rolling () {

	yield return new WaitForSeconds (5.0f);

	TweenPosition.Begin (icon.gameObject, 1f, new Vector3 (0f, 210f, 0f));
	TweenScale.Begin (icon.gameObject, 1f, new Vector3 (0.5f, 0.5f, 1f));
	yield return new WaitForSeconds (1.0f);
	TweenScale.Begin (icon.gameObject, 0.5f, new Vector3 (1f, 1f, 1f));
	yield return new WaitForSeconds (0.2f);

		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.5f;
		audio.Play();

	yield return new WaitForSeconds (1.5f);

	fade.SetActive (true);

	yield return new WaitForSeconds (3.0f);

	Application.LoadLevel("mainmenu");

		StopCoroutine("Rolling");
	}
}
