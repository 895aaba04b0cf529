/*
 * On enable the icon starts at zero scale and full opacity, grows to 1.1 over 0.4 s and settles to
 * 1 over 0.1 s. It then waits, fades out over 0.2 s and is deactivated.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class maxhypetextpopup : MonoBehaviour {
	public GameObject icon;
	void OnEnable(){
		TweenScale.Begin(icon.gameObject,0f,new Vector3(0f,0f,0f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		TweenAlpha.Begin(icon.gameObject,0f,1f);icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		StartCoroutine("start");
	}	
	public IEnumerator start(){
		TweenScale.Begin(icon.gameObject,0.4f,new Vector3(1.1f,1.1f,0f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.4f);
		TweenScale.Begin(icon.gameObject,0.1f,new Vector3(1f,1f,0f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		// The 2.5 s wait begins as the 0.1 s settle starts, so the text rests at full size for
		// about 2.4 s.
		yield return new WaitForSeconds(2.5f);
		TweenAlpha.Begin(icon.gameObject,0.2f,0f);
		yield return new WaitForSeconds(0.2f);
		StopCoroutine("start");
		icon.SetActive(false);
	}
}
