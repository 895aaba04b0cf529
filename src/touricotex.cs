/*
 * When enabled, shows a cup image for the esport stage: stages 0 to 9 load cup3, 10 to 19 cup2 and
 * 20 to 30 cup1. Any other stage keeps the previous cupnr, which is 0 on first enable.
 */
using UnityEngine;

public class touricotex : MonoBehaviour
{
    private int cupnr;

    void OnEnable()
    {
        if(gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
        {
            cupnr = 3;
        }
		if(gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
        {
            cupnr = 2;
        }
		if(gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
        {
            cupnr = 1;
        }
        GetComponent<UITexture>().mainTexture = Resources.Load("Cups/cup" + cupnr, typeof(Texture)) as Texture;
    }
}
