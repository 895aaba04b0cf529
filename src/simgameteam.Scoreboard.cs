/*
 * Updates the match display. It clamps both sides' hp and writes them as fill ratios into slider
 * bars, and it rolls race position changes each lap. It shows the position along with the names at
 * the front and back of the field, and it prints the goal scores. The bar methods correct the hp
 * fields they read, so calling them also changes the stored values. The race methods share
 * rollstartpos, where 1 is first place and 10 is last.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;
public partial class simgameteam : MonoBehaviour
{
    /// <summary>
    /// Negative hp is raised to 0 before dividing, so a bar never goes below empty; each side is
    /// divided by its own maximum.
    /// </summary>
    void okhealthbars()
    {
        if (enemyhpvalue < 0) { enemyhpvalue = 0; }
        if (myhpvalue < 0) { myhpvalue = 0; }
        mycurhp = myhpvalue/myhpmax;
        myhpbar.GetComponent<UISlider>().value = mycurhp;
        enemycurhp = enemyhpvalue / enemyhpmax;
        enemyhpbar.GetComponent<UISlider>().value = enemycurhp;
    }
    /// <summary>
    /// Uses the same hp fields as okhealthbars but against the unit maximums. It also caps each
    /// value at that maximum, so with a positive maximum the ratio stays between 0 and 1.
    /// </summary>
    void okunitbars()
    {
        if (enemyhpvalue < 0) { enemyhpvalue = 0; }
        if (myhpvalue < 0) { myhpvalue = 0; }

        if (myhpvalue > myunitmax) { myhpvalue = myunitmax; }
        if (enemyhpvalue > enemyunitmax) { enemyhpvalue = enemyunitmax; }

        mycurhp = myhpvalue / myunitmax;
        myunitbar.GetComponent<UISlider>().value = mycurhp;
        enemycurhp = enemyhpvalue / enemyunitmax;
        enemyunitbar.GetComponent<UISlider>().value = enemycurhp;
    }
    /// <summary>
    /// Moves rollstartpos by the player's rank (spelare1rankb 0 to 4) and by how team1rundor
    /// compares with team2rundor; a lower value is a better place. For example, rank 4 while ahead
    /// moves from 8th to 3rd. Ranks 0 and 1 lose a place when ahead or behind, but when level every
    /// rank gains at least one. A rank outside 0 to 4 changes nothing.
    /// </summary>
    void racechanges()
    {

         if (spelare1rankb == 4 && team1rundor > team2rundor) { rollstartpos = rollstartpos - 5; }
         if (spelare1rankb == 3 && team1rundor > team2rundor) { rollstartpos = rollstartpos - 4; }
         if (spelare1rankb == 2 && team1rundor > team2rundor) { rollstartpos = rollstartpos - 3; }
         if (spelare1rankb == 1 && team1rundor > team2rundor) { rollstartpos = rollstartpos + 1; }
         if (spelare1rankb == 0 && team1rundor > team2rundor) { rollstartpos = rollstartpos + 1; }

         if (spelare1rankb == 4 && team1rundor < team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 3 && team1rundor < team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 2 && team1rundor < team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 1 && team1rundor < team2rundor) { rollstartpos = rollstartpos + 1; }
         if (spelare1rankb == 0 && team1rundor < team2rundor) { rollstartpos = rollstartpos + 1; }

         if (spelare1rankb == 4 && team1rundor == team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 3 && team1rundor == team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 2 && team1rundor == team2rundor) { rollstartpos = rollstartpos - 2; }
         if (spelare1rankb == 1 && team1rundor == team2rundor) { rollstartpos = rollstartpos - 1; }
         if (spelare1rankb == 0 && team1rundor == team2rundor) { rollstartpos = rollstartpos - 1; }
    }
    /// <summary>
    /// Called per lap. racelaps picks racevalue, and a smaller racevalue narrows the random range,
    /// so a roll of 1, which triggers racechanges, becomes more likely later in the race. A lap
    /// outside 1 to 15 keeps the previous racevalue.
    /// </summary>
    void racelog()
    {
           // Create RACE
                if (racelaps == 1) { racevalue = 20; }
                if (racelaps == 2) { racevalue = 19; }
                if (racelaps == 3) { racevalue = 18; }
                if (racelaps == 4) { racevalue = 17; }
                if (racelaps == 5) { racevalue = 15; }
                if (racelaps == 6) { racevalue = 14; }
                if (racelaps == 7) { racevalue = 12; }
                if (racelaps == 8) { racevalue = 10; }
                if (racelaps == 9) { racevalue = 9; }
                if (racelaps == 10) { racevalue = 8; }
                if (racelaps == 11) { racevalue = 7; }
                if (racelaps == 12) { racevalue = 6; }
                if (racelaps == 13) { racevalue = 4; }
                if (racelaps == 14) { racevalue = 3; }
                if (racelaps == 15) { racevalue = 3; }
                
                 overtaken = Random.Range(1,racevalue);

                 if (overtaken == 1)
                {
                    racechanges();
                }


                // Bounds the position after any change; anything above 9 becomes 10, so the value
                // ends between 1 and 10.
                if (rollstartpos < 1) { rollstartpos = 1; }
                if (rollstartpos > 9) { rollstartpos = 10; }

                // Each place sets its label and the names shown as leader and as last. At 1st the
                // player's own nickname leads, at 10th it is last, and the other names come from
                // newsmaster's content fields.
                if (rollstartpos == 1)
                {
                    yourpos = "1st";
                    firstrace = gamerdata.nickname;
                    lastrace = newsmaster.content11;
                }
                if (rollstartpos == 2)
                {
                    yourpos = "2nd";
                    firstrace = newsmaster.content15;
                    lastrace = newsmaster.content12;
                }
                if (rollstartpos == 3)
                {
                    yourpos = "3rd";
                    firstrace = newsmaster.content16;
                    lastrace = newsmaster.content13;
                }
                if (rollstartpos == 4)
                {
                    yourpos = "4th";
                    firstrace = newsmaster.content17;
                    lastrace = newsmaster.content14;
                }
                if (rollstartpos == 5)
                {
                    yourpos = "5th";
                    firstrace = newsmaster.content18;
                    lastrace = newsmaster.content15;
                }
                if (rollstartpos == 6)
                {
                    yourpos = "6th";
                    firstrace = newsmaster.content19;
                    lastrace = newsmaster.content16;
                }
                if (rollstartpos == 7)
                {
                    yourpos = "7th";
                    firstrace = newsmaster.content15;
                    lastrace = newsmaster.content17;
                }
                if (rollstartpos == 8)
                {
                    yourpos = "8th";
                    firstrace = newsmaster.content11;
                    lastrace = newsmaster.content18;
                }
                if (rollstartpos == 9)
                {
                    yourpos = "9th";
                    lastrace = newsmaster.content12;
                    firstrace = newsmaster.content15;
                }
                if (rollstartpos == 10)
                {
                    yourpos = "10th";
                    lastrace = gamerdata.nickname;
                    firstrace = newsmaster.content11;
                }
         // The lap counter is shown against a fixed 15 laps, matching the last entry in the
         // racevalue table.
         laps.text = racelaps +"/15";
         firstplace.text = firstrace;
         lastplace.text = lastrace;
         yourposition.text = yourpos;

    }
    /// <summary>
    /// Concatenating with an empty string turns each score into its text form.
    /// </summary>
    void okgoaltext()
    {
        lag1goal.text = goalscore1 + "" + string.Empty;
        lag2goal.text = goalscore2 + "" + string.Empty;
    }
}
