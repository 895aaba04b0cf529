/*
 * Every frame, loads the body texture for the current gender and gamerdata.skintone from
 * Resources. A new selection from selectskintone therefore shows up right away.
 */
using UnityEngine;

public class skintonetex : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		if (gamerdata.gender==1)
		{
		// For example, skintone 2 for gender 1 gives "Toons/male/malebody2".
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malebody"+gamerdata.skintone, typeof(Texture)) as Texture;
		}
		if (gamerdata.gender==2)
		{
		gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalebody"+gamerdata.skintone, typeof(Texture)) as Texture;
		}
	}
}
