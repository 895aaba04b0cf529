using UnityEngine;

public class optionschecker : MonoBehaviour {

	public GameObject Music;

	void Start () 
	{
		// The profile loads first because the volume and the check below read the values it fills.
		GLOptions.LoadOptions();

		AudioListener.volume = saveslotinfo.soundvolume;
		
		// This only hides the music. A value of 0 leaves Music as the scene set it.
		if (saveslotinfo.musicvolume == 1) 
		{
			Music.SetActive (false);
		}
	}
}
