/*
 * Refreshes three load-slot displays from the saved data in saveslotinfo each time the object is
 * enabled. All empty markers and info panels are first hidden. Then each slot shows one of two
 * things: its empty marker with cleared labels when its day count is 0, or its info panel with
 * nickname, cash and day labels when the count is positive.
 */
using UnityEngine;

public class loadslotmain : MonoBehaviour
{
    public GameObject load1empty;
    public GameObject loadinfo1;
    public UILabel slot1nick;
    public UILabel slot1cash;
    public UILabel slot1days;

    public GameObject load2empty;
    public GameObject loadinfo2;
    public UILabel slot2nick;
    public UILabel slot2cash;
    public UILabel slot2days;

    public GameObject load3empty;
    public GameObject loadinfo3;
    public UILabel slot3nick;
    public UILabel slot3cash;
    public UILabel slot3days;

    void OnEnable ()
    {
        // Hiding everything first clears state left from the previous enable, so a slot that
        // changed between visits shows only one of its two objects.
        load1empty.SetActive(false);
        load2empty.SetActive(false);
        load3empty.SetActive(false);

        loadinfo1.SetActive(false);
        loadinfo2.SetActive(false);
        loadinfo3.SetActive(false);

        if (saveslotinfo.savedays1 == 0)
        {
            load1empty.SetActive(true);
        slot1nick.text = string.Empty;
        slot1cash.text = string.Empty;
        slot1days.text = string.Empty;
        }
        if (saveslotinfo.savedays2 == 0)
        {
            load2empty.SetActive(true);
        slot2nick.text = string.Empty;
        slot2cash.text = string.Empty;
        slot2days.text = string.Empty;
        }
        if (saveslotinfo.savedays3 == 0)
        {
            load3empty.SetActive(true);
        slot3nick.text = string.Empty;
        slot3cash.text = string.Empty;
        slot3days.text = string.Empty;
        }

        // A negative day count matches neither branch, which leaves both objects hidden and the
        // labels with their earlier text.
        if (saveslotinfo.savedays1 > 0)
        {
            loadinfo1.SetActive(true);
            // Prepending string.Empty turns the saved value into a string for the label, whatever
            // its stored type.
            slot1nick.text = string.Empty+saveslotinfo.savenick1;
        slot1cash.text = string.Empty+saveslotinfo.savecash1;
        // A saved count of 5, for example, shows as "Day 5".
        slot1days.text = "Day "+saveslotinfo.savedays1;
        }
        if (saveslotinfo.savedays2 > 0)
        {
            loadinfo2.SetActive(true);
            slot2nick.text = string.Empty+saveslotinfo.savenick2;
        slot2cash.text = string.Empty+saveslotinfo.savecash2;
        slot2days.text = "Day "+saveslotinfo.savedays2;
        }
        if (saveslotinfo.savedays3 > 0)
        {
            loadinfo3.SetActive(true);
            slot3nick.text = string.Empty+saveslotinfo.savenick3;
        slot3cash.text = string.Empty+saveslotinfo.savecash3;
        slot3days.text = "Day "+saveslotinfo.savedays3;
        }
    }
}
