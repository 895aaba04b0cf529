/*
 * On enable, snaps the icon to full opacity, holds it for three seconds, fades it out over 0.2 s,
 * then deactivates it.
 */
using UnityEngine;
using System.Collections;

public class simpleiconpopup : MonoBehaviour {

	public GameObject icon;
	
	void OnEnable()
	{
	TweenAlpha.Begin (icon.gameObject, 0, 1);
	// With ignoreTimeScale false the fade follows Time.timeScale, like the WaitForSeconds timings.
	icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{
	yield return new WaitForSeconds(3);
	TweenAlpha.Begin (icon.gameObject, 0.2f, 0);
	yield return new WaitForSeconds(0.2f);
	StopCoroutine("start");
	icon.SetActive(false);
	}
}
