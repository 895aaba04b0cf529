/*
 * On enable, snaps the icon to zero scale at full opacity. It then grows it to 1.1 over 0.4 s and
 * settles it back to 1 over 0.1 s. Finally it fades the icon out over 0.2 s and deactivates it.
 */
using UnityEngine;
using System.Collections;

public class simpletextpopup : MonoBehaviour {

	public GameObject icon;
	
	void OnEnable()
	{
	// Zero duration applies the start scale at once, so each enable replays the pop from nothing.
	TweenScale.Begin (icon.gameObject, 0, new Vector3(0,0,0));
	icon.GetComponent<TweenScale>().ignoreTimeScale = false;

	TweenAlpha.Begin (icon.gameObject, 0, 1);
	icon.GetComponent<TweenAlpha>().ignoreTimeScale = false;
	
	StartCoroutine("start");
	}
	
	public IEnumerator start()
	{
	TweenScale.Begin (icon.gameObject, 0.4f, new Vector3(1.1f,1.1f,0));
	icon.GetComponent<TweenScale>().ignoreTimeScale = false;
	yield return new WaitForSeconds(0.4f);

	TweenScale.Begin (icon.gameObject, 0.1f, new Vector3(1,1,0));
	icon.GetComponent<TweenScale>().ignoreTimeScale = false;
	// This waits 0.5 s although the settle takes only 0.1 s, which leaves about 0.4 s at full size
	// before the fade.
	yield return new WaitForSeconds(0.5f);

	TweenAlpha.Begin (icon.gameObject, 0.2f, 0);
	
	yield return new WaitForSeconds(0.2f);
	StopCoroutine("start");
	icon.SetActive(false);
	}
}
