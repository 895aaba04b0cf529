/*
 * On click, sets gamerdata.foodbills by foodtyp (1 to 20, 2 to 50, 3 to 200), then restarts the
 * icon.
 */
using UnityEngine;

public class foodselectbtn : MonoBehaviour
{

    public int foodtyp;
    public GameObject icon;

	void OnClick () {

		if(foodtyp == 1){
			gamerdata.foodbills = 20;
		}

		if(foodtyp == 2){
			gamerdata.foodbills = 50;
		}		

		if(foodtyp == 3){
			gamerdata.foodbills = 200;
		}	

		// Turning the icon off and on again fires its OnDisable and OnEnable, re-running its
		// enable logic. This also happens when foodtyp matches no case and the bill is left
		// unchanged.
		icon.SetActive(false);
		icon.SetActive(true);

	}
	
}
