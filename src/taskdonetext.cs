/*
 * Replays a pop-up each time this object is enabled: the text resets to opaque at zero scale and
 * grows to 1.1 over 0.3 seconds. After 0.8 seconds it fades out, and then the object disables
 * itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class taskdonetext : MonoBehaviour {

public GameObject text;

	void OnEnable () {
		TweenAlpha.Begin (text.gameObject, 0f, 1f);
		TweenScale.Begin (text.gameObject, 0f, new Vector3 (0f, 0f, 1f));
		StartCoroutine("showfast");
	}


	public IEnumerator showfast () {
		TweenScale.Begin (text.gameObject, 0.3f, new Vector3 (1.1f, 1.1f, 1f));

		yield return new WaitForSeconds (0.8f);
		TweenAlpha.Begin (text.gameObject, 0.2f, 0f);
		yield return new WaitForSeconds (0.2f);
		StopCoroutine("showfast");
		gameObject.SetActive (false);
	}
}
