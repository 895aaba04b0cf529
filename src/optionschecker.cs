using UnityEngine;

public class optionschecker : MonoBehaviour {

	public GameObject Music;

	void Start () 
	{
		// The profile loads first because both checks below read the values it fills.
		GLOptions.LoadOptions();

		if (saveslotinfo.soundvolume == 1.0f) 
		{
			AudioListener.pause = true;
			AudioListener.volume = 0f;
		}
		
		// This only hides the music. A value of 0 leaves Music as the scene set it.
		if (saveslotinfo.musicvolume == 1) 
		{
			Music.SetActive (false);
		}
	}
}
