/*
 * Empties a slot by zeroing its day count in the options profile and saving it, which loadthisbtn
 * then treats as a new game.
 */
using UnityEngine;

public class deleteslotbtn : MonoBehaviour {
	
	public int deleteslotnr;
	public GameObject reloadthis;
	public GameObject confirm1;
	public GameObject confirm2;
	public GameObject confirm3;
	
	void OnClick () 
	{
		if (deleteslotnr == 1)
		{
			saveslotinfo.savedays1 = 0;
			GLOptions.SaveOptions();
		}
		
		if (deleteslotnr == 2)
		{
			saveslotinfo.savedays2 = 0;
			GLOptions.SaveOptions();
		}
		
		if (deleteslotnr == 3)
		{
			saveslotinfo.savedays3 = 0;
			GLOptions.SaveOptions();
		}
		
		confirm1.SetActive(false);
		confirm2.SetActive(false);
		confirm3.SetActive(false);
		
		// Turning reloadthis off and on again reruns OnEnable on its scripts.
		reloadthis.SetActive(false);
		reloadthis.SetActive(true);
	}
}
