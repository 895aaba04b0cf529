/*
 * Turns the shared story progress value gamerdata.storyline into a one-line quest text, which is
 * written to a label each time the object is enabled. The checks run in ascending step order as
 * separate ifs. Where a step's goal is already met according to another gamerdata field, the step
 * number is advanced right there. Because of that order, the later checks see the new value in the
 * same pass, so a single enable can chain through several finished steps and show the first
 * unfinished one. Steps with no completion check here are only displayed.
 */
using UnityEngine;

public class questmaster : MonoBehaviour
{
    public UILabel questtext;
    string curassignment;
    public bool newquest;
    string desc3;
    private void OnEnable()
	{
		// Ascending order matters. For example, step 4 with a game picked becomes 5 a few checks
		// below, and "Go to bed" is then shown in the same call.
		if (gamerdata.storyline == 0)
		{
			curassignment = "Open package";
		}
		if (gamerdata.storyline == 1)
		{
			curassignment = "Stream " + gamerdata.libgame1;
		}
		if (gamerdata.storyline == 2)
		{
			curassignment = "Upload VOD after stream";
		}
		if (gamerdata.storyline == 3)
		{
			curassignment = "Check stream channel";
		}
		if (gamerdata.storyline == 4 && gamerdata.gamepick1 == 0)
		{
			curassignment = "Learn competitive game";
		}
        if (gamerdata.storyline == 4 && gamerdata.gamepick1 > 0)
        {
            gamerdata.storyline = 5;
        }
        if (gamerdata.storyline == 5)
		{
			curassignment = "Go to bed";
		}
		if (gamerdata.storyline == 6)
		{
			curassignment = "Play ranked " + gamerdata.esportname;
		}
		if (gamerdata.storyline == 7)
		{
			curassignment = "Win ranked " + gamerdata.esportname;
		}
		if (gamerdata.storyline == 8)
		{
			curassignment = "Level up";
		}
		if (gamerdata.storyline == 9)
		{
			curassignment = "Check Profile > Overview";
		}
		if (gamerdata.storyline == 10)
		{
			curassignment = "Spend skillpoint";
		}
		if (gamerdata.storyline == 11)
		{
			curassignment = "Gain 20 followers";
		}
		if (gamerdata.storyline == 12)
		{
			curassignment = "Gain 5 subscribers";
		}
        // For step 13 with no role chosen, the wording depends on gamepick1 from 1 to 8, and 1 and
        // 2 share the same text. A gamepick1 outside that range leaves desc3 as it was before,
        // null the first time, and that value is still copied into curassignment.
        if (gamerdata.storyline == 13 && gamerdata.roletype == 0)
        {
            if (gamerdata.gamepick1 == 1)
            {
                desc3 = "Choose role in "+gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 2)
            {
                desc3 = "Choose role in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 3)
            {
                desc3 = "Construct deck in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 4)
            {
                desc3 = "Choose faction in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 5)
            {
                desc3 = "Choose fighter in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 6)
            {
                desc3 = "Choose class in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 7)
            {
                desc3 = "Choose car in " + gamerdata.esportname;
            }
            if (gamerdata.gamepick1 == 8)
            {
                desc3 = "Choose position in " + gamerdata.esportname;
            }
            curassignment = desc3;
        }
        // Once a role is set, the step moves to 14 and the shop text below replaces any step 13
        // text.
        if(gamerdata.storyline == 13 && gamerdata.roletype > 0)
        {
            gamerdata.storyline = 14;
        }
		if (gamerdata.storyline == 14)
		{
			curassignment = "Buy a new PC game in the shop";
		}
		// From here on, most steps come as a pair. One branch shows the task while its gear,
		// research or trophy field is zero, and the other advances the step once that field is
		// positive, so the next step's text is picked up.
		if (gamerdata.storyline == 15 && gamerdata.gear6 == 0)
		{
			curassignment = "Buy headset in the shop";
		}
		if (gamerdata.storyline == 15 && gamerdata.gear6 > 0)
		{
			gamerdata.storyline = 16;
		}
		if (gamerdata.storyline == 16 && gamerdata.dashboard == 0)
		{
			curassignment = "Research to unlock Dashboard";
		}
		if (gamerdata.storyline == 16 && gamerdata.dashboard > 0)
		{
			gamerdata.storyline = 17;
		}
		if (gamerdata.storyline == 17 && gamerdata.streamlogo == 0)
		{
			curassignment = "Research Logo for your stream";
		}
		if (gamerdata.storyline == 17 && gamerdata.streamlogo > 0)
		{
			gamerdata.storyline = 18;
		}
		if (gamerdata.storyline == 18)
		{
			curassignment = "Open Profile > Channel > Dashboard";
		}
		// The logo step checks for streamlogo below 2 and exactly 2. A value above 2 matches
		// neither branch, so the label keeps its text from the previous enable.
		if (gamerdata.storyline == 19 && gamerdata.streamlogo < 2)
		{
			curassignment = "Set custom logo in Dashboard";
		}
		if (gamerdata.storyline == 19 && gamerdata.streamlogo == 2)
		{
			gamerdata.storyline = 20;
		}
		if (gamerdata.storyline == 20 && gamerdata.gear5 == 0)
		{
			curassignment = "Buy webcam in the shop";
		}
		if (gamerdata.storyline == 20 && gamerdata.gear5 > 0)
		{
			gamerdata.storyline = 21;
		}
		if (gamerdata.storyline == 21 && gamerdata.webcamonoff == 0)
		{
			curassignment = "Turn on webcam in Dashboard";
		}
		if (gamerdata.storyline == 21 && gamerdata.webcamonoff > 0)
		{
			gamerdata.storyline = 22;
		}
		if (gamerdata.storyline == 22)
		{
			curassignment = "Gain 100 followers";
		}
		if (gamerdata.storyline == 23 && gamerdata.gear7 == 0)
		{
			curassignment = "Buy microphone in the shop";
		}
		if (gamerdata.storyline == 23 && gamerdata.gear7 > 0)
		{
			gamerdata.storyline = 24;
		}
		if (gamerdata.storyline == 24 && gamerdata.gear9 == 0)
		{
			curassignment = "Buy Television in the shop";
		}
		if (gamerdata.storyline == 24 && gamerdata.gear9 > 0)
		{
			gamerdata.storyline = 25;
		}
		if (gamerdata.storyline == 25)
		{
			curassignment = "Watch TV and relax";
		}
		if (gamerdata.storyline == 26)
		{
			curassignment = "Gain 20 subscribers";
		}
		if (gamerdata.storyline == 27 && gamerdata.gear10 == 0)
		{
			curassignment = "Buy Gym weights in the shop";
		}
		if (gamerdata.storyline == 27 && gamerdata.gear10 > 0)
		{
			gamerdata.storyline = 28;
		}
		if (gamerdata.storyline == 28)
		{
			curassignment = "Do some exercise";
		}
		// Step 29 requires dashboard to be exactly 1 to show its text. Zero matches neither
		// branch.
		if (gamerdata.storyline == 29 && gamerdata.dashboard == 1)
		{
			curassignment = "Research stream toplist";
		}
		if (gamerdata.storyline == 29 && gamerdata.dashboard > 1)
		{
			gamerdata.storyline = 30;
		}
		if (gamerdata.storyline == 30)
		{
			curassignment = "Check Profile > Channel > Toplist";
		}
		// Step 31's text is set first and then overwritten by step 32's text when researchstep1 is
		// above 2, because the advance check comes after it.
		if (gamerdata.storyline == 31)
		{
			curassignment = "Research promote";
		}
		if (gamerdata.storyline == 31 && gamerdata.researchstep1 > 2)
		{
			gamerdata.storyline = 32;
		}
		if (gamerdata.storyline == 32)
		{
			curassignment = "Open Computer > Promote";
		}
		if (gamerdata.storyline == 33)
		{
			curassignment = "Promote your stream channel";
		}
		if (gamerdata.storyline == 34 && gamerdata.cleanroom == 0)
		{
			curassignment = "Open Shop > Services";
		}
		// Finishing the cleaning at step 34 jumps straight to 36, skipping step 35's text.
		if (gamerdata.storyline == 34 && gamerdata.cleanroom == 1)
		{
            gamerdata.storyline = 36;
		}
		if (gamerdata.storyline == 35 && gamerdata.cleanroom == 0)
		{
			curassignment = "Order cleaning service";
		}
		if (gamerdata.storyline == 35 && gamerdata.cleanroom == 1)
		{
			gamerdata.storyline = 36;
		}
		// Step 36 is advanced to 37 by the career panel when it is opened, not here.
		if (gamerdata.storyline == 36)
		{
			curassignment = "Open Profile > Career";
		}
		if (gamerdata.storyline == 37 && gamerdata.teamcontract == 0)
		{
			curassignment = "Look for team";
		}
		if (gamerdata.storyline == 37 && gamerdata.teamcontract > 0)
		{
			gamerdata.storyline = 38;
		}
		if (gamerdata.storyline == 38)
		{
			curassignment = "Win tryout match";
		}
        // Coming after the generic step 38 text, this check replaces it when gamepick1 is 7.
        if (gamerdata.storyline == 38 && gamerdata.gamepick1 == 7)
        {
            curassignment = "Win trial race";
        }
        if (gamerdata.storyline == 39 && gamerdata.gamertrophy3 == 0)
		{
			curassignment = "Win Amateur Cup";
		}
		if (gamerdata.storyline == 39 && gamerdata.gamertrophy3 == 1)
		{
			gamerdata.storyline = 40;
		}
		if (gamerdata.storyline == 40 && gamerdata.internetspeed == 0)
		{
			curassignment = "Open Profile > Economy";
		}
		// As with step 34, a positive internetspeed at step 40 skips straight to 42.
		if (gamerdata.storyline == 40 && gamerdata.internetspeed > 0)
		{
			gamerdata.storyline = 42;
		}
		if (gamerdata.storyline == 41 && gamerdata.internetspeed == 0)
		{
			curassignment = "Select DSL internet";
		}
		if (gamerdata.storyline == 41 && gamerdata.internetspeed > 0)
		{
			gamerdata.storyline = 42;
		}
		if (gamerdata.storyline == 42 && gamerdata.streamtrophy3 == 0)
		{
			curassignment = "Get 1000 VOD views";
		}
		if (gamerdata.storyline == 42 && gamerdata.streamtrophy3 == 1)
		{
			gamerdata.storyline = 43;
		}
		if (gamerdata.storyline == 43 && gamerdata.gamertrophy2 == 0)
		{
			curassignment = "Win Semipro Cup";
		}
		if (gamerdata.storyline == 43 && gamerdata.gamertrophy2 == 1)
		{
			gamerdata.storyline = 44;
		}
		if (gamerdata.storyline == 44 && gamerdata.communityvote == 0)
		{
			curassignment = "Research community vote";
		}
		if (gamerdata.storyline == 44 && gamerdata.communityvote == 1)
		{
			gamerdata.storyline = 45;
		}
		if (gamerdata.storyline == 45)
		{
			curassignment = "Open Profile > Channel > Dashboard";
		}
		if (gamerdata.storyline == 46)
		{
			curassignment = "Arrange community vote";
		}
		if (gamerdata.storyline == 47 && gamerdata.streamtrophy2 == 0)
		{
			curassignment = "Get 10000 VOD views";
		}
		if (gamerdata.storyline == 47 && gamerdata.streamtrophy2 == 1)
		{
			gamerdata.storyline = 48;
		}
		if (gamerdata.storyline == 48 && gamerdata.gamertrophy1 == 0)
		{
			curassignment = "Win Pro Championship";
		}
		if (gamerdata.storyline == 48 && gamerdata.gamertrophy1 == 1)
		{
			gamerdata.storyline = 49;
		}
		if (gamerdata.storyline == 49 && gamerdata.streamtrophy1 == 0)
		{
			curassignment = "Get 100000 VOD views";
		}
		if (gamerdata.storyline == 49 && gamerdata.streamtrophy1 == 1)
		{
			gamerdata.storyline = 50;
		}
		if (gamerdata.storyline == 50 && gamerdata.rankonegamer == 0)
		{
			curassignment = "Become rank1 in " + gamerdata.esportname;
		}
		if (gamerdata.storyline == 50 && gamerdata.rankonegamer == 1)
		{
			gamerdata.storyline = 51;
		}
		// Step 51 checks streamlvl below 10 and exactly 10, so a value above 10 matches neither
		// branch.
		if (gamerdata.storyline == 51 && gamerdata.streamlvl < 10)
		{
			curassignment = "Become top streamer in the world";
		}
		if (gamerdata.storyline == 51 && gamerdata.streamlvl == 10)
		{
			gamerdata.storyline = 52;
		}
		if (gamerdata.storyline == 52)
		{
			curassignment = "All quests completed!";
		}        
        // The label is written on every enable, even when no branch matched and curassignment
        // still holds older text.
        questtext.text = curassignment;
	}
}
