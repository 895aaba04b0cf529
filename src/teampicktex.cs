/*
 * Each frame, shows the team shirt texture numbered by gamerdata.shirtcolor.
 */
using UnityEngine;

public class teampicktex : MonoBehaviour {
    void Update() {
        gameObject.GetComponent<UITexture>().mainTexture = Resources.Load("Teamshirts/teamshirt" + gamerdata.shirtcolor, typeof(Texture)) as Texture;
    }
}
