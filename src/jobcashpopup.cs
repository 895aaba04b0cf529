/*
 * On enable the icon snaps invisible to (-25, 100), fades in while rising to y 200 over one
 * second, fades out over its last 0.2 s and is then deactivated.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class jobcashpopup : MonoBehaviour {
	public GameObject icon;
	void OnEnable(){
		TweenAlpha.Begin(icon.gameObject,0f,0f);
		TweenPosition.Begin(icon.gameObject,0f,new Vector3(-25f,100f,0f));
		StartCoroutine("start");
	}	
	public IEnumerator start(){
		TweenAlpha.Begin(icon.gameObject,0.2f,1f);
		TweenPosition.Begin(icon.gameObject,1f,new Vector3(-25f,200f,0f));
		yield return new WaitForSeconds(0.8f);
		TweenAlpha.Begin(icon.gameObject,0.2f,0f);
		yield return new WaitForSeconds(0.2f);
		StopCoroutine("start");
		icon.SetActive(false);
	}
}
