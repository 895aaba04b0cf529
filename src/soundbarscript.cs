/*
 * The slider shows the current volume on enable, and each frame its value sets and stores the
 * volume.
 */
using UnityEngine;

public class soundbarscript : MonoBehaviour {

	public GameObject soundbar;
	
	void Update(){
		AudioListener.volume = soundbar.GetComponent<UISlider>().value;
		saveslotinfo.soundvolume = AudioListener.volume;
	}
	
	void OnEnable(){
		soundbar.GetComponent<UISlider>().value = AudioListener.volume;
	}
}
