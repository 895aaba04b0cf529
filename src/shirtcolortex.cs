/*
 * Every frame, loads the shirt texture for the current gender and gamerdata.shirtcolor from
 * Resources into this UITexture. Any other gender value leaves the texture unchanged.
 */
using UnityEngine;

public class shirtcolortex : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		if (gamerdata.gender==1)
		{
		// For example, shirtcolor 3 gives the path "Toons/male/malecloth3".
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malecloth"+gamerdata.shirtcolor, typeof(Texture)) as Texture;
		}
		if (gamerdata.gender==2)
		{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalecloth"+gamerdata.shirtcolor, typeof(Texture)) as Texture;
		}
	}
}
