/*
 * Fills a five-line log for one gaming room, picked by gamermaster.valuenum1 from 1 to 5. The room
 * selects a type number, which decides whether the heading says TEAM LOG or PLAYER LOG. The room
 * also selects a fixed group of five gamerdata strings for the lines. Opening a room's log clears
 * that room's value among painting2 to painting6.
 */
using UnityEngine;

public class teamlogmain : MonoBehaviour
{
    public UILabel titeltext;
    public UILabel teamlog1;
    public UILabel teamlog2;
    public UILabel teamlog3;
    public UILabel teamlog4;
    public UILabel teamlog5;

    /// <summary>
    /// These are the same per-room type values that teammediafans uses to load each room's gametyp
    /// texture.
    /// </summary>
    int esporttyp;
    int roomnumber;

    string playerlog1;
    string playerlog2;
    string playerlog3;
    string playerlog4;
    string playerlog5;

    private void OnEnable()
    {
        // The lines are cleared first, so a room number outside 1 to 5 shows five empty lines
        // instead of the previous room's log.
        playerlog1 = string.Empty;
        playerlog2 = string.Empty;
        playerlog3 = string.Empty;
        playerlog4 = string.Empty;
        playerlog5 = string.Empty;

        // esporttyp is reset to 0, so an unknown room leaves no type and the heading keeps its
        // previous text.
        esporttyp = 0;
        roomnumber = gamermaster.valuenum1;

        if (roomnumber == 1)
        {
            esporttyp = gamerdata.streamfollowers;
            // Room N clears painting(N+1): room 1 clears painting2, through room 5, which clears
            // painting6.
            gamerdata.painting2 = 0;
        }
        if (roomnumber == 2)
        {
            esporttyp = gamerdata.streamsubs;
            gamerdata.painting3 = 0;
        }
        if (roomnumber == 3)
        {
            esporttyp = gamerdata.gamesowned;
            gamerdata.painting4 = 0;
        }
        if (roomnumber == 4)
        {
            esporttyp = gamerdata.neutralowned;
            gamerdata.painting5 = 0;
        }
        if (roomnumber == 5)
        {
            esporttyp = gamerdata.neutralrank1;
            gamerdata.painting6 = 0;
        }

        // Types 1, 2, 6 and 8 give TEAM LOG, and 3, 4, 5 and 7 give PLAYER LOG. Any other value,
        // including 0, leaves the heading unchanged.
        if (esporttyp == 1)
        {
            titeltext.text = "TEAM LOG";
        }
        if (esporttyp == 2)
        {
            titeltext.text = "TEAM LOG";
        }
        if (esporttyp == 3)
        {
            titeltext.text = "PLAYER LOG";
        }
        if (esporttyp == 4)
        {
            titeltext.text = "PLAYER LOG";
        }
        if (esporttyp == 5)
        {
            titeltext.text = "PLAYER LOG";
        }
        if (esporttyp == 6)
        {
            titeltext.text = "TEAM LOG";
        }
        if (esporttyp == 7)
        {
            titeltext.text = "PLAYER LOG";
        }
        if (esporttyp == 8)
        {
            titeltext.text = "TEAM LOG";
        }

        // For example, valuenum1 3 with gamesowned 4 clears painting4, sets PLAYER LOG and shows
        // contractname followed by vodname1 to vodname4.
        if (roomnumber == 1)
        {
            playerlog1 = gamerdata.neutralgame6;
            playerlog2 = gamerdata.neutralgame7;
            playerlog3 = gamerdata.neutralgame8;
            playerlog4 = gamerdata.neutralgame9;
            playerlog5 = gamerdata.neutralgame10;
        }
        if (roomnumber == 2)
        {
            playerlog1 = gamerdata.sponsorname;
            playerlog2 = gamerdata.rolename;
            playerlog3 = gamerdata.casualname;
            playerlog4 = gamerdata.friendname;
            playerlog5 = gamerdata.companyname;
        }
        if (roomnumber == 3)
        {
            playerlog1 = gamerdata.contractname;
            playerlog2 = gamerdata.vodname1;
            playerlog3 = gamerdata.vodname2;
            playerlog4 = gamerdata.vodname3;
            playerlog5 = gamerdata.vodname4;
        }
        if (roomnumber == 4)
        {
            playerlog1 = gamerdata.vodname5;
            playerlog2 = gamerdata.vodname6;
            playerlog3 = gamerdata.vodname7;
            playerlog4 = gamerdata.vodname8;
            playerlog5 = gamerdata.vodname9;
        }
        if (roomnumber == 5)
        {
            playerlog1 = gamerdata.vodname10;
            playerlog2 = gamerdata.vodgame1;
            playerlog3 = gamerdata.vodgame2;
            playerlog4 = gamerdata.vodgame3;
            playerlog5 = gamerdata.vodgame4;
        }

        teamlog1.text = playerlog1;
        teamlog2.text = playerlog2;
        teamlog3.text = playerlog3;
        teamlog4.text = playerlog4;
        teamlog5.text = playerlog5;
    }
}
