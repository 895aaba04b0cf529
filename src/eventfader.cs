/*
 * Fades the fade object in over one second and back out over half a second each time this object
 * is enabled. It then plays the first audioClip once at half volume and hides fade ten seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class eventfader : MonoBehaviour {

public GameObject fade;
public AudioClip[] audioClip;

	void  OnEnable (){
	
		// A zero-length tween snaps alpha to 0, so every run starts from transparent even if an
		// earlier run was cut short.
		TweenAlpha.Begin(fade.gameObject,0f,0f);
	
		StartCoroutine("start");
		}
		
	public IEnumerator start (){
		
		TweenAlpha.Begin(fade.gameObject,1f,1f);
		
		yield return new WaitForSeconds(1f);
		
		TweenAlpha.Begin(fade.gameObject,0.5f,0f);	
		
		yield return new WaitForSeconds(0.7f);
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.volume = 0.5f;
				
		audio.Play();
		
		yield return new WaitForSeconds(10f);
		
		StopCoroutine("start");
		fade.SetActive(false);
		
		}		
		
}
