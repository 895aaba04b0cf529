/*
 * On click, saves the options profile, then shows on and hides off.
 */
using UnityEngine;

public class closeoptionsbt : MonoBehaviour {

	public GameObject on;
	public GameObject off;
	
	void OnClick () 
	{
		GLOptions.SaveOptions();
		on.SetActive(true);
		off.SetActive(false);
	}
}
