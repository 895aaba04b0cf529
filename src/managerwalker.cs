using UnityEngine;

/// <summary>
/// The organisation's day, as daywalker and gamermaster run the career's. A day passes every
/// daylength seconds of game time, so the speed buttons (Time.timeScale) speed it up or pause it.
/// Each day the running counts fall by one: the player's and the staff's task (gear13, gear14), the
/// media production (gear15), the factory order (computer2) and the tournament trips of rooms 1-5.
/// A task that ends while its code is set shows its completetaskbtn; a trip that ends shows that
/// room's opentourresult. It also shows the news that the organisation's scripts raise, and runs
/// the weekly cycle of billsdays as gamermaster.finances runs the career's: pay day at 3, the bills
/// announced at 2 and paid at 1.
/// </summary>
public class managerwalker : MonoBehaviour {
    public GameObject newsmessage;
    public GameObject reloadbuildings;
    public GameObject reloadroomui;
    public GameObject completetask1;
    public GameObject completetask2;
    public GameObject completetask3;
    public GameObject completetask4;
    public GameObject tourresult1;
    public GameObject tourresult2;
    public GameObject tourresult3;
    public GameObject tourresult4;
    public GameObject tourresult5;
    float daylength = 3f;
    float daytime;

    void Start () {
    }
    void Update () {
        if (gamermaster.gametrigger == 55) {
            newsmessage.SetActive(true);
            gamermaster.gametrigger = 0;
        }
        // The starting perk is chosen: the welcome news.
        if (gamermaster.storytrigger == 2) {
            gamermaster.incomingnews = 51;
            newsmessage.SetActive(true);
            gamermaster.storytrigger = 0;
        }
        // A room changed (22) or a team left for a tournament (23), or expandbtn built a room
        // (gametrigger 22): the room views read it again.
        if (gamermaster.storytrigger == 22 || gamermaster.storytrigger == 23 || gamermaster.gametrigger == 22) {
            reloadbuildings.SetActive(false);
            reloadbuildings.SetActive(true);
            reloadroomui.SetActive(false);
            reloadroomui.SetActive(true);
            gamermaster.storytrigger = 0;
            gamermaster.gametrigger = 0;
        }

        daytime += Time.deltaTime;
        if (daytime >= daylength) {
            daytime -= daylength;
            newday();
        }
    }

    void newday () {
        gamerdata.days += 1;
        gamerdata.gear13 = countdown(gamerdata.gear13, gamerdata.review, completetask1);
        gamerdata.gear14 = countdown(gamerdata.gear14, gamerdata.walkthrough, completetask2);
        gamerdata.gear15 = countdown(gamerdata.gear15, gamerdata.speedrun, completetask3);
        gamerdata.computer2 = countdown(gamerdata.computer2, gamerdata.tipstricks, completetask4);
        gamerdata.custombadges = countdown(gamerdata.custombadges, 1, tourresult1);
        gamerdata.chatbot = countdown(gamerdata.chatbot, 1, tourresult2);
        gamerdata.moderator = countdown(gamerdata.moderator, 1, tourresult3);
        gamerdata.streamshowads = countdown(gamerdata.streamshowads, 1, tourresult4);
        gamerdata.streamsubads = countdown(gamerdata.streamsubads, 1, tourresult5);
        finances();
    }

    void finances () {
        gamerdata.billsdays -= 1;
        // Pay day: the tournament prizes kept in revenueincome reach the account.
        if (gamerdata.billsdays == 3 && gamerdata.revenueincome > 0) {
            gamerdata.credits += gamerdata.revenueincome;
            newsmaster.content = "" + gamerdata.revenueincome;
            gamerdata.revenueincome = 0;
            gamermaster.incomingnews = 54;
            newsmessage.SetActive(true);
        }
        if (gamerdata.billsdays == 2) {
            gamermaster.incomingnews = 52;
            newsmessage.SetActive(true);
        }
        // The weekly costs are the salaries of the rooms that hold a team or player, paid
        // whatever the balance.
        if (gamerdata.billsdays == 1) {
            int salaries = 0;
            if (gamerdata.rankpoint > 0) {salaries += gamerdata.neutralrank3;}
            if (gamerdata.rankonegamer > 0) {salaries += gamerdata.neutralrank4;}
            if (gamerdata.drinkbills > 0) {salaries += gamerdata.neutralrank5;}
            if (gamerdata.foodbills > 0) {salaries += gamerdata.neutralrank6;}
            if (gamerdata.streamviews > 0) {salaries += gamerdata.neutralrank7;}
            gamerdata.credits -= salaries;
            newsmaster.content = "" + salaries;
            gamermaster.incomingnews = 53;
            newsmessage.SetActive(true);
            gamerdata.billsdays = 8;
        }
    }

    /// <summary>
    /// One day off a count over 0. When it reaches 0 while its code is set, the button shows.
    /// </summary>
    int countdown (int days, int code, GameObject done) {
        if (days > 0) {
            days -= 1;
            if (days == 0 && code > 0) {
                done.SetActive(true);
            }
        }
        return days;
    }
}
