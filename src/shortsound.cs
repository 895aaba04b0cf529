/*
 * On enable, plays the first clip at half volume and 2.5 times pitch for three seconds, then stops
 * it.
 */
using UnityEngine;
using System.Collections;

public class shortsound : MonoBehaviour
{
    public AudioClip[] audioClip;
	
	void OnEnable()
	{
	StartCoroutine("play");	
	}

	public IEnumerator play() 
	{
	audio.clip = audioClip[0];
	audio.volume = 0.5f;
	audio.pitch = 2.5f;
	audio.Play();
	yield return new WaitForSeconds(3f);
	audio.Stop();
	StopCoroutine("play");
	}
}
