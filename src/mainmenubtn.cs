/*
 * Switches the main menu between its buttons, the load slots and the options panel, or quits.
 */
using UnityEngine;

public class mainmenubtn : MonoBehaviour {
	
	public int buttonid;
	public GameObject optionsopen;
	public GameObject loadslots;
	public GameObject mainbuttons;
	
	/// <summary>
	/// Each enable returns the menu to its main buttons.
	/// </summary>
	void OnEnable () 
	{
		mainbuttons.SetActive(true);
		loadslots.SetActive(false);
		optionsopen.SetActive(false);
	}

	void OnClick () 
	{
		if (buttonid == 1) 
		{
			loadslots.SetActive(true);
			mainbuttons.SetActive(false);
		}
		
		if (buttonid == 2) 
		{
			optionsopen.SetActive(true);
			mainbuttons.SetActive(false);
		}
		
		if (buttonid == 3) 
		{
			Application.Quit();
		}
	}
}
