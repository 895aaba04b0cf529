/*
 * On a click, hides the gamer bar, sets playend on the Character object's gamerchar script and
 * closes this window.
 */
using UnityEngine;

public class aftergamebtn : MonoBehaviour 
{
    private gamerchar mygamerscript;
    private GameObject gamer;
    public GameObject thiswindow;
    public GameObject gamerbar;
    public GameObject streamrunning;

    void OnClick ()
    {
        gamerbar.SetActive(false);
        gamer = GameObject.Find("Character");
        mygamerscript = (gamerchar)gamer.GetComponent<gamerchar>();
        mygamerscript.playend = true;
        // The stream indicator is hidden only when gamermaster.valuenum15 equals 2.
        if (gamermaster.valuenum15 == 2)
        {
            streamrunning.SetActive(false);
        }
        thiswindow.SetActive(false);
    }
}
