/*
 * Saves the chosen perk number, applies extra values for perk 3, advances the story and hides off.
 */
using UnityEngine;

public class teamperkchooser : MonoBehaviour 
{
	public int perknr;
	public GameObject off;

	void OnClick ()
	{
		if (perknr == 3)
		{
			gamerdata.painting12 = 1000;
			gamerdata.endurancept = 1;
		}

		gamerdata.painting7 = perknr;
		gamermaster.storytrigger = 2;
		off.SetActive (false);
	}
}
