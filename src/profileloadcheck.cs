using UnityEngine;

public class profileloadcheck : MonoBehaviour {
	
	public GameObject Music;
	
	void Start () {
		
		GLOptions.LoadOptions();
		
		// A code of 1 means off; any other value leaves audio untouched.
		if (saveslotinfo.soundvolume == 1) {
		AudioListener.pause = true;
		AudioListener.volume = 0;
		}
		
		if (saveslotinfo.musicvolume == 1) {
		
		Music.SetActive(false);
		}
	}
}
