/*
 * Each frame mirrors autosavesetup and musicvolume into the checkmarks and the music player.
 * Values other than 0 or 1 leave them unchanged.
 */
using UnityEngine;

public class optionsmaster : MonoBehaviour {
	
	public GameObject checkautosave;
	public GameObject checkmutemusic;
	public GameObject musicplayer;
	
	/// <summary>
	/// Polling every frame picks up changes made by other scripts by the next frame.
	/// </summary>
	void Update () 
	{
		if (saveslotinfo.autosavesetup == 0) 
		{
			checkautosave.SetActive(false);
		}
		
		if (saveslotinfo.autosavesetup == 1) 
		{
			checkautosave.SetActive(true);
		}
		
		if (saveslotinfo.musicvolume == 0)
		{
			checkmutemusic.SetActive(false);
			musicplayer.SetActive(true);
		}
		
		if (saveslotinfo.musicvolume == 1)
		{
			checkmutemusic.SetActive(true);
			musicplayer.SetActive(false);
		}
	}
}
