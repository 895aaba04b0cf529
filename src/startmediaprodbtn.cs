/*
 * Starts a media production chosen by two inspector values: prodnr picks the kind and catnr picks
 * which of five sources it draws on. Each matching branch sets a duration, builds the announcement
 * text and hides thisoff. The shared tail then posts the text through newsmaster and records the
 * kind and duration in gamerdata.speedrun and gear15. Kinds 1 and 3 point at a gaming room through
 * libgame1 to libgame5 and painting8, while kind 2 takes one of the cosplay show titles left in
 * newsmaster.content10 to content14.
 */
using UnityEngine;

public class startmediaprodbtn : MonoBehaviour
{
    /// <summary>
    /// 1 is a Meet the players episode (30 days), 2 a content creator season (60 days), and 3
    /// tournament coverage (50 days).
    /// </summary>
    public int prodnr;
    /// <summary>
    /// Selects source 1 to 5; for kinds 1 and 3 it is also the value written into painting8.
    /// </summary>
    public int catnr;
    public GameObject thisoff;

    /// <summary>
    /// These are kept as fields, so a click whose prodnr and catnr match no branch reuses the
    /// duration and text from the previous click, or 0 and null on the first one. In that case
    /// thisoff also stays visible.
    /// </summary>
    int durationdays;
    string mediatitle;

    void OnClick()
    {
        if (prodnr == 1 && catnr == 1)
        {
            durationdays = 30;
            // painting8 records which gaming room, from 1 to 5, the production belongs to.
            gamerdata.painting8 = 1;

            mediatitle = "Your broadcast center has started to produce an episode of Meet the players in cooperation with your " + gamerdata.libgame1 + " gaming room.\n\nThis production will be complete in " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 1 && catnr == 2)
        {
            durationdays = 30;
            gamerdata.painting8 = 2;

            mediatitle = "Your broadcast center has started to produce an episode of Meet the players in cooperation with your " + gamerdata.libgame2 + " gaming room.\n\nThis production will be complete in " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 1 && catnr == 3)
        {
            durationdays = 30;
            gamerdata.painting8 = 3;

            mediatitle = "Your broadcast center has started to produce an episode of Meet the players in cooperation with your " + gamerdata.libgame3 + " gaming room.\n\nThis production will be complete in " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 1 && catnr == 4)
        {
            durationdays = 30;
            gamerdata.painting8 = 4;

            mediatitle = "Your broadcast center has started to produce an episode of Meet the players in cooperation with your " + gamerdata.libgame4 + " gaming room.\n\nThis production will be complete in " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 1 && catnr == 5)
        {
            durationdays = 30;
            gamerdata.painting8 = 5;

            mediatitle = "Your broadcast center has started to produce an episode of Meet the players in cooperation with your " + gamerdata.libgame5 + " gaming room.\n\nThis production will be complete in " + durationdays + " days.";
            thisoff.SetActive(false);
        }

        // Kind 2 leaves painting8 untouched and stores the chosen show title instead.
        if (prodnr == 2 && catnr == 1)
        {
            durationdays = 60;
            // The title is whatever newsmaster.content10 holds at click time; funcosplayshowmain
            // writes it on enable, so it matches the first offer that screen last showed.
            gamerdata.vodgame5 = newsmaster.content10;
            mediatitle = "Your content creators are very happy with the new assignment to produce their own season with 10 episodes about " + gamerdata.vodgame5 + ".\n\nThey are eager to get started, the production will take "+ durationdays +" days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 2 && catnr == 2)
        {
            durationdays = 60;
            gamerdata.vodgame5 = newsmaster.content11;
            mediatitle = "Your content creators are very happy with the new assignment to produce their own season with 10 episodes about " + gamerdata.vodgame5 + ".\n\nThey are eager to get started, the production will take " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 2 && catnr == 3)
        {
            durationdays = 60;
            gamerdata.vodgame5 = newsmaster.content12;
            mediatitle = "Your content creators are very happy with the new assignment to produce their own season with 10 episodes about " + gamerdata.vodgame5 + ".\n\nThey are eager to get started, the production will take " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 2 && catnr == 4)
        {
            durationdays = 60;
            gamerdata.vodgame5 = newsmaster.content13;
            mediatitle = "Your content creators are very happy with the new assignment to produce their own season with 10 episodes about " + gamerdata.vodgame5 + ".\n\nThey are eager to get started, the production will take " + durationdays + " days.";
            thisoff.SetActive(false);
        }
        if (prodnr == 2 && catnr == 5)
        {
            durationdays = 60;
            gamerdata.vodgame5 = newsmaster.content14;
            mediatitle = "Your content creators are very happy with the new assignment to produce their own season with 10 episodes about " + gamerdata.vodgame5 + ".\n\nThey are eager to get started, the production will take " + durationdays + " days.";
            thisoff.SetActive(false);
        }

        // For example, prodnr 3 with catnr 2 gives 50 days, a message naming libgame2 and
        // painting8 = 2, and after the tail speedrun = 3 and gear15 = 50.
        if (prodnr == 3 && catnr == 1)
        {
            durationdays = 50;
            mediatitle = "Your broadcast center has started to cover " + gamerdata.libgame1 + " tournaments with content for 5 episodes long series.\n\nThis production will be complete in " + durationdays + " days.";
            gamerdata.painting8 = 1;
            thisoff.SetActive(false);
        }
        if (prodnr == 3 && catnr == 2)
        {
            durationdays = 50;
            mediatitle = "Your broadcast center has started to cover " + gamerdata.libgame2 + " tournaments with content for 5 episodes long series.\n\nThis production will be complete in " + durationdays + " days.";
            gamerdata.painting8 = 2;
            thisoff.SetActive(false);
        }
        if (prodnr == 3 && catnr == 3)
        {
            durationdays = 50;
            mediatitle = "Your broadcast center has started to cover " + gamerdata.libgame3 + " tournaments with content for 5 episodes long series.\n\nThis production will be complete in " + durationdays + " days.";
            gamerdata.painting8 = 3;
            thisoff.SetActive(false);
        }
        if (prodnr == 3 && catnr == 4)
        {
            durationdays = 50;
            mediatitle = "Your broadcast center has started to cover " + gamerdata.libgame4 + " tournaments with content for 5 episodes long series.\n\nThis production will be complete in " + durationdays + " days.";
            gamerdata.painting8 = 4;
            thisoff.SetActive(false);
        }
        if (prodnr == 3 && catnr == 5)
        {
            durationdays = 50;
            mediatitle = "Your broadcast center has started to cover " + gamerdata.libgame5 + " tournaments with content for 5 episodes long series.\n\nThis production will be complete in " + durationdays + " days.";
            gamerdata.painting8 = 5;
            thisoff.SetActive(false);
        }

        // The tail runs on every click, whether or not a branch matched.
        newsmaster.content = "Production started...";
        newsmaster.content2 = mediatitle;
        // speedrun and gear15 are overwritten, so starting a new production replaces the recorded
        // kind and length of any earlier one.
        gamerdata.speedrun = prodnr;
        gamerdata.gear15 = durationdays;
        // The same 65 and 55 pair is set in ordermerchbtn, also after newsmaster.content and
        // content2 are filled.
        gamermaster.incomingnews = 65;
        gamermaster.gametrigger = 55;

    }
}
