/*
 * On enable, shows the prydnad1 texture for gender 1 and prydnad2 for gender 2; any other value
 * keeps the current texture.
 */
using UnityEngine;

public class prydnadgender : MonoBehaviour {
	void OnEnable(){
		if(gamerdata.gender == 1){GetComponent<UITexture>().mainTexture = Resources.Load("Prydnader/prydnad1", typeof(Texture)) as Texture;}
		if(gamerdata.gender == 2){GetComponent<UITexture>().mainTexture = Resources.Load("Prydnader/prydnad2", typeof(Texture)) as Texture;}
	}
}
