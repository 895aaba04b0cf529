/*
 * Fills the strategy menu each time it is enabled. It hides all five strategy buttons, then shows
 * as many as the game in gamerdata.gamepick1 offers. For each one it writes a title, description
 * and combo line, plus an intro for the menu. Games 1 and 2 get five strategies, game 3 four and
 * game 4 three; any other gamepick1 leaves every button hidden and the labels as they were.
 */
using UnityEngine;

public class strategymaster : MonoBehaviour {


    /// <summary>
    /// Shared intro line above the strategy slots.
    /// </summary>
    public UILabel descx;
    /// <summary>
    /// Five numbered slots. A slot's title, description and combo labels and its button share one
    /// index; for example, strategy3titel, strategy3desc, strategy3combo and strategy3btn form the
    /// third entry.
    /// </summary>
    public UILabel strategy1titel, strategy2titel, strategy3titel, strategy4titel, strategy5titel;
    public UILabel strategy1desc, strategy2desc, strategy3desc, strategy4desc, strategy5desc;
    public UILabel strategy1combo, strategy2combo, strategy3combo, strategy4combo, strategy5combo;
    public GameObject strategy1btn, strategy2btn, strategy3btn, strategy4btn, strategy5btn;
    
    private string esportnamn;
	
    /// <summary>
    /// Runs whenever the menu object becomes active, so the content follows the current gamepick1
    /// rather than the one at load time.
    /// </summary>
    void OnEnable()
    {
        // Resetting first keeps a slot shown for an earlier game hidden when the new game has
        // fewer strategies.
        strategy1btn.SetActive(false);
        strategy2btn.SetActive(false);
        strategy3btn.SetActive(false);
        strategy4btn.SetActive(false);
        strategy5btn.SetActive(false);
 
        // Here the combo lines name a stat that adds success rate instead of a percentage, unlike
        // the other games.
        if (gamerdata.gamepick1 == 1)
        {
            strategy1btn.SetActive(true);
            strategy2btn.SetActive(true);
            strategy3btn.SetActive(true);
            strategy4btn.SetActive(true);
            strategy5btn.SetActive(true);

            // The \n splits the intro over two lines in the label.
            descx.text = "Strategic choices can be important to accommodate\nfor poor team composition and other disadvantages";
            strategy1titel.text = "Press objective";
            strategy1desc.text = "Focus only on the primary goal. Main priority is to push the main objective and avoid the enemy team.";
            strategy1combo.text = "Knowledge gives +success rate %";

            strategy2titel.text = "Go for the enemy";
            strategy2desc.text = "Always focus on taking out the enemy first and scoring kills before the objective and primary goal.";
            strategy2combo.text = "Skill gives +success rate %";

            strategy3titel.text = "Early Aggro";
            strategy3desc.text = "Play very aggressive from the start and attempt to overwhelm the enemy team before they are able to stabilize.";
            strategy3combo.text = "Mentality gives +success rate %";

            strategy4titel.text = "Mid game";
            strategy4desc.text = "Play balanced in early game and attempt to perform your role more aggressive in mid-game.";
            strategy4combo.text = "Mentality gives +success rate %";

            strategy5titel.text = "Late game";
            strategy5desc.text = "Only fight when you have advantage. Help your team to survive long enough for the ultimate victory in late game.";
            strategy5combo.text = "Mentality gives +success rate %";
        }

        // From this game on, the combo line shows a fixed percentage per strategy as text only;
        // nothing in this method computes with it.
        if (gamerdata.gamepick1 == 2)
        {
            strategy1btn.SetActive(true);
            strategy2btn.SetActive(true);
            strategy3btn.SetActive(true);
            strategy4btn.SetActive(true);
            strategy5btn.SetActive(true);

            descx.text = "Learn to play a basic strategy for FPS\nAll strategies serve a multiplicity of functions for the team";
            strategy1titel.text = "OFFENSIVE";
            strategy1desc.text = "This aggressive strategy requires consistent aim when pressing objectives. Do not hesitate when it comes time to execute.";
            strategy1combo.text = "combo 25%";

            strategy2titel.text = "DEFENSIVE";
            strategy2desc.text = "You are an expert at guarding locations, creating choke points, and preventing objectives from being taken";
            strategy2combo.text = "combo 10%";

            strategy3titel.text = "SUPPORT";
            strategy3desc.text = "A more passive tactical strategy. You will be doing a lot of the dirty work for the team.";
            strategy3combo.text = "combo 7%";

            strategy4titel.text = "LURKER";
            strategy4desc.text = "Creative lonewolf strategy. Your job is to throw off your opponents’ setups and force them to watch their flank.";
            strategy4combo.text = "combo 20%";

            strategy5titel.text = "SHOTCALLER";
            strategy5desc.text = "Your job is to constantly analyze and share info about how the enemy team is setting up and playing positions.";
            strategy5combo.text = "combo 30%";
        }

        // Four entries for game 3, the same count as the four deck options pickrolebtn offers for
        // this game. Slot 5 stays hidden and its labels are not rewritten.
        if (gamerdata.gamepick1 == 3)
        {
            strategy1btn.SetActive(true);
            strategy2btn.SetActive(true);
            strategy3btn.SetActive(true);
            strategy4btn.SetActive(true);

            descx.text = "Learn traditional deck archetypes.\nDeck construction is a key strategic element to the game";
            strategy1titel.text = "Basic deck";
            strategy1desc.text = "Follow pre-made card lists provided for new players. Decent competitive deck.";
            strategy1combo.text = "combo 2%";

            strategy2titel.text = "Aggressive deck";
            strategy2desc.text = "Attempt to overwhelm opponents early game before they are able to stabilize.";
            strategy2combo.text = "combo 5%";

            strategy3titel.text = "Midgame deck";
            strategy3desc.text = "A balance between control in early game and a more aggressive strategy mid-game.";
            strategy3combo.text = "combo 10%";

            strategy4titel.text = "Late game deck";
            strategy4desc.text = "Control the board or otherwise survive long enough to triumph in the late game.";
            strategy4combo.text = "combo 15%";
        }

        // Three races for game 4, named like the three options pickrolebtn uses for this game.
        // Slots 4 and 5 stay hidden and keep their older text.
        if (gamerdata.gamepick1 == 4)
        {
            strategy1btn.SetActive(true);
            strategy2btn.SetActive(true);
            strategy3btn.SetActive(true);


            descx.text = "Learn to play a race in RTS.\nEvery race itself has many styles";
            strategy1titel.text = "Biological Race";
            strategy1desc.text = "Attempt to overwhelm opponents with mass unit production. Aggressive macro oriented race.";
            strategy1combo.text = "combo 5%";

            strategy2titel.text = "Human race";
            strategy2desc.text = "Build and repair constructions on any terrain, a good balance between control and aggression";
            strategy2combo.text = "combo 10%";

            strategy3titel.text = "High tech race";
            strategy3desc.text = "Control the board with powerful abilitys like shields, forcefields and warping.";
            strategy3combo.text = "combo 15%";
        }


    }
}
