/*
 * Applies saved options at scene start: global volume, and music off when musicvolume is 1.
 */
using UnityEngine;

public class profileloadcheck : MonoBehaviour {
	
	public GameObject Music;
	
	void Start () {
		
		GLOptions.LoadOptions();
		
		AudioListener.volume = saveslotinfo.soundvolume;
		
		if (saveslotinfo.musicvolume == 1) {
		
		Music.SetActive(false);
		}
	}
}
