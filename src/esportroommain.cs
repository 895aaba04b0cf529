/*
 * Sets up one room of the organisation on each enable from the shared gamerdata counters. It first
 * hides the room's desks, gamers, sliders, manager and genre props, then copies four gamerdata
 * fields chosen by roomnumber into private fields. From those, loadroom turns back on a desk
 * layout, a genre prop set and a controller sound, and adds gamers and the manager only when the
 * right counts allow it. The values are read only in OnEnable, so later changes in gamerdata show
 * only after the object is disabled and enabled again.
 */
using UnityEngine;

public class esportroommain : MonoBehaviour {
    /// <summary>
    /// Selects which set of gamerdata fields this room reads, from 1 to 5; any other value leaves
    /// all four values at 0, so nothing is turned back on.
    /// </summary>
    public int roomnumber;
    public GameObject desk1;
    public GameObject desk2;
    public GameObject desk3;
    public GameObject desk4;
    public GameObject desk5;
    public GameObject chargamer1;
    public GameObject chargamer2;
    public GameObject chargamer3;
    public GameObject chargamer4;
    public GameObject chargamer5;
    public GameObject gamerslider1;
    public GameObject gamerslider2;
    public GameObject gamerslider3;
    public GameObject gamerslider4;
    public GameObject gamerslider5;
    public GameObject mobastuff;
    public GameObject fpsstuff;
    public GameObject cardsstuff;
    public GameObject rtsstuff;
    public GameObject fightingstuff;
    public GameObject mmostuff;
    public GameObject racingstuff;
    public GameObject sportsstuff;
    public GameObject managerchar;
    public GameObject controller1sound;
    public GameObject controller2sound;
    public GameObject controller3sound;
    public GameObject controller4sound;
    /// <summary>
    /// Genre code from 1 to 8 that picks the desk layout, prop set and sound; 0 or any other value
    /// leaves the room empty.
    /// </summary>
    private int esporttyp;
    private int managertyp;
    private int teamstage;
    /// <summary>
    /// Read from the same counters that managerwalker.newday lowers by one each day; while it is
    /// above 0, gamers and the manager stay hidden.
    /// </summary>
    private int tourdays;
    void OnEnable() {
        // The reset must come first, because loadroom only switches objects on and would otherwise
        // leave objects from an earlier state visible.
        roomstuffload();
        loadteamnumbers();
    }
    private void loadteamnumbers() {
        // Cleared on each call so an unmatched roomnumber cannot keep values from an earlier
        // enable.
        esporttyp = 0; managertyp = 0; teamstage = 0; tourdays = 0;
        if (roomnumber == 1) { tourdays = gamerdata.custombadges; }
        if (roomnumber == 2) { tourdays = gamerdata.chatbot; }
        if (roomnumber == 3) { tourdays = gamerdata.moderator; }
        if (roomnumber == 4) { tourdays = gamerdata.streamshowads; }
        if (roomnumber == 5) { tourdays = gamerdata.streamsubads; }
        
        if (roomnumber == 1) { teamstage = gamerdata.rankpoint; }
        if (roomnumber == 2) { teamstage = gamerdata.rankonegamer; }
        if (roomnumber == 3) { teamstage = gamerdata.drinkbills; }
        if (roomnumber == 4) { teamstage = gamerdata.foodbills; }
        if (roomnumber == 5) { teamstage = gamerdata.streamviews; }
        
        if (roomnumber == 1) { esporttyp = gamerdata.streamfollowers; }
        if (roomnumber == 2) { esporttyp = gamerdata.streamsubs; }
        if (roomnumber == 3) { esporttyp = gamerdata.gamesowned; }
        if (roomnumber == 4) { esporttyp = gamerdata.neutralowned; }
        if (roomnumber == 5) { esporttyp = gamerdata.neutralrank1; }
        
        if (roomnumber == 1) { managertyp = gamerdata.charismapt; }
        if (roomnumber == 2) { managertyp = gamerdata.intelligencept; }
        if (roomnumber == 3) { managertyp = gamerdata.researchpt; }
        if (roomnumber == 4) { managertyp = gamerdata.luckpt; }
        if (roomnumber == 5) { managertyp = gamerdata.personality; }
        
        loadroom();
    }
    private void loadroom() {
        // Codes 1, 2 and 6 use five desks, codes 3, 4, 5 and 7 use one, and code 8 uses three. For
        // example, code 8 turns on desks 1 to 3, the sports props and controller2sound.
        if (esporttyp == 1) { teamdesk(); mobastuff.SetActive(true); controller1sound.SetActive(true); }
        if (esporttyp == 2) { teamdesk(); fpsstuff.SetActive(true); controller1sound.SetActive(true); }
        if (esporttyp == 3) { solodesk(); cardsstuff.SetActive(true); controller1sound.SetActive(true); }
        if (esporttyp == 4) { solodesk(); rtsstuff.SetActive(true); controller1sound.SetActive(true); }
        if (esporttyp == 5) { solodesk(); fightingstuff.SetActive(true); controller4sound.SetActive(true); }
        if (esporttyp == 6) { teamdesk(); mmostuff.SetActive(true); controller1sound.SetActive(true); }
        if (esporttyp == 7) { solodesk(); racingstuff.SetActive(true); controller3sound.SetActive(true); }
        if (esporttyp == 8) { triodesk(); sportsstuff.SetActive(true); controller2sound.SetActive(true); }
        
        // Each genre gets as many gamers and sliders as it has desks. For example, in room 2 with
        // streamsubs 3, rankonegamer 1 and chatbot 0, the room shows desk1, the card props,
        // controller1sound, chargamer1 and gamerslider1.
        if (esporttyp == 1 && teamstage > 0 && tourdays == 0) { teamchargamer(); }
        if (esporttyp == 2 && teamstage > 0 && tourdays == 0) { teamchargamer(); }
        if (esporttyp == 3 && teamstage > 0 && tourdays == 0) { solochargamer(); }
        if (esporttyp == 4 && teamstage > 0 && tourdays == 0) { solochargamer(); }
        if (esporttyp == 5 && teamstage > 0 && tourdays == 0) { solochargamer(); }
        if (esporttyp == 6 && teamstage > 0 && tourdays == 0) { teamchargamer(); }
        if (esporttyp == 7 && teamstage > 0 && tourdays == 0) { solochargamer(); }
        if (esporttyp == 8 && teamstage > 0 && tourdays == 0) { triochargamer(); }
        
        // The manager does not depend on the genre, so it can appear in a room with no desks.
        if (managertyp > 0 && tourdays == 0) { managerchar.SetActive(true); }
    }
    /// <summary>
    /// The layouts nest: the trio layout adds desks 2 and 3 to the solo one, and the team layout
    /// adds 4 and 5.
    /// </summary>
    private void solodesk() { desk1.SetActive(true); }
    private void triodesk() { desk1.SetActive(true); desk2.SetActive(true); desk3.SetActive(true); }
    private void teamdesk() { desk1.SetActive(true); desk2.SetActive(true); desk3.SetActive(true); desk4.SetActive(true); desk5.SetActive(true); }
    private void solochargamer() { chargamer1.SetActive(true); gamerslider1.SetActive(true); }
    private void triochargamer() { chargamer1.SetActive(true); chargamer2.SetActive(true); chargamer3.SetActive(true); gamerslider1.SetActive(true); gamerslider2.SetActive(true); gamerslider3.SetActive(true); }
    private void teamchargamer() { chargamer1.SetActive(true); chargamer2.SetActive(true); chargamer3.SetActive(true); chargamer4.SetActive(true); chargamer5.SetActive(true); gamerslider1.SetActive(true); gamerslider2.SetActive(true); gamerslider3.SetActive(true); gamerslider4.SetActive(true); gamerslider5.SetActive(true); }
    private void roomstuffload() {
        desk1.SetActive(false); desk2.SetActive(false); desk3.SetActive(false); desk4.SetActive(false); desk5.SetActive(false);
        chargamer1.SetActive(false); chargamer2.SetActive(false); chargamer3.SetActive(false); chargamer4.SetActive(false); chargamer5.SetActive(false);
        gamerslider1.SetActive(false); gamerslider2.SetActive(false); gamerslider3.SetActive(false); gamerslider4.SetActive(false); gamerslider5.SetActive(false);
        managerchar.SetActive(false); mobastuff.SetActive(false); fpsstuff.SetActive(false); cardsstuff.SetActive(false); rtsstuff.SetActive(false); fightingstuff.SetActive(false);
        mmostuff.SetActive(false); racingstuff.SetActive(false); sportsstuff.SetActive(false);
    }
}
