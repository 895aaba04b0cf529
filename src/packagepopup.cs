/*
 * On enable the window snaps to (-281, -34), tilted one degree and scaled to zero. Over 0.5 s it
 * then moves to the origin, straightens and grows to full size.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class packagepopup : MonoBehaviour {
	public GameObject window;
	void OnEnable(){
		TweenPosition.Begin(window.gameObject,0f,new Vector3(-281f,-34f,0f));
		TweenRotation.Begin(window.gameObject,0f,Quaternion.Euler(0f,0f,-1f));
		TweenScale.Begin(window.gameObject,0f,new Vector3(0f,0f,0f));
		StartCoroutine("play");
	}
	public IEnumerator play(){
		TweenPosition.Begin(window.gameObject,0.5f,new Vector3(0f,0f,0f));
		TweenRotation.Begin(window.gameObject,0.5f,Quaternion.Euler(0f,0f,0f));
		TweenScale.Begin(window.gameObject,0.5f,new Vector3(1f,1f,1f));
		yield return new WaitForSeconds(0.5f);
		StopCoroutine("play");
	}
}
