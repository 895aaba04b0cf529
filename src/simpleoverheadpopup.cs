/*
 * On enable, shows the icon opaque at y 110 and floats it up to y 165 over 1.5 s. After one second
 * it starts a 0.5 s fade, so the rise and the fade both end at about 1.5 s, when the icon is
 * deactivated.
 */
using UnityEngine;
using System.Collections;

public class simpleoverheadpopup : MonoBehaviour {

	public GameObject icon;
	
	void OnEnable()
	{
	TweenAlpha.Begin (icon.gameObject, 0, 1);
	icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
	// Zero-duration Begin calls snap straight to their values, so a re-enabled icon starts again
	// from y 110 at full opacity.
	TweenPosition.Begin (icon.gameObject, 0, new Vector3(0,110,0));
	icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{
	TweenPosition.Begin (icon.gameObject, 1.5f, new Vector3(0,165,0));
	icon.GetComponent<TweenPosition>().ignoreTimeScale = false;
	
	yield return new WaitForSeconds(1);
	TweenAlpha.Begin (icon.gameObject, 0.5f, 0);
	icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
	yield return new WaitForSeconds(0.5f);
	StopCoroutine("start");
	icon.SetActive(false);
	}
}
