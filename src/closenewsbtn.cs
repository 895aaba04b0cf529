/*
 * On a click, zeroes the incoming-news counter and two extra gamermaster values, then hides the
 * given object.
 */
using UnityEngine;

public class closenewsbtn : MonoBehaviour 
{
    public GameObject closethis;
	
    void OnClick()
    {
        gamermaster.incomingnews = 0;
        gamermaster.extravaluenum15 = 0;
        gamermaster.extravaluenum14 = 0;
        closethis.SetActive(false);
    }
}
