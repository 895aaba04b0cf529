/*
 * When pilcategory is 1, a click steps shirtcolor up, wrapping past 10 to 1.
 */
using UnityEngine;

public class pilforward2 : MonoBehaviour {
	public int pilcategory;
	void OnClick(){
		if (pilcategory == 1){
			gamerdata.shirtcolor = gamerdata.shirtcolor +1;
			if (gamerdata.shirtcolor > 10){gamerdata.shirtcolor = 1;}
		}
	}
}
