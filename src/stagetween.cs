/*
 * On enable, snaps the icon to transparent at (-210,180). It then slides the icon toward (-100,22)
 * while fading it in over 0.5 s. After 0.2 s the move is redirected to (0,-12), where it arrives
 * about 0.5 s after the start.
 */
using UnityEngine;
using System.Collections;

public class stagetween : MonoBehaviour {

	public GameObject icon;
	
	void OnEnable()
	{
	TweenAlpha.Begin (icon.gameObject, 0, 0);
	TweenPosition.Begin (icon.gameObject, 0, new Vector3(-210,180,0));
	
	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{
	TweenPosition.Begin (icon.gameObject, 0.3f, new Vector3(-100,22,0));
	TweenAlpha.Begin (icon.gameObject, 0.5f, 1);
	yield return new WaitForSeconds(0.2f);
	// This second move begins before the first 0.3 s tween has finished, so the icon changes
	// course partway along its path.
	TweenPosition.Begin (icon.gameObject, 0.3f, new Vector3(0,-12,0));
	yield return new WaitForSeconds(0.3f);
	StopCoroutine("start");
	}
}
