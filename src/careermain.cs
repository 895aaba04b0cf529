/*
 * Recomputes weekly income from the static gamerdata fields each time the panel is enabled and
 * fills the income labels from the results. It then shows either the no-team panel or the
 * active-team panel according to teamcontract. When the panel opens at story step 36, it also
 * moves the story on to step 37.
 */
using UnityEngine;

public class careermain : MonoBehaviour
{
    public UILabel streamrev;
    public UILabel sponsor;
    public UILabel bonussalary;
    public UILabel daystopay;
    public UILabel totalinc;
    string billdays;
    public GameObject noteam;
    public GameObject teamactive;
    public GameObject lookforteam;
    public UILabel contracttext;
    int totalrevenue;
    private void OnEnable()
    {
        // Hidden up front; shown again only when there is no contract, gamepick1 is above zero and
        // teamdays is zero.
        lookforteam.SetActive(false);
        // Opening this panel is what completes step 36: it advances to 37 and sets storytrigger to
        // 1.
        if (gamerdata.storyline == 36)
        {
            gamerdata.storyline = 37;
            gamermaster.storytrigger = 1;
        }
        // Multiplies before the integer division, so 25 subscribers give 75 / 10 = 7, where
        // dividing first would give 0.
        gamerdata.revenueincome = gamerdata.streamsubs * 3 / 10;
        if (gamerdata.revenueincome < 0)
        {
            gamerdata.revenueincome = 0;
        }
        gamerdata.totalincome = gamerdata.sponsorincome + gamerdata.revenueincome + gamerdata.teamsalary + gamerdata.adrevenue;
        // The stream label combines subscriber revenue with ad revenue, while totalincome also
        // includes sponsor and team salary.
        totalrevenue = gamerdata.revenueincome + gamerdata.adrevenue;
        streamrev.text = "$" + totalrevenue;
        sponsor.text = "$" + gamerdata.sponsorincome;
        bonussalary.text = "$" + gamerdata.teamsalary;
        // These defaults stay whenever total income is zero or below.
        daystopay.text = string.Empty;
        totalinc.text = "You have no income";
        if (gamerdata.totalincome > 0)
        {
            // Each billsdays value from 0 to 8 is checked separately and mapped to text, for
            // example 6 gives "in 3 days" and 3 gives "today". Any other value leaves billdays as
            // it was on the previous enable, which is null the first time.
            if (gamerdata.billsdays == 8)
            {
                billdays = "in 5 days";
            }
            if (gamerdata.billsdays == 7)
            {
                billdays = "in 4 days";
            }
            if (gamerdata.billsdays == 6)
            {
                billdays = "in 3 days";
            }
            if (gamerdata.billsdays == 5)
            {
                billdays = "in 2 days";
            }
            if (gamerdata.billsdays == 4)
            {
                billdays = "tomorrow";
            }
            if (gamerdata.billsdays == 3)
            {
                billdays = "today";
            }
            if (gamerdata.billsdays == 2)
            {
                billdays = "in 6 days";
            }
            if (gamerdata.billsdays == 1)
            {
                billdays = "in 6 days";
            }
            if (gamerdata.billsdays == 0)
            {
                billdays = "in 5 days";
            }
            daystopay.text = "Next payment " + billdays;
            totalinc.text = "Total income per week: $" + gamerdata.totalincome;
        }
        contracttext.text = "You have no active contract";
        if (gamerdata.teamcontract == 0)
        {
            noteam.SetActive(true);
            teamactive.SetActive(false);
            // With a game picked, teamdays zero offers the search button, while a positive
            // teamdays shows the searching text instead.
            if (gamerdata.gamepick1 > 0 && gamerdata.teamdays == 0)
            {
                lookforteam.SetActive(true);
            }
            if (gamerdata.gamepick1 > 0 && gamerdata.teamdays > 0)
            {
                contracttext.text = "Currently searching for team...";
            }
        }
        // A negative teamcontract matches neither branch, so both panels keep their previous
        // active state.
        if (gamerdata.teamcontract > 0)
        {
            noteam.SetActive(false);
            teamactive.SetActive(true);
        }
    }
}
