/*
 * Makes a shirt pulse without end. On enable, a coroutine widens its x scale to a random 1–1.03
 * over a random 0.5–1 s, shrinks it back to 1 over another random span, then restarts itself.
 */
using UnityEngine;
using System.Collections;

public class shirtanim : MonoBehaviour {
	public  GameObject shirt;
	private float speedtime = 0f;
	private float scale = 0f;

	void OnEnable()
	{
	StartCoroutine("animate");	
	}
	
	public IEnumerator animate()
	{
	speedtime = Random.Range (0.5f,1f);	
	scale = Random.Range (1f,1.03f);	
	TweenScale.Begin (shirt.gameObject, speedtime, new Vector3 (scale,1,1));
	// With ignoreTimeScale false the tween follows Time.timeScale, so slowing or pausing the game
	// slows or freezes the pulse too.
	shirt.GetComponent<TweenScale>().ignoreTimeScale = false;
	yield return new WaitForSeconds(speedtime);
	
	speedtime = Random.Range (0.5f,1f);	
	TweenScale.Begin (shirt.gameObject, speedtime, new Vector3 (1,1,1));
	shirt.GetComponent<TweenScale>().ignoreTimeScale = false;
	
	yield return new WaitForSeconds(speedtime);
	StopCoroutine("animate");	
	StartCoroutine("animate");	
	}		
}
