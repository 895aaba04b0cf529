/*
 * On each enable, shows the flag texture chosen by the gamer's nationality.
 */
using UnityEngine;

public class gamerflagtex : MonoBehaviour 
{
    void OnEnable()
    {
        GetComponent<UITexture>().mainTexture = Resources.Load("Flags/rFlag" + gamerdata.nationality, typeof(Texture)) as Texture;
    }
}
