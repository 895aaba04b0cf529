/*
 * Records the chosen personality from perknr in the shared gamerdata fields, adds that
 * personality's stat bonuses, then sets gamermaster.gametrigger to 1 and hides this window.
 */
using UnityEngine;


public class chooseperkbtn : MonoBehaviour
{
public int perknr;
public GameObject thiswindow;
public GameObject nextwindow;

private void OnClick()
{
    // Bonuses are added rather than assigned, so each run of OnClick stacks them again; a perknr
    // outside 1 to 6 is still stored but grants no bonus.
    gamerdata.personality =  perknr;
    if(gamerdata.personality == 1)
    {
        gamerdata.charismapt += 3;
        gamerdata.bonusmorale += 5;
    }
    if(gamerdata.personality == 2)
    {
        gamerdata.endurancept += 5;
        gamerdata.bonusmentalpt += 6;
    }
    if(gamerdata.personality == 3)
    {
        gamerdata.bonusmentalpt += 10;
        gamerdata.bonusenergy += 5;
    }
    if(gamerdata.personality == 4)
    {
        gamerdata.bonusmentalpt += 10;
        gamerdata.bonusskillpt += 10;
    }
    if(gamerdata.personality == 5)
    {
        gamerdata.perceptionpt += 4;
        gamerdata.bonusskillpt += 10;
    }
    if(gamerdata.personality == 6)
    {
        gamerdata.researchpt += 5;
        gamerdata.intelligencept += 3;
    }
     gamermaster.gametrigger = 1;
     thiswindow.SetActive(false);

}



}
