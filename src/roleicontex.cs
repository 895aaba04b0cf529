/*
 * Picks this object's texture by joining gamerdata.gamepick1 and gamerdata.roletype, so values 2
 * and 3 load Roleicons/roleicon23, while a roletype of 0 loads roleicon0.
 */
using UnityEngine;

public class roleicontex : MonoBehaviour {
	
	string roleiconnr;
	int gameint;
	int roleint;
	
	
	void OnEnable(){
		gameint = gamerdata.gamepick1;
		roleint = gamerdata.roletype;
		
		
		roleiconnr = gameint + string.Empty + roleint;
		
		if (gamerdata.roletype == 0){
			roleiconnr = "0";
		}
		
		
		gameObject.GetComponent<UITexture>().mainTexture= Resources.Load("Roleicons/roleicon"+roleiconnr,typeof(Texture)) as	Texture;
		
	}
}
