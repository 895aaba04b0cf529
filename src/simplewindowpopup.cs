/*
 * On enable, snaps the window to zero scale at (-273,143), tilted by -1 degree. Over 0.7 s it then
 * tweens to the origin, upright and full size, so it grows while flying in from that corner.
 */
using UnityEngine;
using System.Collections;

public class simplewindowpopup : MonoBehaviour
{
	public GameObject window;
	
	void OnEnable()
	{
	// The three zero-duration tweens set the start pose at once, so every enable replays the same
	// entrance.
	TweenPosition.Begin (window.gameObject, 0, new Vector3(-273,143,0));
	TweenRotation.Begin (window.gameObject, 0, Quaternion.Euler(0, 0, -1));
	TweenScale.Begin (window.gameObject, 0, new Vector3(0,0,0));
	
	StartCoroutine("play");
	}

	public IEnumerator play()
	{
	TweenPosition.Begin (window.gameObject, 0.7f, new Vector3(0,0,0));
	TweenRotation.Begin (window.gameObject, 0.7f, Quaternion.Euler(0, 0, 0));
	TweenScale.Begin (window.gameObject, 0.7f, new Vector3(1,1,1));
	
	yield return new WaitForSeconds(0.7f);
	StopCoroutine("play");
	}
}
