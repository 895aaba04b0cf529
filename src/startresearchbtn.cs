/*
 * Starts the next step of one of three research tracks when clicked, provided the gamer can pay
 * for it. OnClick stores the track in gamermaster.valuenum2, then tries a research-point fee and
 * after it a credit fee, with both amounts read from gamermaster values for that track. A payable
 * fee runs whatresearch, which picks the single branch matching the track's current step, sets
 * that step's gamerdata unlock flag, records the step in gamermaster.valuenum1 and calls
 * startresearch. startresearch signals the Character's gamerchar script that research has begun
 * and hides this window. The done field is reset on every click and ensures that at most one step
 * starts per click.
 */
using UnityEngine;

public class startresearchbtn : MonoBehaviour 
{
    /// <summary>
    /// Selects the track: 1 uses researchstep1, 2 uses researchstep2 and 3 uses researchstep3. Any
    /// other value matches no branch, so only valuenum2 changes.
    /// </summary>
    public int researchnr;
    private gamerchar mygamerscript;
    private GameObject gamer;
    public GameObject thiswindow;
    public GameObject esportwindow;
    public GameObject esportwindow2;
    /// <summary>
    /// Becomes 1 once a step has started during the current click.
    /// </summary>
    int done;
	
    void OnClick()
    {
        // Reset so that a step started on an earlier click doesn't block this one.
        done = 0;
        // The track is stored before any fee check, so valuenum2 changes even when nothing can be
        // paid.
        gamermaster.valuenum2 = researchnr;

        // The research-point fee for track 1 is gamermaster.valuenum3, and a zero or negative fee
        // disables this payment route. The fee is deducted after whatresearch returns: with 50
        // points and a fee of 30, 20 points remain.
        if (researchnr == 1 && gamermaster.valuenum3 > 0 && gamerdata.researchpoints >= gamermaster.valuenum3) // fee 1
        {
            whatresearch();
            gamerdata.researchpoints -= gamermaster.valuenum3; 
        }

        // Credits (fee gamermaster.valuenum4) are tried only while done is still 0, so a step
        // already started with research points isn't paid for again with credits.
        if (researchnr == 1 && done == 0 && gamermaster.valuenum4 > 0 && gamerdata.credits >= gamermaster.valuenum4) // fee 2
        {
            whatresearch();
            gamerdata.credits -= gamermaster.valuenum4; 
        }

        // Track 2 uses the same two payment routes, with valuenum5 for research points and
        // valuenum6 for credits.
        if (researchnr == 2 && gamermaster.valuenum5 > 0 && gamerdata.researchpoints >= gamermaster.valuenum5) // fee 1
        {
            whatresearch();
            gamerdata.researchpoints -= gamermaster.valuenum5; 
        }

        if (researchnr == 2 && done == 0 && gamermaster.valuenum6 > 0 && gamerdata.credits >= gamermaster.valuenum6) // fee 2
        {
            whatresearch();
            gamerdata.credits -= gamermaster.valuenum6; 
        }

        // Track 3 uses the same two payment routes, with valuenum7 for research points and
        // valuenum8 for credits.
        if (researchnr == 3 && gamermaster.valuenum7 > 0 && gamerdata.researchpoints >= gamermaster.valuenum7) // fee 1
        {
            whatresearch();
            gamerdata.researchpoints -= gamermaster.valuenum7; 
        }

        if (researchnr == 3 && done == 0 && gamermaster.valuenum8 > 0 && gamerdata.credits >= gamermaster.valuenum8) // fee 2
        {
            whatresearch();
            gamerdata.credits -= gamermaster.valuenum8; 
        }
    }

    /// <summary>
    /// Runs the one branch whose track and step match researchnr and the current step counter.
    /// Every branch sets done to 1, and every later branch requires done == 0. This matters because
    /// tracks 1 and 2 increment their step inside the branch: without the done check, step 3
    /// becoming 4 would at once match the step 4 branch as well and start two steps in one call.
    /// </summary>
    void whatresearch()
    {
        // For example, if researchstep1 is 1, dashboard becomes 1, valuenum1 records 1 and
        // researchstep1 moves to 2; the step 2 branch below then fails on done.
        if (researchnr == 1 && gamerdata.researchstep1 == 1 && done == 0) // 1 studio level 2_-
        {
            gamerdata.dashboard = 1; // must be 1!!
            done = 1;
            // valuenum1 receives the step number before the increment, that is, the step being
            // started rather than the next one.
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 2 && done == 0) // 1 ad banners
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 3 && done == 0) // 1 studio level 3
        {
            // Steps 1, 3 and 11 raise dashboard to 1, 2 and 3 in turn; step 10 leaves it
            // unchanged.
            gamerdata.dashboard = 2; // must be 2!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 4 && done == 0) // 1 ad pre rolls
        {
            gamerdata.streamshowads = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 5 && done == 0) // 1 ad sub ads
        {
            gamerdata.streamsubads = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 6 && done == 0) // 1 moderators
        {
            gamerdata.moderator = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 7 && done == 0) // 1 stream quality
        {
            gamerdata.streamquality = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 8 && done == 0) // 1 stream goals
        {
            gamerdata.streamsubchat = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 9 && done == 0) // 1 custom badges
        {
            gamerdata.custombadges = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        // Steps that set no flag still count as started: they advance the counter and call
        // startresearch.
        if (researchnr == 1 && gamerdata.researchstep1 == 10 && done == 0) // 1 studio level 4
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        if (researchnr == 1 && gamerdata.researchstep1 == 11 && done == 0) // 1 studio level 5
        {
            gamerdata.dashboard = 3; // must be 3!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        // Step 12 is the last track 1 branch; once researchstep1 reaches 13, no track 1 branch
        // matches and done stays 0.
        if (researchnr == 1 && gamerdata.researchstep1 == 12 && done == 0) // 1 chatbot
        {
            gamerdata.chatbot = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep1;
            gamerdata.researchstep1++;	
            startresearch();
        }

        // BUSINESS
        if (researchnr == 2 && gamerdata.researchstep2 == 1 && done == 0) // 2 stream logo
        {
            // Track 2 follows the same pattern with researchstep2 and its own unlock flags.
            gamerdata.streamlogo = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 2 && done == 0) // 2 social media widget
        {
            gamerdata.socialmedia = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 3 && done == 0) // 2 YOOtube
        {
            gamerdata.yootube = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 4 && done == 0) // 2 /post Review
        {
            gamerdata.review = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 5 && done == 0) // 2 gamer reviews
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 6 && done == 0) // 2 community vote
        {
            gamerdata.communityvote = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 7 && done == 0) // 2 review requests
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 8 && done == 0) // 2 what does gamer do after gaming?
        {
            gamerdata.walkthrough = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 9 && done == 0) // 2 public stream
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        // Steps 10 and 12 to 17 set no flag, yet they still advance researchstep2 and start
        // research, so the counter moves on past them.
        if (researchnr == 2 && gamerdata.researchstep2 == 10 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 11 && done == 0) // 2 speedrunning
        {
            gamerdata.speedrun = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 12 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 13 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 14 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 15 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        if (researchnr == 2 && gamerdata.researchstep2 == 16 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        // Step 17 is the highest track 2 step; from 18 on, no track 2 branch matches.
        if (researchnr == 2 && gamerdata.researchstep2 == 17 && done == 0) // 2 NOT USED
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep2;
            gamerdata.researchstep2++;	
            startresearch();
        }

        // eSPORT 
        if (researchnr == 3 && gamerdata.researchstep3 == 1 && done == 0) // 3 opening eSports to an audience
        {
            // Unlike tracks 1 and 2, the track 3 branches never increment researchstep3, so after
            // the call it still holds the step that was started; valuenum1 records that same
            // value.
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 2 && done == 0) // 3 complex eSport rankings
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 3 && done == 0) // 3 open really popular eSport events
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 4 && done == 0) // 3 eSport on bigger stages
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 5 && done == 0) // 3 team game roles
        {
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 6 && done == 0) // 3 tips and tricks
        {
            gamerdata.tipstricks = 1; // must be 1!!
            done = 1;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }

        if (researchnr == 3 && gamerdata.researchstep3 == 7 && done == 0) // 3 role experience
        {
            done = 1;
            // Step 7 resets gamerdata.roleexp to 0 and sets no unlock flag.
            gamerdata.roleexp = 0;
            gamermaster.valuenum1 = gamerdata.researchstep3;
            startresearch();
        }
    }

    /// <summary>
    /// Final action for every started step. It needs an active object named Character, because
    /// GameObject.Find returns null when none exists and the next line would then throw; it then
    /// sets researchstart on that object's gamerchar script and hides this window.
    /// </summary>
    void startresearch()
    {
        gamer = GameObject.Find("Character"); 
        mygamerscript = (gamerchar)gamer.GetComponent<gamerchar>();
        mygamerscript.researchstart = true;
        thiswindow.SetActive(false);
    }
}
