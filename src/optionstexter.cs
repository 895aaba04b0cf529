/*
 * Keeps the options menu's on/off indicators in step with the shared static settings. On enable it
 * reloads the settings and hides all six indicators, then every frame it shows the one that
 * matches each current value.
 */
using UnityEngine;

/// <summary>
/// Shows exactly one of each on/off pair, from the profile: autosave 1 = on, sound on above volume
/// 0, music 0 = on, 1 = off.
/// </summary>
public class optionstexter : MonoBehaviour

{
	public GameObject autosaveon;
	public GameObject autosaveoff;
	public GameObject soundon;
	public GameObject soundoff;
	public GameObject musicon;
	public GameObject musicoff;
	

	void OnEnable(){
	GLOptions.LoadOptions();
		
		// Because all six start hidden, a value the checks below do not test, such as autosave 2
		// or a negative volume, leaves both of its indicators hidden.
		autosaveoff.SetActive(false);
		autosaveon.SetActive(false);	
		soundon.SetActive(false);
		soundoff.SetActive(false);
		musicon.SetActive(false);
		musicoff.SetActive(false);	
	
	}
	
	void Update ()

	{
		
		if (saveslotinfo.autosavesetup == 1) {
		autosaveon.SetActive(true);
		autosaveoff.SetActive(false);
		}
		
		if (saveslotinfo.autosavesetup == 0) {
		autosaveoff.SetActive(true);
		autosaveon.SetActive(false);
		}	
		
		if (saveslotinfo.soundvolume > 0) {
		soundon.SetActive(true);
		soundoff.SetActive(false);
		}
		
		if (saveslotinfo.soundvolume == 0) {
		soundoff.SetActive(true);
		soundon.SetActive(false);
		}	
		
		if (saveslotinfo.musicvolume == 0) {
		musicon.SetActive(true);
		musicoff.SetActive(false);
		}
		
		if (saveslotinfo.musicvolume == 1) {
		musicoff.SetActive(true);
		musicon.SetActive(false);
		}	
		

	}
}
