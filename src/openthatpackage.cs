/*
 * On enable, reveals the package object that matches the delivery code in gamerdata.packdelivery,
 * then turns itself off. Each code maps to one object assigned in the inspector, so at most one
 * package appears per enable. A code with no match, such as 0, shows nothing. The codes are the
 * same numbers that orderdeliverynr handles, and because this object deactivates itself at the
 * end, the next activation runs the check again.
 */
using UnityEngine;
public class openthatpackage : MonoBehaviour
{
  /// <summary>
  /// Any object that a delivered code can reach must be assigned in the inspector, or SetActive on
  /// that branch throws.
  /// </summary>
  public GameObject paketgame;
  public GameObject paket12;
  public GameObject paket13;
  public GameObject paket22;
  public GameObject paket23;
  public GameObject paket32;
  public GameObject paket33;
  public GameObject paket42;
  public GameObject paket43;
  public GameObject paket51;
  public GameObject paket52;
  public GameObject paket53;
  public GameObject paket61;
  public GameObject paket62;
  public GameObject paket63;
  public GameObject paket71;
  public GameObject paket72;
  public GameObject paket73;
  public GameObject paket82;
  public GameObject paket83;
  public GameObject paket91;
  public GameObject paket101;
  public GameObject paket111;
  public GameObject paket121;
  public GameObject paket131;
  public GameObject paket141;
  void OnEnable ()

{
        // Code 1 uses paketgame rather than a numbered field.
        if (gamerdata.packdelivery == 1)
    {
      paketgame.SetActive(true);
  }
            if (gamerdata.packdelivery == 12)
    {
      paket12.SetActive(true);
  }
            if (gamerdata.packdelivery == 13)
    {
      paket13.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 22)
    {
      paket22.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 23)
    {
      paket23.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 32)
    {
      paket32.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 33)
    {
      paket33.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 42)
    {
      paket42.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 43)
    {
      paket43.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 51)
    {
      paket51.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 52)
    {
      paket52.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 53)
    {
      paket53.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 61)
    {
      paket61.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 62)
    {
      paket62.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 63)
    {
      paket63.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 71)
    {
      paket71.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 72)
    {
      paket72.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 73)
    {
      paket73.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 82)
    {
      paket82.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 83)
    {
      paket83.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 91)
    {
      paket91.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 101)
    {
      paket101.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 111)
    {
      paket111.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 121)
    {
      paket121.SetActive(true);
  	    }
            if (gamerdata.packdelivery == 131)
    {
      paket131.SetActive(true);
  	    }
            // Every code above 140 shares paket141, so 141 and 155 open the same object.
            // orderdeliverynr reads packdelivery again to tell those codes apart.
            if (gamerdata.packdelivery > 140)
    {
      paket141.SetActive(true);
  }
  // This runs after the checks so the object is inactive again and the next SetActive(true)
  // repeats them.
  gameObject.SetActive(false);
}
}
