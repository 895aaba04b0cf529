/*
 * Whenever a 2D trigger is entered by an object tagged "rat", plays the first clip at 0.4 volume
 * and 1.5 pitch.
 */
using UnityEngine;

public class soundcollider : MonoBehaviour 
{
    public AudioClip[] audioClip;
	
	void OnTriggerEnter2D(Collider2D other) 
	{
	if (other.tag=="rat")
	{
	audio.clip = audioClip[0];
	audio.volume = 0.4f;
	audio.pitch = 1.5f;
	audio.Play();
	}		
	}
}
