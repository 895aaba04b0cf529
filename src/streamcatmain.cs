/*
 * On enable, hides five category selectors, then shows the ones whose gamerdata flag equals 1.
 */
using UnityEngine;
public class streamcatmain : MonoBehaviour
{

public GameObject select2;
public GameObject select3;
public GameObject select4;
public GameObject select5;
public GameObject select6;

void OnEnable ()

{
    // Clearing all five first makes a flag that has changed from 1 hide its selector.
    select2.SetActive(false);
    select3.SetActive(false);
    select4.SetActive(false);
    select5.SetActive(false);
    select6.SetActive(false);
  if (gamerdata.review == 1)
  {
    select2.SetActive(true);
}
  if (gamerdata.walkthrough == 1)
  {
    select3.SetActive(true);
}
  if (gamerdata.speedrun == 1)
  {
    select4.SetActive(true);
}
  // The tipstricks flag controls two selectors.
  if (gamerdata.tipstricks == 1)
  {
    select5.SetActive(true);
    select6.SetActive(true);
}
}
}
