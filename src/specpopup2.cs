/*
 * Mirror of the six-icon burst on the negative x side. On enable, the icons are hidden and stacked
 * invisibly at one random start point. A coroutine then releases them a few hundredths of a second
 * apart; each flies for 0.5 s to its own random spot while fading in over 0.2 s. About 0.3 s after
 * the last launch, all six fade out over 0.2 s, then the icons and mom are deactivated.
 */
using UnityEngine;
using System.Collections;

public class specpopup2 : MonoBehaviour {

	/// <summary>
	/// Switched off last, once all six icons are hidden.
	/// </summary>
	public GameObject mom;
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	public GameObject icon4;
	public GameObject icon5;
	public GameObject icon6;
	
	/// <summary>
	/// These are scratch values reused for every icon, so only their latest values matter at any
	/// moment.
	/// </summary>
	private float dicestartx;
	private float dicestarty;
	private float diceendx;
	private float diceendy;
	private float dicedelay;
	
	void OnEnable()
	{
	icon1.SetActive(false);
	icon2.SetActive(false);
	icon3.SetActive(false);
	icon4.SetActive(false);
	icon5.SetActive(false);
	icon6.SetActive(false);
	
	// The bounds are given high to low; the start x still falls between -85 and -75, and y between
	// 0 and 10. All six icons share this point.
	dicestartx = Random.Range(-75f, -85f);
	dicestarty = Random.Range(0f, 10f);
	
	// Zero-duration tweens set position and alpha at once, so each icon starts transparent at the
	// start point even if an earlier run left it elsewhere.
	TweenPosition.Begin (icon1.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon1.gameObject, 0, 0);
	
	TweenPosition.Begin (icon2.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon2.gameObject, 0, 0);

	TweenPosition.Begin (icon3.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon3.gameObject, 0, 0);

	TweenPosition.Begin (icon4.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon4.gameObject, 0, 0);

	TweenPosition.Begin (icon5.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon5.gameObject, 0, 0);

	TweenPosition.Begin (icon6.gameObject, 0f, new Vector3(dicestartx,dicestarty,0));
	TweenAlpha.Begin (icon6.gameObject, 0, 0);

	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{

	// The end point has x between -95 and -65 and y from 30 to 50. From the start, each icon
	// therefore rises 20 to 50 units and drifts up to 20 units to either side.
	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	// The icon is activated before its tweens start, so the whole flight is visible.
	icon1.SetActive(true);
	TweenPosition.Begin (icon1.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	// Alpha reaches 1 after 0.2 s, well before the 0.5 s move ends, so the icon is fully shown for
	// most of its flight.
	TweenAlpha.Begin (icon1.gameObject, 0.2f, 1);
	
	// The stagger is 0.01 to 0.02 s. Such a short wait still lasts at least one frame, so launches
	// land about a frame apart.
	dicedelay = Random.Range(0.01f, 0.02f);
	yield return new WaitForSeconds(dicedelay);

	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	icon2.SetActive(true);
	TweenPosition.Begin (icon2.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	TweenAlpha.Begin (icon2.gameObject, 0.2f, 1);

	dicedelay = Random.Range(0.01f, 0.02f);
	yield return new WaitForSeconds(dicedelay);

	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	icon3.SetActive(true);
	TweenPosition.Begin (icon3.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	TweenAlpha.Begin (icon3.gameObject, 0.2f, 1);

	dicedelay = Random.Range(0.01f, 0.02f);
	yield return new WaitForSeconds(dicedelay);

	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	icon4.SetActive(true);
	TweenPosition.Begin (icon4.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	TweenAlpha.Begin (icon4.gameObject, 0.2f, 1);
	
	dicedelay = Random.Range(0.01f, 0.02f);
	yield return new WaitForSeconds(dicedelay);

	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	icon5.SetActive(true);
	TweenPosition.Begin (icon5.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	TweenAlpha.Begin (icon5.gameObject, 0.2f, 1);
	
	dicedelay = Random.Range(0.01f, 0.02f);
	yield return new WaitForSeconds(dicedelay);

	diceendx = Random.Range(-65f, -95f);
	diceendy = Random.Range(30f, 50f);
	icon6.SetActive(true);
	TweenPosition.Begin (icon6.gameObject, 0.5f, new Vector3(diceendx,diceendy,0));
	TweenAlpha.Begin (icon6.gameObject, 0.2f, 1);
		
	// At this point icon six is 0.3 s into its 0.5 s flight, so its 0.2 s fade ends just as its
	// move does. Earlier icons started a little sooner and have nearly or fully landed.
	yield return new WaitForSeconds(0.3f);
	TweenAlpha.Begin (icon1.gameObject, 0.2f, 0);
	TweenAlpha.Begin (icon2.gameObject, 0.2f, 0);
	TweenAlpha.Begin (icon3.gameObject, 0.2f, 0);
	TweenAlpha.Begin (icon4.gameObject, 0.2f, 0);
	TweenAlpha.Begin (icon5.gameObject, 0.2f, 0);
	TweenAlpha.Begin (icon6.gameObject, 0.2f, 0);
	yield return new WaitForSeconds(0.2f);
	
	// The icons are deactivated only after the fade, so they vanish while already transparent.
	icon1.SetActive(false);
	icon2.SetActive(false);
	icon3.SetActive(false);
	icon4.SetActive(false);
	icon5.SetActive(false);
	icon6.SetActive(false);
	mom.SetActive(false);

	StopCoroutine("start");
	}
}
