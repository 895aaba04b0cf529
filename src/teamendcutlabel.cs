/*
 * Sets the end-screen banner to the team name each time the object is enabled.
 */
using UnityEngine;

public class teamendcutlabel : MonoBehaviour
{
    public UILabel endgametext;

    private void OnEnable()
    {
        endgametext.text = gamerdata.myteamname + " IS THE #1 GAMING ORGANIZATION IN THE WORLD!!!";
    }
}
