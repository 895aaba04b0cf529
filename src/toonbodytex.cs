/*
 * On enable, loads the body texture that matches gender and skintone: gender 1 with skintone 2
 * gives Toons/male/malebody2. Other gender values leave the texture unchanged.
 */
using UnityEngine;

public class toonbodytex : MonoBehaviour
{
	void OnEnable ()
	{
		if (gamerdata.gender == 1)
		{
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malebody"+gamerdata.skintone, typeof(Texture)) as Texture;
		}

		if (gamerdata.gender == 2)
		{
			gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalebody"+gamerdata.skintone, typeof(Texture)) as Texture;
		}
	}
}
