/*
 * On enable, picks the skate texture by gender: skate1 for 1, skate2 for 2. Other values leave the
 * texture unchanged.
 */
using UnityEngine;

public class skategender : MonoBehaviour
{    
	void OnEnable()
	{
	if (gamerdata.gender==1)
	{
	gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Skates/skate1", typeof(Texture)) as Texture;
	}
	if (gamerdata.gender==2)
	{
	gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Skates/skate2", typeof(Texture)) as Texture;
	}
	}
}
