/*
 * Opens the lobby when energy is above 4, moving storyline 6 to 7; below 5 it instead posts news 5
 * with gametrigger 55. Both paths close the menu.
 */
using UnityEngine;

public class playbtn : MonoBehaviour {
    public GameObject openlobby;
    public GameObject closemenu;
    
    private void OnClick (){
		if (gamerdata.curenergy < 5)
		{
			gamermaster.incomingnews = 5;
			gamermaster.gametrigger = 55;
			this.closemenu.SetActive(false);
		}
		
		if (gamerdata.curenergy > 4)
		{
			gamermaster.extravaluenum2 = 1;
			if (gamerdata.storyline == 6)
			{
				gamerdata.storyline = 7;
				gamermaster.storytrigger = 1;
			}
			gamermaster.extravaluenum12 = 0;
			this.openlobby.SetActive(true);
			this.closemenu.SetActive(false);
		}
	}
}
