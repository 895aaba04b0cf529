/*
 * Sets up the pre-match screen each time this object is enabled. It turns the player's stat points
 * into a score, rolls random skill scores and nicknames for teammates and opponents, predicts a
 * winner and fills the UILabels. Control runs OnEnable → loadpregamestats → enemycreator →
 * teamtourbalance or rankedbalance → makemyteam (which uses makemyteamfirst, difficultyskill and
 * resetifsolo). Control then returns to loadpregamestats for totals and the verdict, and finally
 * to pregameend for the match-type text and final names. All state passes through private fields,
 * so call order matters: enemypicker must be set before any difficultyskill roll, and pregameend
 * needs the names makemyteam built. Results go out through gamermaster.extravaluenum4-6 and
 * newsmaster.content11-19.
 */
using UnityEngine;

/// <summary>
/// Fields live on the component and are not cleared between enables, so any value a run does not
/// overwrite carries over from the previous run, or stays at the C# default on the first.
/// </summary>
public class pregamemaster : MonoBehaviour
{
    /// <summary>
    /// Header labels for the two sides, set from gamerdata.gamepick1 in loadpregamestats.
    /// </summary>
    public UILabel teamname1;
    public UILabel teamname2;
    public UILabel overall1;
    public UILabel overall2;
    /// <summary>
    /// Caption strings picked per gamepick1 and copied into overall1 and overall2 after the
    /// selection block; a gamepick1 outside 1..8 leaves them at their earlier value.
    /// </summary>
    string overallx;
    string overall2x;
    /// <summary>
    /// Nine slot boxes toggled per gamepick1: all shown for types 1, 2, 6 and 7, only p6box for
    /// types 3, 4 and 5, and p2, p3, p6, p7 and p8 for type 8.
    /// </summary>
    public GameObject p2box;
    public GameObject p3box;
    public GameObject p4box;
    public GameObject p5box;
    public GameObject p6box;
    public GameObject p7box;
    public GameObject p8box;
    public GameObject p9box;
    public GameObject p10box;
    /// <summary>
    /// pregameend hides both icons first, then shows one of them: rankicon when rankedorteam is 1,
    /// touricon when it is 2.
    /// </summary>
    public GameObject rankicon;
    public GameObject touricon;
    public UILabel pregametitel;
    public UILabel pregametype;
    public UILabel team1nick1;
    public UILabel team1nick2;
    public UILabel team1nick3;
    public UILabel team1nick4;
    public UILabel team1nick5;
    public UILabel team2nick1;
    public UILabel team2nick2;
    public UILabel team2nick3;
    public UILabel team2nick4;
    public UILabel team2nick5;
    public UILabel team1overallstat;
    public UILabel team2overallstat;
    public UILabel esportsetup;
    public UILabel myrole;
    public GameObject leavegame;
    /// <summary>
    /// Names for slots 2-5 of the player's side. makemyteam builds them, pregameend may replace
    /// them with roster nicknames, and they are then published to newsmaster.content11-14.
    /// </summary>
    private string teamplayer2;
    private string teamplayer3;
    private string teamplayer4;
    private string teamplayer5;
    /// <summary>
    /// Opponent names; pregameend publishes them in reverse order, enemyplayer5 to content15
    /// through enemyplayer1 to content19.
    /// </summary>
    private string enemyplayer1;
    private string enemyplayer2;
    private string enemyplayer3;
    private string enemyplayer4;
    private string enemyplayer5;
    /// <summary>
    /// Stat points expressed as a percentage of their max, worked out in loadpregamestats.
    /// </summary>
    private float skillvalue;
    private float mentalvalue;
    private float knowledgevalue;
    private float esport1value;
    private float skillmax;
    private float mentalmax;
    private float knowledgemax;
    private float esport1max;
    private float myoverallskill;
    /// <summary>
    /// Difficulty tier read by difficultyskill, from 1 (hardest, rolls 180..219) to 10 (easiest,
    /// rolls 10..19); set by rankedbalance or teamtourbalance.
    /// </summary>
    private int enemypicker;
    /// <summary>
    /// Single output slot of difficultyskill; each caller copies it straight after the call,
    /// because the next call overwrites it.
    /// </summary>
    private int rollskill;
    private int myskill;
    private int myknowledge;
    private int myesportxp;
    /// <summary>
    /// minskill1 is the player's own score, made from stat percentages; minskill2-5 are the rolled
    /// teammate scores.
    /// </summary>
    private int minskill1;
    private int minskill2;
    private int minskill3;
    private int minskill4;
    private int minskill5;
    /// <summary>
    /// Rolled opponent scores for slots 1-5.
    /// </summary>
    private int nemskill1;
    private int nemskill2;
    private int nemskill3;
    private int nemskill4;
    private int nemskill5;
    /// <summary>
    /// Raw sums of the five scores per side, before halving.
    /// </summary>
    private int allmembst;
    private int allnmyst;
    /// <summary>
    /// Copies of the halved totals; these are what gets compared and published to gamermaster.
    /// </summary>
    private int myteampower;
    private int enemypower;
    private int myteamoverall;
    private int enemyoverall;
    /// <summary>
    /// Predicted winner: 1 for the player's side, 2 for the opponents; a tie counts as 1.
    /// </summary>
    private int whowillwin;
    private string content;
    private string ranktitle;
    private string gametitle;
    private string champpick;
    private string rolepick;
    private string rolenamex;
    /// <summary>
    /// Read from gamermaster.extravaluenum12. With rankedorteam 2, values 1 and 3 are shown as
    /// practice and 2 and 4 as tournament; 3 and 4 also roll teammates by tier and use one named
    /// opponent.
    /// </summary>
    private int teamorsolo;
    /// <summary>
    /// Prefix put before generated opponent names, read from newsmaster.content15 in pregameend.
    /// </summary>
    private string enemyclantag;
    /// <summary>
    /// Four generated team names; the randomclan fields hold a bracketed tag from the first three
    /// characters of each name.
    /// </summary>
    private string randomteam1;
    private string randomteam2;
    private string randomteam3;
    private string randomteam4;
    private string randomclan1;
    private string randomclan2;
    private string randomclan3;
    private string randomclan4;
    private int rollsomerandom;
    /// <summary>
    /// Read from gamermaster.extravaluenum2: 1 means ranked, 2 means team or tournament play. Any
    /// other value skips opponent generation, so the scores stay as they were from the last run.
    /// </summary>
    private int rankedorteam;



    /// <summary>
    /// loadpregamestats must run before pregameend, because pregameend reads gametitle, ranktitle
    /// and the names that loadpregamestats produces through enemycreator.
    /// </summary>
    void OnEnable()
    {
        // The leave button is turned back on each time, so a hide from an earlier enable does not
        // stick; it is hidden only while gamerdata.extradataslot3 is 1.
        leavegame.SetActive(true);

        if (gamerdata.extradataslot3 == 1)
        {
            leavegame.SetActive(false);
        }

        // Both mode values must be read before loadpregamestats, since enemycreator,
        // makemyteamfirst and pregameend all branch on them.
        teamorsolo = gamermaster.extravaluenum12;
        rankedorteam = gamermaster.extravaluenum2;

        loadpregamestats();
        pregameend();
    }

    /// <summary>
    /// Routes opponent generation by rankedorteam. When it is neither 1 nor 2, nothing is rolled
    /// and minskill2-5 and nemskill1-5 keep their previous values.
    /// </summary>
    void enemycreator()
    {
        if (rankedorteam == 2)
        {
            teamtourbalance();
        }

        if (rankedorteam == 1)
        {
            rankedbalance();
        }
    }

    /// <summary>
    /// Maps the tournament stage to a difficulty tier; for example, stage 16 gives tier 3, so each
    /// roll is 170..199. Stages not listed here, such as 2, 3 or 10, leave enemypicker at whatever
    /// it held before. makemyteam runs at the end either way.
    /// </summary>
    void teamtourbalance()
    {

        if (gamerdata.esportstage == 1)
        {
            enemypicker = 10;
        }

        if (gamerdata.esportstage == 4)
        {
            enemypicker = 10;
        }


        if (gamerdata.esportstage == 5)
        {
            enemypicker = 6;
        }

        if (gamerdata.esportstage == 6)
        {
            enemypicker = 4;
        }

        if (gamerdata.esportstage == 7)
        {
            enemypicker = 9;
        }


        if (gamerdata.esportstage == 8)
        {
            enemypicker = 9;
        }

        if (gamerdata.esportstage == 9)
        {
            enemypicker = 9;
        }


        if (gamerdata.esportstage == 11)
        {
            enemypicker = 8;
        }



        if (gamerdata.esportstage == 14)
        {
            enemypicker = 9;
        }

        if (gamerdata.esportstage == 15)
        {
            enemypicker = 5;
        }

        if (gamerdata.esportstage == 16)
        {
            enemypicker = 3;
        }


        if (gamerdata.esportstage == 17)
        {
            enemypicker = 8;
        }


        if (gamerdata.esportstage == 18)
        {
            enemypicker = 8;
        }


        if (gamerdata.esportstage == 19)
        {
            enemypicker = 8;
        }


        if (gamerdata.esportstage == 21)
        {
            enemypicker = 6;
        }


        if (gamerdata.esportstage == 24)
        {
            enemypicker = 7;
        }

        if (gamerdata.esportstage == 25)
        {
            enemypicker = 5;
        }

        if (gamerdata.esportstage == 26)
        {
            enemypicker = 2;
        }

        if (gamerdata.esportstage == 27)
        {
            enemypicker = 3;
        }


        if (gamerdata.esportstage == 28)
        {
            enemypicker = 2;
        }

        if (gamerdata.esportstage == 29)
        {
            enemypicker = 1;
        }

        makemyteam();
    }

    /// <summary>
    /// Uses rankpoint, which loadpregamestats has just derived from gamerank, as the tier number
    /// and sets the matching title for pregameend. A rankpoint outside 1..10 leaves enemypicker and
    /// ranktitle unchanged.
    /// </summary>
    void rankedbalance()
    {

        // Read only by pregameend, which shows it as "Ranked: <title>" when rankedorteam is 1.
        gametitle = "Ranked";

        if (gamerdata.rankpoint == 1)
        {
            enemypicker = 1;
            ranktitle = "Grand Champion";
        }

        if (gamerdata.rankpoint == 2)
        {
            enemypicker = 2;
            ranktitle = "Champion";
        }

        if (gamerdata.rankpoint == 3)
        {
            enemypicker = 3;
            ranktitle = "Diamond III";
        }

        if (gamerdata.rankpoint == 4)
        {
            enemypicker = 4;
            ranktitle = "Platinum III";
        }

        if (gamerdata.rankpoint == 5)
        {
            enemypicker = 5;
            ranktitle = "Gold III";
        }

        if (gamerdata.rankpoint == 6)
        {
            enemypicker = 6;
            ranktitle = "Silver II";
        }

        if (gamerdata.rankpoint == 7)
        {
            enemypicker = 7;
            ranktitle = "Silver I";
        }

        if (gamerdata.rankpoint == 8)
        {
            enemypicker = 8;
            ranktitle = "Bronze III";
        }

        if (gamerdata.rankpoint == 9)
        {
            enemypicker = 9;
            ranktitle = "Bronze II";
        }

        if (gamerdata.rankpoint == 10)
        {
            enemypicker = 10;
            ranktitle = "Bronze I";
        }

        makemyteam();
    }

    /// <summary>
    /// Fills only teammate slots 2-5; minskill1 has already been set from the player's stats before
    /// enemycreator runs.
    /// </summary>
    void makemyteamfirst()
    {

        // In ranked play, teammates roll from the same tier table as the opponents, so any gap
        // between the sides comes mainly from minskill1 against nemskill1.
        if (rankedorteam == 1)
        {
            difficultyskill();
            minskill2 = rollskill;
            difficultyskill();
            minskill3 = rollskill;
            difficultyskill();
            minskill4 = rollskill;
            difficultyskill();
            minskill5 = rollskill;
        }

        if (rankedorteam == 2)
        {
            // Unity's integer Random.Range excludes its max, so stages 0-9 give 25..59 for slots
            // 2, 3 and 5 and 25..49 for slot 4.
            if (gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
            {
                rollskill = Random.Range(25, 60);
                minskill2 = rollskill;
                rollskill = Random.Range(25, 60);
                minskill3 = rollskill;
                rollskill = Random.Range(25, 50);
                minskill4 = rollskill;
                rollskill = Random.Range(25, 60);
                minskill5 = rollskill;
            }

            // Stages 10-19 give 40..69 for each teammate.
            if (gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
            {
                rollskill = Random.Range(40, 70);
                minskill2 = rollskill;
                rollskill = Random.Range(40, 70);
                minskill3 = rollskill;
                rollskill = Random.Range(40, 70);
                minskill4 = rollskill;
                rollskill = Random.Range(40, 70);
                minskill5 = rollskill;
            }

            // Stages 20-30 give 175..209 for slots 2 and 5 and 175..199 for slots 3 and 4. A stage
            // outside 0..30 matches no band and leaves the slots unchanged.
            if (gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
            {
                rollskill = Random.Range(175, 210);
                minskill2 = rollskill;
                rollskill = Random.Range(175, 200);
                minskill3 = rollskill;
                rollskill = Random.Range(175, 200);
                minskill4 = rollskill;
                rollskill = Random.Range(175, 210);
                minskill5 = rollskill;
            }

            // Runs after the stage bands, so for teamorsolo 3 and 4 these tier rolls replace the
            // band values. enemypicker is already set, because teamtourbalance assigns it before
            // calling makemyteam.
            if (rankedorteam == 2 && teamorsolo == 3)
            {
                difficultyskill();
                minskill2 = rollskill;
                difficultyskill();
                minskill3 = rollskill;
                difficultyskill();
                minskill4 = rollskill;
                difficultyskill();
                minskill5 = rollskill;
            }

            if (rankedorteam == 2 && teamorsolo == 4)
            {
                difficultyskill();
                minskill2 = rollskill;
                difficultyskill();
                minskill3 = rollskill;
                difficultyskill();
                minskill4 = rollskill;
                difficultyskill();
                minskill5 = rollskill;
            }
        }

    }

    /// <summary>
    /// Rolls teammate scores first, then opponent scores, then builds all nine names. For
    /// one-on-one game types it zeroes every slot but the first. Everything is written to fields
    /// for loadpregamestats and pregameend to read.
    /// </summary>
    void makemyteam()
    {
        makemyteamfirst();

        // Each opponent uses a fresh roll from the same tier. For example, tier 5 gives five
        // values in 120..149, a sum of 600..745, and a halved total of 300..372.
        difficultyskill();
        nemskill1 = rollskill;
        difficultyskill();
        nemskill2 = rollskill;
        difficultyskill();
        nemskill3 = rollskill;
        difficultyskill();
        nemskill4 = rollskill;
        difficultyskill();
        nemskill5 = rollskill;

        // Teamnames.TeamName must return names at least three characters long, because
        // Substring(0, 3) throws otherwise. Tags 1 and 2 are used only for teammates and tags 3
        // and 4 only for opponents.
        randomteam1 = Teamnames.TeamName();
        randomteam2 = Teamnames.TeamName();
        randomteam3 = Teamnames.TeamName();
        randomteam4 = Teamnames.TeamName();
        randomclan1 = "[" + randomteam1.Substring(0, 3) + "]";
        randomclan2 = "[" + randomteam2.Substring(0, 3) + "]";
        randomclan3 = "[" + randomteam3.Substring(0, 3) + "]";
        randomclan4 = "[" + randomteam4.Substring(0, 3) + "]";

        // Gives 1..4. For slot 2, outcome 1 adds tag 1, 2 and 3 give a plain nickname, and 4 gives
        // roster nickname playernick5 if the player has a contract (teamcontract > 0), else a
        // plain nickname.
        rollsomerandom = Random.Range(1, 5);

        if (rollsomerandom == 1)
        {
            teamplayer2 = string.Empty + randomclan1 + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            teamplayer2 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            teamplayer2 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract > 0)
        {
            teamplayer2 = string.Empty + gamerdata.playernick5;
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract == 0)
        {
            teamplayer2 = string.Empty + Nicknames.NickName();
        }

        // Slot 3 draws the same way; outcomes 2 and 3 add tags 1 and 2, and outcome 4 takes
        // playernick4 under contract.
        rollsomerandom = Random.Range(1, 5);

        if (rollsomerandom == 1)
        {
            teamplayer3 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            teamplayer3 = string.Empty + randomclan1 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            teamplayer3 = string.Empty + randomclan2 + Nicknames.NickName();
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract > 0)
        {
            teamplayer3 = string.Empty + gamerdata.playernick4;
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract == 0)
        {
            teamplayer3 = string.Empty + Nicknames.NickName();
        }

        // Slot 4 follows slot 3's pattern, with playernick3 for outcome 4 under contract.
        rollsomerandom = Random.Range(1, 5);

        if (rollsomerandom == 1)
        {
            teamplayer4 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            teamplayer4 = string.Empty + randomclan1 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            teamplayer4 = string.Empty + randomclan2 + Nicknames.NickName();
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract > 0)
        {
            teamplayer4 = string.Empty + gamerdata.playernick3;
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract == 0)
        {
            teamplayer4 = string.Empty + Nicknames.NickName();
        }

        // Slot 5 swaps the tag order (2 then 1), and outcome 4 takes playernick2 under contract.
        rollsomerandom = Random.Range(1, 5);

        if (rollsomerandom == 1)
        {
            teamplayer5 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            teamplayer5 = string.Empty + randomclan2 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            teamplayer5 = string.Empty + randomclan1 + Nicknames.NickName();
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract > 0)
        {
            teamplayer5 = string.Empty + gamerdata.playernick2;
        }

        if (rollsomerandom == 4 && gamerdata.teamcontract == 0)
        {
            teamplayer5 = string.Empty + Nicknames.NickName();
        }

        // Gives 1..3: a plain nickname, tag 3 or tag 4. Opponents never get roster names or
        // teammate tags.
        rollsomerandom = Random.Range(1, 4);

        if (rollsomerandom == 1)
        {
            enemyplayer1 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            enemyplayer1 = string.Empty + randomclan3 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            enemyplayer1 = string.Empty + randomclan4 + Nicknames.NickName();
        }

        rollsomerandom = Random.Range(1, 4);

        if (rollsomerandom == 1)
        {
            enemyplayer2 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            enemyplayer2 = string.Empty + randomclan3 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            enemyplayer2 = string.Empty + randomclan4 + Nicknames.NickName();
        }

        rollsomerandom = Random.Range(1, 4);

        if (rollsomerandom == 1)
        {
            enemyplayer3 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            enemyplayer3 = string.Empty + randomclan3 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            enemyplayer3 = string.Empty + randomclan4 + Nicknames.NickName();
        }

        rollsomerandom = Random.Range(1, 4);

        if (rollsomerandom == 1)
        {
            enemyplayer4 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            enemyplayer4 = string.Empty + randomclan3 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            enemyplayer4 = string.Empty + randomclan4 + Nicknames.NickName();
        }

        rollsomerandom = Random.Range(1, 4);

        if (rollsomerandom == 1)
        {
            enemyplayer5 = string.Empty + Nicknames.NickName();
        }

        if (rollsomerandom == 2)
        {
            enemyplayer5 = string.Empty + randomclan3 + Nicknames.NickName();
        }

        if (rollsomerandom == 3)
        {
            enemyplayer5 = string.Empty + randomclan4 + Nicknames.NickName();
        }

        // Game types 3, 4 and 5 show only p6box and are labelled as one side against one opponent.
        // Zeroing slots 2-5 here, after all the rolls, makes the sums in loadpregamestats reduce
        // to minskill1 and nemskill1.
        if (gamerdata.gamepick1 == 3)
        {
            resetifsolo();
        }

        if (gamerdata.gamepick1 == 4)
        {
            resetifsolo();
        }

        if (gamerdata.gamepick1 == 5)
        {
            resetifsolo();
        }
    }

    /// <summary>
    /// Clears both sides' slots 2-5 but leaves slot 1 and the generated names untouched.
    /// </summary>
    void resetifsolo()
    {
        nemskill2 = 0;
        nemskill3 = 0;
        nemskill4 = 0;
        nemskill5 = 0;
        minskill2 = 0;
        minskill3 = 0;
        minskill4 = 0;
        minskill5 = 0;
    }

    /// <summary>
    /// Maps enemypicker to a roll range; each max is exclusive, so tier 1 gives 180..219 and tier
    /// 10 gives 10..19. A tier outside 1..10 matches no branch and leaves rollskill at its last
    /// value, so the caller copies that value again.
    /// </summary>
    void difficultyskill()
    {
        if (enemypicker == 1)
        {
            rollskill = Random.Range(180, 220);
        }

        if (enemypicker == 2)
        {
            rollskill = Random.Range(175, 210);
        }

        if (enemypicker == 3)
        {
            rollskill = Random.Range(170, 200);
        }

        if (enemypicker == 4)
        {
            rollskill = Random.Range(140, 160);
        }

        if (enemypicker == 5)
        {
            rollskill = Random.Range(120, 150);
        }

        if (enemypicker == 6)
        {
            rollskill = Random.Range(100, 110);
        }

        if (enemypicker == 7)
        {
            rollskill = Random.Range(80, 95);
        }

        if (enemypicker == 8)
        {
            rollskill = Random.Range(60, 70);
        }

        if (enemypicker == 9)
        {
            rollskill = Random.Range(25, 50);
        }

        if (enemypicker == 10)
        {
            rollskill = Random.Range(10, 20);
        }
    }

    /// <summary>
    /// Derives the rank tier, fills labels per game type, and works out the player's score. It then
    /// calls enemycreator, totals both sides, and publishes the predicted winner and totals to
    /// gamermaster.
    /// </summary>
    void loadpregamestats()
    {
        // A lower gamerank gives a higher tier, where 1 is strongest; for example, a gamerank of
        // 2000 falls in 1500..2999 and gives rankpoint 5. The result is written back to gamerdata.
        // A gamerank of 0 or below matches no range and keeps the stored rankpoint.
        if (gamerdata.gamerank >= 1 && gamerdata.gamerank <= 9)
        {
            gamerdata.rankpoint = 1;
        }

        if (gamerdata.gamerank >= 10 && gamerdata.gamerank <= 99)
        {
            gamerdata.rankpoint = 2;
        }

        if (gamerdata.gamerank >= 100 && gamerdata.gamerank <= 499)
        {
            gamerdata.rankpoint = 3;
        }

        if (gamerdata.gamerank >= 500 && gamerdata.gamerank <= 1499)
        {
            gamerdata.rankpoint = 4;
        }

        if (gamerdata.gamerank >= 1500 && gamerdata.gamerank <= 2999)
        {
            gamerdata.rankpoint = 5;
        }

        if (gamerdata.gamerank >= 3000 && gamerdata.gamerank <= 5999)
        {
            gamerdata.rankpoint = 6;
        }

        if (gamerdata.gamerank >= 6000 && gamerdata.gamerank <= 9999)
        {
            gamerdata.rankpoint = 7;
        }

        if (gamerdata.gamerank >= 10000 && gamerdata.gamerank <= 14999)
        {
            gamerdata.rankpoint = 8;
        }

        if (gamerdata.gamerank >= 15000 && gamerdata.gamerank <= 24999)
        {
            gamerdata.rankpoint = 9;
        }

        if (gamerdata.gamerank >= 25000)
        {
            gamerdata.rankpoint = 10;
        }

        pregametitel.text = string.Empty + gamerdata.esportname;

        // Each game type sets the side headers, score captions and visible slot boxes; a gamepick1
        // outside 1..8 changes none of them.
        if (gamerdata.gamepick1 == 1)
        {
            teamname1.text = "TEAM 1";
            teamname2.text = "TEAM 2";
            overallx = "Overall skill:";
            overall2x = "Overall skill:";
            p2box.SetActive(true);
            p3box.SetActive(true);
            p4box.SetActive(true);
            p5box.SetActive(true);
            p6box.SetActive(true);
            p7box.SetActive(true);
            p8box.SetActive(true);
            p9box.SetActive(true);
            p10box.SetActive(true);
        }

        if (gamerdata.gamepick1 == 2)
        {
            teamname1.text = "TEAM 1";
            teamname2.text = "TEAM 2";
            overallx = "Overall skill:";
            overall2x = "Overall skill:";
            p2box.SetActive(true);
            p3box.SetActive(true);
            p4box.SetActive(true);
            p5box.SetActive(true);
            p6box.SetActive(true);
            p7box.SetActive(true);
            p8box.SetActive(true);
            p9box.SetActive(true);
            p10box.SetActive(true);
        }

        if (gamerdata.gamepick1 == 3)
        {
            teamname1.text = "ME";
            teamname2.text = "OPPONENT";
            overallx = "Your skill:";
            overall2x = "Enemy skill:";
            p2box.SetActive(false);
            p3box.SetActive(false);
            p4box.SetActive(false);
            p5box.SetActive(false);
            p6box.SetActive(true);
            p7box.SetActive(false);
            p8box.SetActive(false);
            p9box.SetActive(false);
            p10box.SetActive(false);
        }

        if (gamerdata.gamepick1 == 4)
        {
            teamname1.text = "GREEN";
            teamname2.text = "RED";
            overallx = "Your skill:";
            overall2x = "Enemy skill:";
            p2box.SetActive(false);
            p3box.SetActive(false);
            p4box.SetActive(false);
            p5box.SetActive(false);
            p6box.SetActive(true);
            p7box.SetActive(false);
            p8box.SetActive(false);
            p9box.SetActive(false);
            p10box.SetActive(false);
        }

        if (gamerdata.gamepick1 == 5)
        {
            teamname1.text = "LEFT";
            teamname2.text = "RIGHT";
            overallx = "Your skill:";
            overall2x = "Enemy skill:";
            p2box.SetActive(false);
            p3box.SetActive(false);
            p4box.SetActive(false);
            p5box.SetActive(false);
            p6box.SetActive(true);
            p7box.SetActive(false);
            p8box.SetActive(false);
            p9box.SetActive(false);
            p10box.SetActive(false);
        }

        if (gamerdata.gamepick1 == 6)
        {
            teamname1.text = "TEAM 1";
            teamname2.text = "TEAM 2";
            overallx = "Overall skill:";
            overall2x = "Overall skill:";
            p2box.SetActive(true);
            p3box.SetActive(true);
            p4box.SetActive(true);
            p5box.SetActive(true);
            p6box.SetActive(true);
            p7box.SetActive(true);
            p8box.SetActive(true);
            p9box.SetActive(true);
            p10box.SetActive(true);
        }

        if (gamerdata.gamepick1 == 7)
        {
            teamname1.text = "DRIVERS 1-5";
            teamname2.text = "DRIVERS 5-10";
            overallx = "Overall skill:";
            overall2x = "Overall skill:";
            p2box.SetActive(true);
            p3box.SetActive(true);
            p4box.SetActive(true);
            p5box.SetActive(true);
            p6box.SetActive(true);
            p7box.SetActive(true);
            p8box.SetActive(true);
            p9box.SetActive(true);
            p10box.SetActive(true);
        }

        if (gamerdata.gamepick1 == 8)
        {
            teamname1.text = "TEAM 1";
            teamname2.text = "TEAM 2";
            overallx = "Overall skill:";
            overall2x = "Overall skill:";
            p2box.SetActive(true);
            p3box.SetActive(true);
            p4box.SetActive(false);
            p5box.SetActive(false);
            p6box.SetActive(true);
            p7box.SetActive(true);
            p8box.SetActive(true);
            p9box.SetActive(false);
            p10box.SetActive(false);
        }

        // Copied after the type switch so the labels show the captions just chosen.
        overall1.text = overallx;
        overall2.text = overall2x;
        // Cleared first so that a game type outside 1..8 shows an empty setup caption rather than
        // a stale one.
        rolenamex = string.Empty;
        esportsetup.text = string.Empty;

        if (gamerdata.gamepick1 == 1)
        {
            esportsetup.text = "Your role:";
        }

        if (gamerdata.gamepick1 == 2)
        {
            esportsetup.text = "Your role:";
        }

        if (gamerdata.gamepick1 == 3)
        {
            esportsetup.text = "Your deck type:";
        }

        if (gamerdata.gamepick1 == 4)
        {
            esportsetup.text = "Your faction:";
        }

        if (gamerdata.gamepick1 == 5)
        {
            esportsetup.text = "Your fighter type:";
        }

        if (gamerdata.gamepick1 == 6)
        {
            esportsetup.text = "Your class:";
        }

        if (gamerdata.gamepick1 == 7)
        {
            esportsetup.text = "Your car type:";
        }

        if (gamerdata.gamepick1 == 8)
        {
            esportsetup.text = "Your position:";
        }

        // A roletype of 0 shows "Not unlocked" and a positive one shows gamerdata.rolename. A
        // negative value matches neither branch, so the label is left empty.
        if (gamerdata.roletype == 0)
        {
            rolenamex = "Not unlocked";
        }

        if (gamerdata.roletype > 0)
        {
            rolenamex = string.Empty + gamerdata.rolename;
        }

        myrole.text = string.Empty + rolenamex;

        // Under contract, the player's own label gets contractname prefixed to the nickname.
        if (gamerdata.teamcontract == 0)
        {
            team1nick1.text = gamerdata.nickname;
        }

        if (gamerdata.teamcontract > 0)
        {
            team1nick1.text = gamerdata.contractname + gamerdata.nickname;
        }

        // The max values are floats, so the divisions below are floating point even when the point
        // values are integers.
        skillmax = 200;
        mentalmax = 200;
        knowledgemax = 200;
        esport1max = 200;

        // For example, a skillpt of 150 gives 150 / 200 = 0.75, which becomes 75 after the scaling
        // below.
        skillvalue = gamerdata.skillpt / skillmax;
        mentalvalue = gamerdata.mentalpt / mentalmax;
        knowledgevalue = gamerdata.knowledgept / knowledgemax;
        esport1value = gamerdata.esport1pt / esport1max;

        skillvalue = skillvalue * 100;
        mentalvalue = mentalvalue * 100;
        knowledgevalue = knowledgevalue * 100;
        esport1value = esport1value * 100;

        // For example, skill 150, knowledge 100 and esport 50 points round to 75 + 50 + 25 = 150
        // for minskill1.
        myskill = Mathf.RoundToInt(skillvalue);
        myknowledge = Mathf.RoundToInt(knowledgevalue);
        myesportxp = Mathf.RoundToInt(esport1value);
        minskill1 = myskill + myknowledge + myesportxp;
        // Must run after minskill1 is set and before the sums, since it fills the other nine
        // scores.
        enemycreator();
        // Integer division halves each sum and drops the remainder; for example, a player score of
        // 150 plus teammates 130, 125, 140 and 146 sums to 691, giving 345.
        allmembst = minskill1 + minskill2 + minskill3 + minskill4 + minskill5;
        allnmyst = nemskill1 + nemskill2 + nemskill3 + nemskill4 + nemskill5;
        myteamoverall = allmembst / 2;
        enemyoverall = allnmyst / 2;
        myteampower = myteamoverall;
        enemypower = enemyoverall;

        // For example, in a one-on-one type, minskill1 150 halves to 75 and nemskill1 135 halves
        // to 67, so whowillwin is 1. Equal totals also give 1.
        if (myteampower > enemypower)
        {
            whowillwin = 1;
        }

        if (enemypower > myteampower)
        {
            whowillwin = 2;
        }

        if (enemypower == myteampower)
        {
            whowillwin = 1;
        }

        // Publishes the verdict and both totals for code outside this class to read.
        gamermaster.extravaluenum4 = whowillwin;
        gamermaster.extravaluenum5 = enemypower;
        gamermaster.extravaluenum6 = myteampower;
        team1overallstat.text = string.Empty + myteamoverall;
        team2overallstat.text = string.Empty + enemyoverall;
    }

    /// <summary>
    /// Sets the match-type caption and icon, writes the final teammate and opponent labels for the
    /// current mode, and publishes all names to newsmaster.
    /// </summary>
    void pregameend()
    {
        // Both icons are hidden first, so only the icon matching this run's mode is left visible.
        rankicon.SetActive(false);
        touricon.SetActive(false);

        // For example, rankpoint 5 shows "Ranked: Gold III".
        if (rankedorteam == 1)
        {
            pregametype.text = string.Empty + gametitle + ": " + ranktitle;
            rankicon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 1)
        {
            pregametype.text = "Practice match";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 2)
        {
            pregametype.text = "Tournament match";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 3)
        {
            pregametype.text = "Practice match";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 4)
        {
            pregametype.text = "Tournament match";
            touricon.SetActive(true);
        }

        // The racing checks come after the match checks, so game type 7 replaces "match" with
        // "race" in the caption.
        if (rankedorteam == 2 && teamorsolo == 1 && gamerdata.gamepick1 == 7)
        {
            pregametype.text = "Practice race";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 2 && gamerdata.gamepick1 == 7)
        {
            pregametype.text = "Tournament race";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 3 && gamerdata.gamepick1 == 7)
        {
            pregametype.text = "Practice race";
            touricon.SetActive(true);
        }

        if (rankedorteam == 2 && teamorsolo == 4 && gamerdata.gamepick1 == 7)
        {
            pregametype.text = "Tournament race";
            touricon.SetActive(true);
        }

        // Ranked play shows the names makemyteam generated.
        if (rankedorteam == 1)
        {
            team1nick2.text = string.Empty + teamplayer2;
            team1nick3.text = string.Empty + teamplayer3;
            team1nick4.text = string.Empty + teamplayer4;
            team1nick5.text = string.Empty + teamplayer5;
            team2nick1.text = string.Empty + enemyplayer1;
            team2nick2.text = string.Empty + enemyplayer2;
            team2nick3.text = string.Empty + enemyplayer3;
            team2nick4.text = string.Empty + enemyplayer4;
            team2nick5.text = string.Empty + enemyplayer5;
        }

        // Practice mode uses the player's real roster for slots 2-5 and fresh opponent nicknames
        // prefixed with the tag from newsmaster.content15. The tag is read here before the end of
        // this method overwrites content15. The enemyplayer fields get the tag too, so published
        // names match the labels.
        if (rankedorteam == 2 && teamorsolo == 1)
        {
            enemyclantag = newsmaster.content15;
            team1nick2.text = string.Empty + gamerdata.playernick2;
            team1nick3.text = string.Empty + gamerdata.playernick3;
            team1nick4.text = string.Empty + gamerdata.playernick4;
            team1nick5.text = string.Empty + gamerdata.playernick5;
            teamplayer2 = gamerdata.playernick2;
            teamplayer3 = gamerdata.playernick3;
            teamplayer4 = gamerdata.playernick4;
            teamplayer5 = gamerdata.playernick5;
            enemyplayer1 = string.Empty + Nicknames.NickName();
            enemyplayer2 = string.Empty + Nicknames.NickName();
            enemyplayer3 = string.Empty + Nicknames.NickName();
            enemyplayer4 = string.Empty + Nicknames.NickName();
            enemyplayer5 = string.Empty + Nicknames.NickName();
            team2nick1.text = string.Empty + enemyclantag + enemyplayer1;
            team2nick2.text = string.Empty + enemyclantag + enemyplayer2;
            team2nick3.text = string.Empty + enemyclantag + enemyplayer3;
            team2nick4.text = string.Empty + enemyclantag + enemyplayer4;
            team2nick5.text = string.Empty + enemyclantag + enemyplayer5;
            enemyplayer1 = enemyclantag + enemyplayer1;
            enemyplayer2 = enemyclantag + enemyplayer2;
            enemyplayer3 = enemyclantag + enemyplayer3;
            enemyplayer4 = enemyclantag + enemyplayer4;
            enemyplayer5 = enemyclantag + enemyplayer5;
        }

        // Tournament mode (teamorsolo 2) fills names the same way as practice mode 1.
        if (rankedorteam == 2 && teamorsolo == 2)
        {
            enemyclantag = newsmaster.content15;
            team1nick2.text = string.Empty + gamerdata.playernick2;
            team1nick3.text = string.Empty + gamerdata.playernick3;
            team1nick4.text = string.Empty + gamerdata.playernick4;
            team1nick5.text = string.Empty + gamerdata.playernick5;
            teamplayer2 = gamerdata.playernick2;
            teamplayer3 = gamerdata.playernick3;
            teamplayer4 = gamerdata.playernick4;
            teamplayer5 = gamerdata.playernick5;
            enemyplayer1 = string.Empty + Nicknames.NickName();
            enemyplayer2 = string.Empty + Nicknames.NickName();
            enemyplayer3 = string.Empty + Nicknames.NickName();
            enemyplayer4 = string.Empty + Nicknames.NickName();
            enemyplayer5 = string.Empty + Nicknames.NickName();
            team2nick1.text = string.Empty + enemyclantag + enemyplayer1;
            team2nick2.text = string.Empty + enemyclantag + enemyplayer2;
            team2nick3.text = string.Empty + enemyclantag + enemyplayer3;
            team2nick4.text = string.Empty + enemyclantag + enemyplayer4;
            team2nick5.text = string.Empty + enemyclantag + enemyplayer5;
            enemyplayer1 = enemyclantag + enemyplayer1;
            enemyplayer2 = enemyclantag + enemyplayer2;
            enemyplayer3 = enemyclantag + enemyplayer3;
            enemyplayer4 = enemyclantag + enemyplayer4;
            enemyplayer5 = enemyclantag + enemyplayer5;
        }

        // The single opponent label shows one of the player's own roster names: playernick5 by
        // default, playernick4 at stages 4, 14 and 24, playernick3 at 5, 15 and 25, and
        // playernick2 at 6, 16 and 26. For example, stage 15 shows playernick3. No other name
        // label is written in this mode.
        if (rankedorteam == 2 && teamorsolo == 3)
        {
            team2nick1.text = gamerdata.playernick5;

            if (gamerdata.esportstage == 4)
            {
                team2nick1.text = gamerdata.playernick4;
            }

            if (gamerdata.esportstage == 5)
            {
                team2nick1.text = gamerdata.playernick3;
            }

            if (gamerdata.esportstage == 6)
            {
                team2nick1.text = gamerdata.playernick2;
            }

            if (gamerdata.esportstage == 14)
            {
                team2nick1.text = gamerdata.playernick4;
            }

            if (gamerdata.esportstage == 15)
            {
                team2nick1.text = gamerdata.playernick3;
            }

            if (gamerdata.esportstage == 16)
            {
                team2nick1.text = gamerdata.playernick2;
            }

            if (gamerdata.esportstage == 24)
            {
                team2nick1.text = gamerdata.playernick4;
            }

            if (gamerdata.esportstage == 25)
            {
                team2nick1.text = gamerdata.playernick3;
            }

            if (gamerdata.esportstage == 26)
            {
                team2nick1.text = gamerdata.playernick2;
            }
        }

        // Only opponent slot 1 gets a fresh tagged nickname; the other fields keep the names
        // makemyteam built.
        if (rankedorteam == 2 && teamorsolo == 4)
        {
            enemyclantag = newsmaster.content15;
            enemyplayer1 = string.Empty + Nicknames.NickName();
            team2nick1.text = string.Empty + enemyclantag + enemyplayer1;
            enemyplayer1 = enemyclantag + enemyplayer1;
        }

        // Teammates go to content11-14 and opponents to content15-19 in reverse order. In modes 3
        // and 4, teamplayer2-5 and enemyplayer2-5 still hold the names generated by makemyteam.
        newsmaster.content11 = teamplayer2;
        newsmaster.content12 = teamplayer3;
        newsmaster.content13 = teamplayer4;
        newsmaster.content14 = teamplayer5;
        newsmaster.content15 = enemyplayer5;
        newsmaster.content16 = enemyplayer4;
        newsmaster.content17 = enemyplayer3;
        newsmaster.content18 = enemyplayer2;
        newsmaster.content19 = enemyplayer1;
    }
}
