/*
 * Sets up the role picker each time it is shown. Every option panel is hidden, then the panel for
 * the game in gamerdata.gamepick1 is shown with a matching title and prompt.
 */
using UnityEngine;

public class rolemaster : MonoBehaviour {
    /// <summary>
    /// Option panels for games 1 to 8, matched to gamepick1 by their number.
    /// </summary>
    public GameObject game1;
    public GameObject game2;
    public GameObject game3;
    public GameObject game4;
    public GameObject game5;
    public GameObject game6;
    public GameObject game7;
    public GameObject game8;
    /// <summary>
    /// Header and prompt labels; the wording changes per game, for example deck, faction, fighter,
    /// car or position.
    /// </summary>
    public UILabel titlex,descx;
    
    private string esportnamn;
	
    void OnEnable()
    {
        // Hiding all eight first clears a panel left on by an earlier pick when the game has
        // changed.
        game1.SetActive(false);
        game2.SetActive(false);
        game3.SetActive(false);
        game4.SetActive(false);
        game5.SetActive(false);
        game6.SetActive(false);
        game7.SetActive(false);
        game8.SetActive(false);
 
        // At most one of these checks matches. A gamepick1 outside 1 to 8 leaves every panel
        // hidden and both labels with their earlier text.
        if (gamerdata.gamepick1 == 1)
        {
            titlex.text = "Choose your role";
            descx.text = "What role do you want to play?";
            game1.SetActive(true);
        }
        if (gamerdata.gamepick1 == 2)
        {
            titlex.text = "Choose your role";
            descx.text = "What role do you want to play?";
            game2.SetActive(true);
        }
        if (gamerdata.gamepick1 == 3)
        {
            titlex.text = "Construct your deck";
            descx.text = "What type of deck setup you want?";
            game3.SetActive(true);
        }

        if (gamerdata.gamepick1 == 4)
        {
            titlex.text = "Choose your faction";
            descx.text = "What type of faction do you want to play?";
            game4.SetActive(true);
        }

        if (gamerdata.gamepick1 == 5)
        {
            titlex.text = "Choose your fighter";
            descx.text = "What type of fighter do you want to play?";
            game5.SetActive(true);
        }
        if (gamerdata.gamepick1 == 6)
        {
            titlex.text = "Choose your class";
            descx.text = "What class do you want to play?";
            game6.SetActive(true);
        }

        if (gamerdata.gamepick1 == 7)
        {
            titlex.text = "Choose your car";
            descx.text = "What type of car do you want to drive?";
            game7.SetActive(true);
        }

        if (gamerdata.gamepick1 == 8)
        {
            titlex.text = "Choose your position";
            descx.text = "What position do you want to play?";
            game8.SetActive(true);
        }

    }
}
