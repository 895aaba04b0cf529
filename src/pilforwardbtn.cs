/*
 * When pilcategory is 1, a click steps shirtcolor up, wrapping past 5 to 1.
 */
using UnityEngine;

public class pilforwardbtn : MonoBehaviour {
	public int pilcategory;
	void OnClick(){
		if (pilcategory == 1){
			gamerdata.shirtcolor = gamerdata.shirtcolor +1;
			if (gamerdata.shirtcolor > 5){gamerdata.shirtcolor = 1;}
		}
	}
}
