/*
 * On enable, places the icon at a random point near the origin (x from -32 to 25, y from 10 to
 * 50). Over one second it drifts to a random point far above (x within ±90, y from 260 to 340),
 * then it is deactivated.
 */
using UnityEngine;
using System.Collections;

public class sleeppopup : MonoBehaviour {

	public GameObject icon;
	
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	private float diceendy;
	
	void OnEnable()
	{
	dicestartx = Random.Range(-32f, 25f);
	dicestarty = Random.Range(10f, 50f);
	
	// A zero-duration tween puts the icon at its start point at once, before the drift begins.
	TweenPosition.Begin (icon.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{
	diceendx = Random.Range(-90f, 90f);
	diceendy = Random.Range(260f, 340f);
	TweenPosition.Begin (icon.gameObject, 1.0f, new Vector3(diceendx,diceendy,0));
	yield return new WaitForSeconds(1);
	
	StopCoroutine("start");
	icon.SetActive(false);
	}
}
