/*
 * Handles a click on one esport choice. It writes the genre name to newsmaster.content, then
 * stores the pick in gamermaster.valuenum2 and in the gamerdata field that matches the room in
 * gamermaster.valuenum1. Finally it swaps to the next window, where recruitteammain and
 * teamnameesport read these values back.
 */
using UnityEngine;

public class selectplayergame : MonoBehaviour
{
    /// <summary>
    /// Set per button; a value outside 1 to 8 leaves the news content unchanged but is still
    /// stored.
    /// </summary>
    public int picknr;
    public GameObject thiswindow;
    public GameObject nextwindow;

    // Select esport.
    private int roomnumber;
    private int gamepicknr;

    private void OnClick()
    {
        roomnumber = gamermaster.valuenum1;
        gamepicknr = picknr;

        if (gamepicknr == 1)
        {
            newsmaster.content = "MOBA";
        }

        if (gamepicknr == 2)
        {
            newsmaster.content = "FPS";
        }

        if (gamepicknr == 3)
        {
            newsmaster.content = "CARDS";
        }

        if (gamepicknr == 4)
        {
            newsmaster.content = "RTS";
        }

        if (gamepicknr == 5)
        {
            newsmaster.content = "FIGHTING";
        }

        if (gamepicknr == 6)
        {
            newsmaster.content = "MMO";
        }

        if (gamepicknr == 7)
        {
            newsmaster.content = "RACING";
        }

        if (gamepicknr == 8)
        {
            newsmaster.content = "SPORTS";
        }

        gamermaster.valuenum2 = gamepicknr;

        // Room 1 writes streamfollowers, 2 streamsubs, 3 gamesowned, 4 neutralowned and 5
        // neutralrank1; rooms outside 1 to 5 store nothing in gamerdata.
        if (roomnumber == 1)
        {
            gamerdata.streamfollowers = gamepicknr;
        }

        if (roomnumber == 2)
        {
            gamerdata.streamsubs = gamepicknr;
        }

        if (roomnumber == 3)
        {
            gamerdata.gamesowned = gamepicknr;
        }

        if (roomnumber == 4)
        {
            gamerdata.neutralowned = gamepicknr;
        }

        if (roomnumber == 5)
        {
            gamerdata.neutralrank1 = gamepicknr;
        }

        nextwindow.SetActive(true);
        thiswindow.SetActive(false);
    }
}
