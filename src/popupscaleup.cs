/*
 * On enable the icon snaps to zero scale and grows to full size over 0.5 s. After 1.5 s the whole
 * parent object is deactivated, not just the icon.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class popupscaleup : MonoBehaviour {
	public GameObject icon;
	public GameObject parent;
	void OnEnable(){
		TweenScale.Begin(icon.gameObject,0f,new Vector3(0f,0f,0f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		StartCoroutine("start");
	}	
	public IEnumerator start(){
		TweenScale.Begin(icon.gameObject,0.5f,new Vector3(1f,1f,1f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(1.5f);
		StopCoroutine("start");
		parent.SetActive(false);
	}
}
