/*
 * When enabled, snaps the fade object to transparent, then fades it to fully opaque over three
 * seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class fadestart : MonoBehaviour {

public GameObject fade;

	void OnEnable () {
		TweenAlpha.Begin (fade.gameObject, 0f, 0f);
		StartCoroutine("start");
	}


	public IEnumerator start () {
		TweenAlpha.Begin (fade.gameObject, 3f, 1f);
		yield return new WaitForSeconds (3.0f);
		StopCoroutine("start");
	}
}
