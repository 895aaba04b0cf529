/*
 * Runs the settings action picked by settingsnr: 1 saves, 2 sets loadcontroler and opens the load
 * screen, 3 opens the main menu, and any other value does nothing.
 */
using UnityEngine;

public class settingsbtns : MonoBehaviour

{
	
	public GameObject closethis;
	public GameObject openthis;
	public int settingsnr;
	
	void OnClick (){
		
	if(settingsnr == 1) {
	

		// Saves into the slot named by savenumber, then copies days, credits and nickname into
		// that slot's summary before writing the options.
		if(saveslotinfo.savenumber == 1) {	
		SaveLoad.Save ();
		saveslotinfo.savedays1 = gamerdata.days;
		saveslotinfo.savecash1 = gamerdata.credits;
		saveslotinfo.savenick1 = gamerdata.nickname;
		GLOptions.SaveOptions();
		}
		
		if(saveslotinfo.savenumber == 2) {
		SaveLoad2.Save2 ();
		saveslotinfo.savedays2 = gamerdata.days;
		saveslotinfo.savecash2 = gamerdata.credits;
		saveslotinfo.savenick2 = gamerdata.nickname;
		GLOptions.SaveOptions();
		}
		
		if(saveslotinfo.savenumber == 3) {
		SaveLoad3.Save3 ();
		saveslotinfo.savedays3 = gamerdata.days;
		saveslotinfo.savecash3 = gamerdata.credits;
		saveslotinfo.savenick3 = gamerdata.nickname;
		GLOptions.SaveOptions();	
		}
	
	// The windows swap even when savenumber is not 1 to 3.
	openthis.SetActive(true);
	closethis.SetActive(false);
	}
	
	if(settingsnr == 2) {
	gamermaster.loadcontroler = 2; 
    Application.LoadLevel ("Loadscreen");	
	}
	
	if(settingsnr == 3) {
	Application.LoadLevel ("mainmenu");	
	} 
	}

}
