/*
 * On enable, hides crowdsound, loops clip 0 quietly at pitch 1.2, and shows crowdsound after 3 s;
 * the loop plays until something stops it.
 */
using UnityEngine;
using System.Collections;

public class repeatcrowdsound : MonoBehaviour {
public AudioClip[] audioClip;
	
	public	GameObject crowdsound;




	void OnEnable(){
		
		crowdsound.SetActive(false);
		StartCoroutine("play");		



	}

	 public IEnumerator play () {
	 
	 
		audio.clip = audioClip[0];
       	audio.volume = 0.05f;
		audio.pitch = 1.2f;
       	audio.loop = true;
		audio.Play();
		
		yield return new WaitForSeconds (3);
		crowdsound.SetActive(true);
		StopCoroutine("play");
	
	}
}
