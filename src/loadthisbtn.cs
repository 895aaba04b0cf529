/*
 * Stores the chosen slot in saveslotinfo.savenumber and opens Loadscreen. loadingscript then
 * starts a new game when loadcontroler is 1, or loads that slot's file when it is 2.
 */
using UnityEngine;

public class loadthisbtn : MonoBehaviour {
	
	public int loadslotnr;
	
	void OnClick () 
	{
		if (loadslotnr == 1)
		{
			saveslotinfo.savenumber = 1;
			// A day count of 0 marks the slot as empty or deleted, so a new game starts instead of
			// reading a file.
			if (saveslotinfo.savedays1 == 0)
			{
				gamermaster.loadcontroler = 1;
				Application.LoadLevel ("Loadscreen");
			}
			
			else
			{
				gamermaster.loadcontroler = 2;
				Application.LoadLevel ("Loadscreen");
			}
		}
		
		if (loadslotnr == 2)
		{
			saveslotinfo.savenumber = 2;
			if (saveslotinfo.savedays2 == 0)
			{
				gamermaster.loadcontroler = 1;
				Application.LoadLevel ("Loadscreen");
			}
			
			else
			{
				gamermaster.loadcontroler = 2;
				Application.LoadLevel ("Loadscreen");
			}
		}
		
		if (loadslotnr == 3)
		{
			saveslotinfo.savenumber = 3;
			
			if (saveslotinfo.savedays3 == 0)
			{
				gamermaster.loadcontroler = 1;
				Application.LoadLevel ("Loadscreen");
			}
			
			else
			{
				gamermaster.loadcontroler = 2;
				Application.LoadLevel ("Loadscreen");
			}
		}
	}
}
