/*
 * Shows the recruit window as ready or not ready from a counter kept in gamerdata.streamsubchat,
 * and writes that counter to gamermaster.extravaluenum10. Once the window is ready, the counter is
 * reset to zero. The window is then titled for a team or a player, using the esport code that
 * selectplayergame stored for the room in gamermaster.valuenum1.
 */
using UnityEngine;

public class recruitteammain : MonoBehaviour
{
    // User interface
    public UILabel titletext;
    public GameObject recruitready;
    public GameObject notready;

    // Recruit variables.
    private int roomnumber;
    private string teamname1;
    private string teamname2;
    private string teamname3;
    private int fansnummer1;
    private int fansnummer2;
    private int fansnummer3;
    private int skill1;
    private int skill2;
    private int skill3;
    private int salarynum1;
    private int salarynum2;
    private int salarynum3;
    private int esporttyp;
    private int rollnumber;
    private int flag1;
    private int flag2;
    private int flag3;
    private int customflag;

    private int recruitmentstatus;

    private void OnEnable()
    {
        // A counter below 10 means not ready; when gamerdata.painting7 is 1, such a value is
        // raised to 11 so the window shows ready.
        recruitmentstatus = gamerdata.streamsubchat;

        if (gamerdata.painting7 == 1)
        {
            if (recruitmentstatus < 10)
            {
                recruitmentstatus = 11;
            }
        }

        gamermaster.extravaluenum10 = recruitmentstatus;

        // Both panels are hidden first, so a counter of exactly 10 leaves neither panel visible.
        recruitready.SetActive(false);
        notready.SetActive(false);

        if (recruitmentstatus < 10)
        {
            notready.SetActive(true);
        }

        if (recruitmentstatus > 10)
        {
            recruitready.SetActive(true);
            // After the reset, the next enable shows not ready unless the counter has grown past
            // 10 again or painting7 is 1.
            gamerdata.streamsubchat = 0;
        }

        roomnumber = gamermaster.valuenum1;

        // Rooms 1 to 5 read the same gamerdata fields that selectplayergame writes; for any other
        // room, esporttyp keeps its previous value.
        if (roomnumber == 1)
        {
            esporttyp = gamerdata.streamfollowers;
        }

        if (roomnumber == 2)
        {
            esporttyp = gamerdata.streamsubs;
        }

        if (roomnumber == 3)
        {
            esporttyp = gamerdata.gamesowned;
        }

        if (roomnumber == 4)
        {
            esporttyp = gamerdata.neutralowned;
        }

        if (roomnumber == 5)
        {
            esporttyp = gamerdata.neutralrank1;
        }

        // With selectplayergame's codes, 1, 2, 6 and 8 (MOBA, FPS, MMO, SPORTS) get the team
        // title, and 3, 4, 5 and 7 get the player title.
        if ((esporttyp == 1) || (esporttyp == 2))
        {
            teamsymbolx();
        }

        if (esporttyp == 3)
        {
            playerheadx();
        }

        if (esporttyp == 4)
        {
            playerheadx();
        }

        if (esporttyp == 5)
        {
            playerheadx();
        }

        if ((esporttyp == 6) || (esporttyp == 8))
        {
            teamsymbolx();
        }

        if (esporttyp == 7)
        {
            playerheadx();
        }
    }

    private void teamsymbolx()
    {
        titletext.text = "RECRUIT TEAM";
    }

    private void playerheadx()
    {
        titletext.text = "RECRUIT PLAYER";
    }
}
