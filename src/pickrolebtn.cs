/*
 * Handles a click on one role option. It turns the button's rolenr into a role name for the game
 * in gamerdata.gamepick1 and stores both in gamerdata. It writes a news text into newsmaster and
 * sets gamermaster's news and game codes. It then moves storyline 13 on to 14 and hides the picker
 * panel, so each click commits the choice and closes the menu.
 */
using UnityEngine;

public class pickrolebtn : MonoBehaviour {
    /// <summary>
    /// Panel that is hidden once the choice is stored; assigned in the Inspector.
    /// </summary>
    public GameObject closethis;
    /// <summary>
    /// Option number set per button in the Inspector; the same number names a different role in
    /// each game.
    /// </summary>
    public int rolenr;  
    private string esportname;
    private string rolenamex;

   /// <summary>
   /// Click message sent to this button's object. Only one game block below can match gamepick1,
   /// and within it only one rolenr branch. For example, gamepick1 5 with rolenr 2 gives
   /// "Wrestler", while gamepick1 8 with rolenr 2 gives "Defender". A pair with no match leaves
   /// rolenamex as it was.
   /// </summary>
   void OnClick () 
   {
        // GAME1
            if (gamerdata.gamepick1 == 1)
            {
                if (rolenr == 1) { rolenamex = "Carry"; }
                if (rolenr == 2) { rolenamex = "Support "; }
                if (rolenr == 3) { rolenamex = "Tank"; }
                if (rolenr == 4) { rolenamex = "Jungle"; }
                if (rolenr == 5) { rolenamex = "Dps"; }
            }

            // GAME2
            if (gamerdata.gamepick1 == 2)
            {
                if (rolenr == 1) { rolenamex = "Frontliner"; }
                if (rolenr == 2) { rolenamex = "Sniper"; }
                if (rolenr == 3) { rolenamex = "Support"; }
                if (rolenr == 4) { rolenamex = "Lurker"; }
                if (rolenr == 5) { rolenamex = "Shotcaller"; }
            }

            // GAME3
            if (gamerdata.gamepick1 == 3)
            {
                if (rolenr == 1) { rolenamex = "Basic"; }
                if (rolenr == 2) { rolenamex = "All in"; }
                if (rolenr == 3) { rolenamex = "Standard"; }
                if (rolenr == 4) { rolenamex = "Survivor"; }
            }

        // GAME4
        if (gamerdata.gamepick1 == 4)
        {
            if (rolenr == 1) { rolenamex = "Biological"; }
            if (rolenr == 2) { rolenamex = "Human"; }
            if (rolenr == 3) { rolenamex = "High Tech"; }

        }

        // GAME5
        if (gamerdata.gamepick1 == 5)
        {
            if (rolenr == 1) { rolenamex = "Boxer"; }
            if (rolenr == 2) { rolenamex = "Wrestler"; }
            if (rolenr == 3) { rolenamex = "Kickboxer"; }
        }

        // GAME6
        if (gamerdata.gamepick1 == 6)
        {
            if (rolenr == 1) { rolenamex = "Archer"; }
            if (rolenr == 2) { rolenamex = "Healer"; }
            if (rolenr == 3) { rolenamex = "Tank"; }
            if (rolenr == 4) { rolenamex = "Assassin"; }
            if (rolenr == 5) { rolenamex = "Wizard"; }
        }

        // GAME7
        if (gamerdata.gamepick1 == 7)
        {
            if (rolenr == 1) { rolenamex = "Speed"; }
            if (rolenr == 2) { rolenamex = "Acceleration"; }
            if (rolenr == 3) { rolenamex = "Weight"; }
            if (rolenr == 4) { rolenamex = "Handling"; }
            if (rolenr == 5) { rolenamex = "Traction"; }
        }

        // GAME8
        if (gamerdata.gamepick1 == 8)
        {
            if (rolenr == 1) { rolenamex = "Attacker"; }
            if (rolenr == 2) { rolenamex = "Defender"; }
            if (rolenr == 3) { rolenamex = "Goalkeeper"; }

        }

        // Both the number and the resolved name are kept, so later code can read either one.
        gamerdata.roletype = rolenr;
        gamerdata.rolename = rolenamex;
        newsmaster.content = "specialize in " + rolenamex + " when playing " + gamerdata.esportname + ".\n\nTrack your progress at Profile > Overview";
        gamermaster.incomingnews = 21;
        gamermaster.gametrigger = 55;
        // The storyline only advances from step 13; at any other step the choice is stored without
        // touching the story.
        if (gamerdata.storyline == 13)
        {
            gamerdata.storyline = 14;
            gamermaster.storytrigger = 1;
        }

        // Hiding the panel last means every stored value above is set before the menu goes away.
        closethis.SetActive(false);
   }


}
