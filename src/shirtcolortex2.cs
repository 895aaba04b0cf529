/*
 * On each enable, sets this UI texture to the clothing image for the gamer's gender and shirt
 * color.
 */
using UnityEngine;

public class shirtcolortex2 : MonoBehaviour 
{
    void OnEnable()
    {
        if (gamerdata.gender == 1)
            GetComponent<UITexture>().mainTexture = Resources.Load("Toons/male/malecloth" + gamerdata.shirtcolor, typeof(Texture)) as Texture;

        // Gender values other than 1 or 2 leave the texture unchanged.
        if (gamerdata.gender == 2)
            GetComponent<UITexture>().mainTexture = Resources.Load("Toons/female/femalecloth" + gamerdata.shirtcolor, typeof(Texture)) as Texture;
    }
}
