/*
 * Places a merchandise order in one of three fixed sizes. It adds the units to gamerdata.mouse3,
 * writes the order message into newsmaster.content and content2, and hides thisoff. It then sets
 * the same news flags that follow announcements in startmediaprodbtn.
 */
using UnityEngine;

public class ordermerchbtn : MonoBehaviour
{
    /// <summary>
    /// Values 1, 2 and 3 pick 1000, 10000 and 100000 units. The quoted cost is $1.35 per unit in
    /// each case, so 1000 units give $1350.
    /// </summary>
    public int prodnr;
    public GameObject thisoff;

    int unitstotal;

    void OnClick()
    {
        if (prodnr == 1)
        {
           gamerdata.mouse3 += 1000;
           unitstotal = 1000;
            newsmaster.content = "Order sent to factory...";
            newsmaster.content2 = "The factory has started producing " + unitstotal + " units. Production costs $1350 needs to be paid at the end of this month." + "\n\nYou can expect delivery to your storage in approx 15 days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 2)
        {
            gamerdata.mouse3 += 10000;
           unitstotal = 10000;
            newsmaster.content = "Order sent to factory...";
            newsmaster.content2 = "The factory has started producing " + unitstotal + " units. Production costs $13500 needs to be paid at the end of this month." + "\n\nYou can expect delivery to your storage in approx 20 days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 3)
        {
            unitstotal = 100000;
            gamerdata.mouse3 += 100000;
            newsmaster.content = "Order sent to factory...";
            newsmaster.content2 = "The factory has started producing " + unitstotal + " units. Production costs $135000 needs to be paid at the end of this month." + "\n\nYou can expect delivery to your storage in approx 30 days.";
            thisoff.SetActive(false);
        }
        
        // These four assignments run on every click, even when prodnr matches no order size.
        gamerdata.tipstricks = 1;
        gamerdata.computer2 = 30;
        gamermaster.incomingnews = 65;
        gamermaster.gametrigger = 55;
    }
}
