/*
 * While enabled, makes the hair object drift, tilt and stretch slightly at random, choosing fresh
 * values every one to five seconds.
 */
using UnityEngine;
using System.Collections;

public class hairanim : MonoBehaviour {
	public GameObject hair;
	float rotation;
	float dicepositiony;
	float dicetime;
	float speedtime;
	float scale1;
	float scale2;
	void OnEnable(){
		StartCoroutine("animate");
	}
	public IEnumerator animate(){
		speedtime = Random.Range(0.1f,1.0f);
		dicepositiony = Random.Range (-1f, 2f);
		TweenPosition.Begin (hair.gameObject, speedtime , new Vector3(0,dicepositiony,0));
		// With ignoreTimeScale off the tween follows Time.timeScale, so a timeScale of 0 freezes
		// it.
		hair.GetComponent<TweenPosition> ().ignoreTimeScale = false;
		rotation = Random.Range (-2f,2f);
		// A duration of 0 snaps the tilt at once instead of easing it.
		TweenRotation.Begin (hair.gameObject, 0f , Quaternion.Euler (0, 0, rotation));
		hair.GetComponent<TweenRotation> ().ignoreTimeScale = false;
		speedtime = Random.Range(0.1f,0.5f);
		scale1=Random.Range(1.0f,1.05f);
		scale2=Random.Range(1.0f,1.05f);
		TweenScale.Begin (hair.gameObject, speedtime, new Vector3 (scale1,scale2,1f));
		hair.GetComponent<TweenScale> ().ignoreTimeScale = false;
		dicetime = Random.Range (1.0f, 5.0f);
		yield return new WaitForSeconds (dicetime);
		// The coroutine restarts itself after its wait, which keeps the loop running until the
		// object is disabled.
		StopCoroutine ("animate");
		StartCoroutine ("animate");
	}
}
