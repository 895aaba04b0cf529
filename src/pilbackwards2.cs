/*
 * When pilcategory is 1, a click steps shirtcolor down, wrapping below 1 to 10.
 */
using UnityEngine;

public class pilbackwards2 : MonoBehaviour {
	public int pilcategory;
	void OnClick(){
		if (pilcategory == 1){
			gamerdata.shirtcolor = gamerdata.shirtcolor -1;
			if (gamerdata.shirtcolor < 1){gamerdata.shirtcolor = 10;}
		}
	}
}
