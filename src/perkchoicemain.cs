/*
 * Shows the name and effect text of the perk number stored in gamerdata.painting7, rereading it on
 * each enable.
 */
using UnityEngine;

public class perkchoicemain : MonoBehaviour
{
    public UILabel perktitel;
    public UILabel perkeffect;

   int perknr;

    private void OnEnable()
    {
       // Only 1 to 4 have text. Any other value, including 0, leaves both labels showing whatever
       // they held before, whether set by an earlier enable or in the inspector.
       perknr = gamerdata.painting7;

        //1 Player scout
        if (perknr == 1)
        {
            perktitel.text = "Player scout";
            perkeffect.text = "You know how to find talents with high potential. This perk gives instant access to recruitment of fairly decent teams and players in gaming rooms.";
        }
        //2 Tournament Agent
        if (perknr == 2)
        {
            perktitel.text = "Tournament Agent";
            perkeffect.text = "Keep track on competitions. No need to search for upcoming tournaments. This perk gives direct access to all events.";
        }
        //3 Merchandise Agent
        if (perknr == 3)
        {
            perktitel.text = "Merchandise Agent";
            perkeffect.text = "Started with storage room and 1000 merchandise ready to sell. You purchased teamshirts to sell to your fans right from the start.";
        }
        //4 Travel agent
        if (perknr == 4)
        {
            perktitel.text = "Travel agent";
            perkeffect.text = "50% reduced travel costs when sending players or teams to tournaments and events. Expert in travel planning.";
        }
    }
}
