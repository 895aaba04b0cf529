/*
 * On enable, delivers the order named by ordernummer. It marks the matching item as owned in
 * gamerdata, may advance the story, and clears the pending delivery code. Hardware orders finish
 * through install(), which only clears gamerdata.packdelivery. Orders 91 to 131 finish through
 * reload(), which also restarts loadgear. Orders above 140 stand for paintings and take the exact
 * code from packdelivery. Storyline only advances from the single value each branch expects, so a
 * delivery that arrives out of story order changes ownership but not the story.
 */
using UnityEngine;
public class orderdeliverynr : MonoBehaviour
{
  public int ordernummer;
  public GameObject loadgear;
  void OnEnable ()

  {
    // This is set before the painting branch replaces ordernummer, so it keeps the value
    // ordernummer had on entry.
    gamermaster.extravaluenum10 = ordernummer;
            // The starting game: gameadded has put its name in newsmaster.content and its
            // popularity in valuenum1. It goes into the library as a bought game does.
            if (ordernummer == 1)
    {
      gamerdata.gamesowned ++;
      gamerdata.libgame1 = newsmaster.content;
      gamerdata.popgame1 = gamermaster.valuenum1;
      if (gamerdata.storyline == 0) {gamerdata.storyline = 1;
                                      gamermaster.storytrigger = 1;}
      gamermaster.incomingnews = 9;
      gamermaster.gametrigger = 55;
      install();
  }
            if (ordernummer == 12)
    {
      gamerdata.computer2 = 1;
      install();
      }
            if (ordernummer == 13)
    {
      gamerdata.computer3 = 1;
      install();
  }
            if (ordernummer == 22)
    {
      gamerdata.keyboard2 = 1;
      install();
  }
            if (ordernummer == 23)
    {
      gamerdata.keyboard3 = 1;
      install();
  }
            if (ordernummer == 32)
    {
      gamerdata.mouse2 = 1;
      install();
  }
            if (ordernummer == 33)
    {
      gamerdata.mouse3 = 1;
      install();
  }
            if (ordernummer == 42)
    {
      gamerdata.monitor2 = 1;
      install();
  }
            if (ordernummer == 43)
    {
      gamerdata.monitor3 = 1;
      install();
  }
            // All three webcam orders share the step from storyline 20 to 21. Whichever webcam
            // arrives first advances it, and later ones leave it alone.
            if (ordernummer == 51)
    {
      gamerdata.webcam1 = 1;
      if (gamerdata.storyline == 20) {gamerdata.storyline = 21;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 52)
    {
      gamerdata.webcam2 = 1;
      if (gamerdata.storyline == 20) {gamerdata.storyline = 21;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 53)
    {
      gamerdata.webcam3 = 1;
      if (gamerdata.storyline == 20) {gamerdata.storyline = 21;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 61)
    {
      gamerdata.headset1 = 1;
      install();
  }
            if (ordernummer == 62)
    {
      gamerdata.headset2 = 1;
      install();
  }
            if (ordernummer == 63)
    {
      gamerdata.headset3 = 1;
      install();
  }
            // The three microphone orders likewise share the single step from 23 to 24.
            if (ordernummer == 71)
    {
      gamerdata.microphone1 = 1;
      if (gamerdata.storyline == 23) {gamerdata.storyline = 24;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 72)
    {
      gamerdata.microphone2 = 1;
      if (gamerdata.storyline == 23) {gamerdata.storyline = 24;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 73)
    {
      gamerdata.microphone3 = 1;
      if (gamerdata.storyline == 23) {gamerdata.storyline = 24;
                                      gamermaster.storytrigger = 1;}
      install();
  }
            if (ordernummer == 82)
    {
      gamerdata.chair2 = 1;
      install();
  }
            if (ordernummer == 83)
    {
      gamerdata.chair3 = 1;
      install();
  }
            // From here on the owned flag is a numbered gear field, and reload() is used instead
            // of install().
            if (ordernummer == 91)
    {
      gamerdata.gear9 = 1;
      if (gamerdata.storyline == 24) {gamerdata.storyline = 25;
                                      gamermaster.storytrigger = 1;}
      reload();
  }
            if (ordernummer == 101)
    {
      gamerdata.gear10 = 1;
      if (gamerdata.storyline == 27) {gamerdata.storyline = 28;
                                      gamermaster.storytrigger = 1;}
      reload();
  	    }
            if (ordernummer == 111)
    {
      gamerdata.gear11 = 1;
      reload();
  	    }
            if (ordernummer == 121)
    {
      gamerdata.gear12 = 1;
      reload();
  	    }
            if (ordernummer == 131)
    {
      gamerdata.gear13 = 1;
      reload();
  	    }
            if (ordernummer > 140)
            {
    // This replaces the configured number with the delivered code, so one component set to any
    // value above 140 serves every painting. Example: packdelivery 147 sets painting7 and
    // extravaluenum7 = 7, which is the code minus 140.
    ordernummer = gamerdata.packdelivery;

    if (ordernummer == 141)
    {
      gamerdata.painting1 = 1;
      gamermaster.extravaluenum7 = 1;
      }
    if (ordernummer == 142)
    {
      gamerdata.painting2 = 1;
      gamermaster.extravaluenum7 = 2;
      }
    if (ordernummer == 143)
    {
      gamerdata.painting3 = 1;
      gamermaster.extravaluenum7 = 3;
      }
    if (ordernummer == 144)
    {
      gamerdata.painting4 = 1;
      gamermaster.extravaluenum7 = 4;
      }
    if (ordernummer == 145)
    {
      gamerdata.painting5 = 1;
      gamermaster.extravaluenum7 = 5;
      }
    if (ordernummer == 146)
    {
      gamerdata.painting6 = 1;
      gamermaster.extravaluenum7 = 6;
      }
    if (ordernummer == 147)
    {
      gamerdata.painting7 = 1;
      gamermaster.extravaluenum7 = 7;
      }
    if (ordernummer == 148)
    {
      gamerdata.painting8 = 1;
      gamermaster.extravaluenum7 = 8;
      }
    if (ordernummer == 149)
    {
      gamerdata.painting9 = 1;
      gamermaster.extravaluenum7 = 9;
      }
    if (ordernummer == 150)
    {
      gamerdata.painting10 = 1;
      gamermaster.extravaluenum7 = 10;
      }
    if (ordernummer == 151)
    {
      gamerdata.painting11 = 1;
      gamermaster.extravaluenum7 = 11;
      }
    if (ordernummer == 152)
    {
      gamerdata.painting12 = 1;
      gamermaster.extravaluenum7 = 12;
      }
    if (ordernummer == 153)
    {
      gamerdata.painting13 = 1;
      gamermaster.extravaluenum7 = 13;
      }
    if (ordernummer == 154)
    {
      gamerdata.painting14 = 1;
      gamermaster.extravaluenum7 = 14;
      }
    if (ordernummer == 155)
    {
      gamerdata.painting15 = 1;
      gamermaster.extravaluenum7 = 15;
      }
// This is reached for every code above 140, so a code past 155 still clears the delivery without
// unlocking a painting.
install();
  }
  }
  void install()
  {
    // Resets the pending code to 0, a value for which openthatpackage shows no package.
    gamerdata.packdelivery = 0;
}

void reload()
{
  gamerdata.packdelivery = 0;
    // Turning loadgear off and then on forces its OnEnable handlers to run again, even if it was
    // already active.
    loadgear.SetActive(false);
    loadgear.SetActive(true);
}
}
