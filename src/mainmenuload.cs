using UnityEngine;

public class mainmenuload : MonoBehaviour {
	
	public GameObject musicplayer;
	
	void Start () 
	{
		Time.timeScale = 1f; //needs to be putted back in normal times when press restart from long news event
		
		// This has to run before saveslotinfo is read, since loading the profile is what fills it.
		GLOptions.LoadOptions();
		
		AudioListener.volume = saveslotinfo.soundvolume;
		
		
		// musicvolume acts as a mute flag: 0 plays music, 1 mutes it.
		if (saveslotinfo.musicvolume == 0)
		{
			musicplayer.SetActive(true);
		}
		
		if (saveslotinfo.musicvolume == 1)
		{
			musicplayer.SetActive(false);
		}
	}
	
}
