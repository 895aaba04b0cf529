/*
 * On enable the icon snaps to a random spot with x -30 to 30 and y 50 to 80. Over one second it
 * then drifts to a random point with x -90 to 90 and y 300 to 350 and is deactivated.
 * ignoreTimeScale is false, so the drift follows Time.timeScale.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class playpopup : MonoBehaviour {
	public GameObject icon;
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	private float diceendy;
	void OnEnable(){
		dicestartx = Random.Range(-30f,30f);
		dicestarty = Random.Range(50f,80f);
		TweenPosition.Begin(icon.gameObject,0f,new Vector3(dicestartx,dicestarty,0f));icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		StartCoroutine("start");
	}	
	public IEnumerator start(){
		diceendx = Random.Range(-90f,90f);
		diceendy = Random.Range(300f,350f);
		TweenPosition.Begin(icon.gameObject,1f,new Vector3(diceendx,diceendy,0f));icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(1f);
		StopCoroutine("start");
		icon.SetActive(false);
	}
}
