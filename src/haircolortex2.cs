/*
 * On each enable, sets this UI texture to the hair image for the gamer's gender and hair color.
 */
using UnityEngine;

public class haircolortex2 : MonoBehaviour 
{
    void OnEnable()
    {
        if (gamerdata.gender == 1)
            GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malehair" + gamerdata.haircolor, typeof(Texture)) as Texture;

        // Gender values other than 1 or 2 leave the texture unchanged.
        if (gamerdata.gender == 2)
            GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalehair" + gamerdata.haircolor, typeof(Texture)) as Texture;
    }
}
