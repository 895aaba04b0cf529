/*
 * On enable the window snaps to zero scale at y 632, then over 0.35 s slides down to the origin
 * while growing to full size.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class newspopup : MonoBehaviour {
	public GameObject window;
	void OnEnable(){
		TweenPosition.Begin(window.gameObject,0f,new Vector3(0f,632f,0f));
		TweenScale.Begin(window.gameObject,0f,new Vector3(0f,0f,0f));
		StartCoroutine("play");
	}
	public IEnumerator play(){
		TweenPosition.Begin(window.gameObject,0.35f,new Vector3(0f,0f,0f));
		TweenScale.Begin(window.gameObject,0.35f,new Vector3(1f,1f,1f));
		yield return new WaitForSeconds(0.35f);
		StopCoroutine("play");
	}
}
