/*
 * Shows one of three merchandise panels based on gamerdata.endurancept and painting11. All three
 * are hidden first, so a panel from an earlier enable does not linger. An endurancept other than 0
 * or 1, or painting11 other than 0 or 1, leaves every panel hidden.
 */
using UnityEngine;

public class merchandisemain : MonoBehaviour
{
    public UILabel merchtitle;
    public UILabel storagetitle;

    public GameObject storageon;
    public GameObject storageoff;
    public GameObject hirestaff;

    private void OnEnable()
    {
        storageon.SetActive(false);
        storageoff.SetActive(false);
        hirestaff.SetActive(false);

        if (gamerdata.endurancept == 1 && gamerdata.painting11 == 1)
        {
            merchtitle.text = gamerdata.myteamname + " Clothing";
            storagetitle.text = "You have " + gamerdata.painting12 + " products in storage.";
            storageon.SetActive(true);
        }
        if (gamerdata.endurancept == 1 && gamerdata.painting11 == 0)
        {
            hirestaff.SetActive(true);
        }
        if (gamerdata.endurancept == 0)
        {
            storageoff.SetActive(true);
        }
    }
}
