/*
 * Each enable resets the icon to full size and opacity at a random spot. A coroutine then flies it
 * up to y 140 and down to y -132 at random x values. It swells the workbar and icon to 1.15 while
 * the icon fades, restores the workbar and hides the icon.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class jobbubbles : MonoBehaviour {
	public GameObject icon;
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	public GameObject workbar;
	private float dicedelay;
	void OnEnable(){
		TweenScale.Begin(icon.gameObject,0f,new Vector3(1f,1f,1f));icon.GetComponent<TweenScale>().ignoreTimeScale = false;
		TweenAlpha.Begin(icon.gameObject,0f,1f);icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		dicestartx = Random.Range(-30f,30f);
		dicestarty = Random.Range(-35f,10f);
		TweenPosition.Begin(icon.gameObject,0f,new Vector3(dicestartx,dicestarty,0f));icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		StartCoroutine("start");
	}	
	public IEnumerator start(){
		diceendx = Random.Range(-25f,358f);
		// One random delay of 0.2 to 0.5 s times both legs, and each wait equals its tween, so the
		// next leg starts as the last one ends.
		dicedelay = Random.Range(0.2f,0.5f);
		TweenPosition.Begin(icon.gameObject,dicedelay,new Vector3(diceendx,140f,0f));icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(dicedelay);
		diceendx = Random.Range(-25f,358f);
		TweenPosition.Begin(icon.gameObject,dicedelay,new Vector3(diceendx,-132f,0f));icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(dicedelay);
		TweenScale.Begin(this.workbar.gameObject,0.2f,new Vector3(1.15f,1.15f,1f));
		TweenScale.Begin(icon.gameObject,0.2f,new Vector3(1.15f,1.15f,1f));
		TweenAlpha.Begin(icon.gameObject,0.2f,0f);
		yield return new WaitForSeconds(0.2f);
		TweenScale.Begin(this.workbar.gameObject,0.1f,new Vector3(1f,1f,1f));
		yield return new WaitForSeconds(0.1f);
		StopCoroutine("start");
		icon.SetActive(false);
	}
}
