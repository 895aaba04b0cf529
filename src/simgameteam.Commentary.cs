/*
 * Writes a line of commentary on the player's form and turns on matching highlight objects, or
 * refills stored match lines. commentroll picks one of four paths, teamgametype picks a genre from
 * 1 to 8 that sets the wording, and spelare1rankb picks a rank from 0, worst, to 4, best. Paths 1
 * to 3 set eventtext.text. Path 3 also reads stagemaster's mentality, playstyle and focus, and on
 * ranks 1 and 0 in genres 7 and 8 it raises rollstartpos before calling racelog, or goalscore2
 * before calling okgoaltext. Path 4 shows nothing and only fills dominatecomment, winnercomment,
 * their 2 variants and halftime from random picks.
 */
using System;
using UnityEngine;
public partial class simgameteam : MonoBehaviour
{
    /// <summary>
    /// commentsevent takes no parameters and returns nothing, so all its input comes from fields
    /// set before the call: commentroll, teamgametype and spelare1rankb, plus stagemaster and
    /// gamerdata.nickname for path 3. Every choice is a run of plain if statements rather than
    /// else-if chains, so each test is evaluated in turn. A value that matches no test does
    /// nothing: a commentroll outside 1 to 4 leaves the text, the objects and the stored lines
    /// exactly as they were.
    /// </summary>
    private void commentsevent()
	{
		// teamwording chooses the wording for roll 1 only. It is 1 for genres 1, 2, 6 and 8, where the
		// lines are about your team, and 0 for genres 3, 4, 5 and 7, where the lines are about
		// yourself. It starts at 0, so a teamgametype outside 1 to 8 falls back to the solo
		// wording.
		int teamwording = 0;
		// Rolls 3 and 4 have their own per-genre blocks, so a new genre number added to this chain
		// only changes roll 1. Roll 3 would show an empty line for that genre, because it clears
		// eventtext before its genre tests. Roll 4 would leave all five stored strings holding
		// their old values.
		if (teamgametype == 1)
		{
			teamwording = 1;
		}
		if (teamgametype == 2)
		{
			teamwording = 1;
		}
		if (teamgametype == 3)
		{
			teamwording = 0;
		}
		if (teamgametype == 4)
		{
			teamwording = 0;
		}
		if (teamgametype == 5)
		{
			teamwording = 0;
		}
		if (teamgametype == 6)
		{
			teamwording = 1;
		}
		if (teamgametype == 7)
		{
			teamwording = 0;
		}
		if (teamgametype == 8)
		{
			teamwording = 1;
		}
		// The rank ladders in rolls 1 and 2 show amazingbg for rank 4, winbg for rank 3, nothing
		// for rank 2 and losbg for ranks 1 and 0. None of these blocks calls another method or
		// assigns spelare1rankb, so for a rank from 0 to 4 exactly one block runs. A rank outside
		// 0 to 4 matches none, and because roll 1 does not clear eventtext first, the previous
		// line stays on screen.
		if (teamwording == 1 && commentroll == 1)
		{
			if (spelare1rankb == 4)
			{
				eventtext.text = "You play amazing, your team loves you";
				// This method passes only true to SetActive, so a background shown here is still
				// active when the method returns. For example, a later call at rank 0 turns on
				// losbg without touching amazingbg, and both stay active until something outside
				// this method changes them.
				amazingbg.SetActive(true);
			}
			if (spelare1rankb == 3)
			{
				eventtext.text = "You seem confident and your team rally behind you";
				// Rank 3 uses winbg in rolls 1 and 2. The tactic comments in roll 3 use amazingbg
				// for both ranks 3 and 4, so a rank 3 player sees a different background depending
				// on which roll was chosen.
				winbg.SetActive(true);
			}
			if (spelare1rankb == 2)
			{
				// Rank 2 is the neutral step: the text changes but no object is activated, so any
				// background left active by an earlier call stays as it was.
				eventtext.text = "Your team is trusting you more now";
			}
			if (spelare1rankb == 1)
			{
				eventtext.text = "Your team is complaining on your poor decisions";
				// Ranks 1 and 0 both activate losbg and differ only in their wording.
				losbg.SetActive(true);
			}
			if (spelare1rankb == 0)
			{
				eventtext.text = "You are playing so bad your team is angry";
				losbg.SetActive(true);
			}
		}
		// This is the same five-rank ladder as above, in first-person wording. teamwording is only ever 0
		// or 1, so exactly one of the two roll-1 blocks can run in a call.
		if (teamwording == 0 && commentroll == 1)
		{
			// For each rank, the solo ladder activates the same object as the team ladder above
			// it. Changing a rank's background means editing both roll-1 blocks and the matching
			// step in roll 2, or the three ladders will react differently to the same rank.
			if (spelare1rankb == 4)
			{
				eventtext.text = "You play amazing, and you feel great";
				amazingbg.SetActive(true);
			}
			if (spelare1rankb == 3)
			{
				eventtext.text = "You are confident in your abilitys";
				winbg.SetActive(true);
			}
			if (spelare1rankb == 2)
			{
				eventtext.text = "You are beginning to trust your instinct";
			}
			if (spelare1rankb == 1)
			{
				eventtext.text = "You make poor decisions and it just feels bad";
				losbg.SetActive(true);
			}
			if (spelare1rankb == 0)
			{
				eventtext.text = "You play so bad you get angry with yourself";
				losbg.SetActive(true);
			}
		}
		// Roll 2 does not look at teamgametype or teamwording. Every genre gets the same five lines,
		// picked by rank alone, with the same backgrounds as roll 1.
		if (commentroll == 2)
		{
			// Rolls 1 and 2 address the player as "you" and never read gamerdata. Every tactic
			// comment in roll 3 instead puts gamerdata.nickname into the line and speaks in the
			// third person.
			if (spelare1rankb == 4)
			{
				eventtext.text = "Wow, you are dominating right now";
				amazingbg.SetActive(true);
			}
			if (spelare1rankb == 3)
			{
				eventtext.text = "You are playing good at the moment";
				winbg.SetActive(true);
			}
			if (spelare1rankb == 2)
			{
				eventtext.text = "You are playing decent at the moment";
			}
			if (spelare1rankb == 1)
			{
				eventtext.text = "You are playing bad at the moment";
				losbg.SetActive(true);
			}
			if (spelare1rankb == 0)
			{
				// As in roll 1, a spelare1rankb outside 0 to 4 leaves eventtext untouched here, so
				// the previous line stays visible.
				eventtext.text = "Hmm, you just made a huge big mistake";
				losbg.SetActive(true);
			}
		}
		if (commentroll == 3)
		{
			// With int arguments Random.Range excludes the upper bound, so tacticroll is 1, 2 or 3, each
			// about one time in three. 1 comments on mentality, 2 on playstyle and 3 on focus.
			// Raising the bound to add a fourth setting needs a matching if (tacticroll == 4) block, or
			// that roll shows an empty line.
			int tacticroll = UnityEngine.Random.Range(1, 4);
			// Tactic 1 comments on stagemaster.mentality. Its 1f branch holds the risky-play lines
			// and its 0f branch the safe-play lines, and mentalitysuccess and mentalityfailure are
			// the objects it can switch on.
			if (tacticroll == 1)
			{
				// Clearing first means the player sees an empty line, not the previous commentary,
				// when no block below matches. That happens when teamgametype is outside 1 to 8,
				// mentality is neither exactly 1f nor exactly 0f, or the rank is outside 0 to 4.
				// Rolls 1 and 2 do no such reset.
				eventtext.text = string.Empty;
				// Each genre block tests teamgametype once, then the setting, then the rank. That
				// gives 8 × 2 × 5 = 80 slots for this tactic alone, but genres 1 to 6 and 8 repeat
				// the same ten texts, so genre 7 is the only one with wording of its own here.
				if (teamgametype == 1)
				{
					// This is an exact float comparison. A stored value such as 0.5f matches
					// neither the 1f branch nor the 0f branch and leaves the empty line set just
					// above.
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							// In every tactic comment, ranks 4 and 3 turn on the tactic's success
							// object together with amazingbg, and ranks 1 and 0 turn on its
							// failure object together with losbg. Rank 2 changes only the text.
							// Which success or failure object appears shows which tactic was
							// rolled.
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					// The safe branch activates the same objects per rank as the risky branch, so
					// the setting changes only the wording here, not what appears on screen.
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 2 repeats genre 1's mentality lines and objects word for word, and so do
				// genres 3 to 6 and 8. A wording change meant for all of them has to be made in
				// each of those seven blocks.
				if (teamgametype == 2)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 3's mentality lines are the shared set. It differs from genre 1 only in
				// the later tactics: its rank 4 advanced playstyle line says "moves", and its
				// focus lines speak of a single "move".
				if (teamgametype == 3)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Like genres 1 to 6, genre 4's mentality block changes only the text and the
				// objects. In roll 3, only genres 7 and 8 also change other fields.
				if (teamgametype == 4)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 5 uses the shared mentality lines. Its own combo wording appears only in
				// the playstyle and focus tactics and in roll 4.
				if (teamgametype == 5)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 6 uses the shared wording in all three tactics, and its focus lines match
				// genre 2's exactly.
				if (teamgametype == 6)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 7 uses "driving" in place of "playing" in most of its lines. On ranks 1
				// and 0, in both settings, it also moves rollstartpos and calls racelog, in
				// addition to setting the text and objects. Ranks 4 to 2 change only the text and
				// objects.
				if (teamgametype == 7)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky driving by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is driving abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is driving way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							// rollstartpos is increased before racelog is called, so racelog runs
							// with the new value: a rollstartpos of 3 becomes 8 first. Swapping
							// the two lines would make racelog see the old value.
							rollstartpos += 5;
							racelog();
						}
						// When the rank-1 block has run, this test is evaluated only after racelog
						// returns, so it reads spelare1rankb as it stands at that point.
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky driving by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
					// Safe-driving failures add the same 5 as risky ones, so in genre 7's
					// mentality comments the setting changes only the wording, not the effect on
					// rollstartpos.
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is driving very safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is driving abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
				}
				// Genre 8 uses the shared wording. On ranks 1 and 0 it also raises goalscore2 by
				// one and calls okgoaltext, after setting the text and objects.
				if (teamgametype == 8)
				{
					if (stagemaster.mentality == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Amazing creative risky plays by " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " just made a risky move with great success";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too risky";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is playing way too risky and got punished for it";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							// goalscore2 is incremented before okgoaltext is called, so that call
							// sees the new count: 1 becomes 2 first. Each failing tactic comment
							// in genre 8 adds exactly one, whichever tactic was rolled.
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = "Embarrassing headless risky plays by " + gamerdata.nickname;
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
					// As in genre 7, a safe-setting failure has the same effect as a risky one:
					// goalscore2 goes up by one and okgoaltext is called.
					if (stagemaster.mentality == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is playing it safe, rock solid strategy so far";
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Safety first is really working for " + gamerdata.nickname;
							mentalitysuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too passive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " waited way too long before making a move";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " dont do to anything and is appearing very hesitant";
							mentalityfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
				}
			}
			// Tactic 2 comments on stagemaster.playstyle. The 1f branch holds the advanced-skill
			// lines and the 0f branch the simple-play lines.
			if (tacticroll == 2)
			{
				// This is the same reset as in tactic 1. An unknown genre, a playstyle other than
				// exactly 1f or 0f, or a rank outside 0 to 4 all leave the line empty.
				eventtext.text = string.Empty;
				if (teamgametype == 1)
				{
					// Playstyle comments use playstylesuccess and playstylefailure in place of the
					// mentality objects. amazingbg and losbg follow the same ranks as in tactic 1.
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced skills";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 2's playstyle lines match genre 1's exactly, as do those of genres 4, 6
				// and 8. Changing the shared set means editing all five blocks.
				if (teamgametype == 2)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced skills";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 3 differs from the shared playstyle set only in its rank 4 advanced line,
				// which says "moves" instead of "skills".
				if (teamgametype == 3)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced moves";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 4 uses the shared playstyle set. Its army and base wording appears only in
				// roll 4.
				if (teamgametype == 4)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced skills";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 5 uses combo wording in advanced ranks 4, 3 and 0. Its simple-play lines
				// are the shared ones.
				if (teamgametype == 5)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced combos";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced combo perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that combo off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 6 uses the shared playstyle set and, like every genre except 7 and 8,
				// changes nothing beyond the text and objects on ranks 1 and 0.
				if (teamgametype == 6)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced skills";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 7 uses driving and race wording in several playstyle lines. Again, on
				// ranks 1 and 0 in both settings, it adds 5 to rollstartpos and then calls
				// racelog.
				if (teamgametype == 7)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced driving";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to drive too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							// A failing playstyle comment in genre 7 moves rollstartpos by the
							// same 5 as a failing mentality comment. From 10, either tactic leaves
							// it at 15 before racelog runs.
							rollstartpos += 5;
							racelog();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
					// The simple branch of genre 7 adds 5 and calls racelog on ranks 1 and 0 too,
					// so a failure under either playstyle setting has the same effect on
					// rollstartpos.
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this race look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is driving abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
				}
				// Genre 8's playstyle lines are the shared set. On ranks 1 and 0 in both settings,
				// goalscore2 is incremented and then okgoaltext is called.
				if (teamgametype == 8)
				{
					if (stagemaster.playstyle == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " is really showing off amazingly advanced skills";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " executed an advanced move perfectly";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is trying abit too hard";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is really attempting to play too advanced";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " did not have enough skill to pull that move off";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
					if (stagemaster.playstyle == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = gamerdata.nickname + " simple playstyle is making this game look easy";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " makes almost no mistakes";
							playstylesuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too simple to make it work";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is too simple to read for any opponent";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is literally an open book";
							playstylefailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
				}
			}
			// Tactic 3 comments on stagemaster.focus. The 1f branch holds the offensive lines and
			// the 0f branch the defensive ones, and focussuccess and focusfailure are its objects.
			if (tacticroll == 3)
			{
				// This is the same reset as in the other two tactics, so a focus value other than
				// exactly 1f or 0f ends on an empty line.
				eventtext.text = string.Empty;
				if (teamgametype == 1)
				{
					// The exact 1f test means an in-between focus value never reaches either
					// branch. Only the empty line set above remains, and no object is activated.
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							// Genre 1's rank-0 offensive line says "feeder". Genres 2 to 6 and 8
							// say "noob" in that slot, and genre 7 says "drunk".
							eventtext.text = gamerdata.nickname + " is called feeder, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 2's focus lines match genre 1's except for the rank-0 offensive word.
				if (teamgametype == 2)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 3 speaks of a single "move" at rank 4 in both branches, and genre 4's
				// focus block repeats genre 3's word for word.
				if (teamgametype == 3)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				if (teamgametype == 4)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 5 uses "combo" at ranks 4 and 3 of the defensive branch and at rank 4 of
				// the offensive branch. Its other focus lines are the shared ones.
				if (teamgametype == 5)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive combo by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive combo by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive combo by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 6's focus lines repeat genre 2's exactly, including "noob" at rank 0 in
				// the offensive branch.
				if (teamgametype == 6)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive plays by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive move by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
						}
					}
				}
				// Genre 7's focus comments use driving wording and "threat" at rank 3 offensive.
				// They change rollstartpos and call racelog on ranks 1 and 0 in both branches.
				if (teamgametype == 7)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive driving by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant threat";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							// In the offensive branch, both failing ranks add 5 before racelog,
							// the same step the other genre 7 tactics use.
							rollstartpos += 5;
							racelog();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called drunk, headless offensive driving";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive driving by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive driving by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is driving abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							// In the defensive branch, rank 1 adds 3 and rank 0 adds 5. Starting
							// from 10, a rank-1 result leaves rollstartpos at 13 and a rank-0
							// result at 15. This is the only step in the method other than 5.
							rollstartpos += 3;
							racelog();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to drive at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							rollstartpos += 5;
							racelog();
						}
					}
				}
				// Genre 8's focus lines use short forms such as "Fantastic offensive by" and
				// "Solid defensive by". Ranks 1 and 0 add one to goalscore2 and then call
				// okgoaltext.
				if (teamgametype == 8)
				{
					if (stagemaster.focus == 1f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Fantastic offensive by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = gamerdata.nickname + " looks like a constant danger";
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is abit to offensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " can not handle to be this offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " is called noob, headless offensive";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
					if (stagemaster.focus == 0f)
					{
						if (spelare1rankb == 4)
						{
							eventtext.text = "Incredible defensive by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 3)
						{
							eventtext.text = "Solid defensive by " + gamerdata.nickname;
							focussuccess.SetActive(true);
							amazingbg.SetActive(true);
						}
						if (spelare1rankb == 2)
						{
							eventtext.text = gamerdata.nickname + " is playing abit too defensive";
						}
						if (spelare1rankb == 1)
						{
							eventtext.text = gamerdata.nickname + " is way too defensive too make an impact";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							// Defensive failures add one to goalscore2, the same as offensive
							// ones, so each genre 8 failure in any tactic adds exactly one per
							// call.
							goalscore2++;
							okgoaltext();
						}
						if (spelare1rankb == 0)
						{
							eventtext.text = gamerdata.nickname + " does not seem to want to attack at all";
							focusfailure.SetActive(true);
							losbg.SetActive(true);
							goalscore2++;
							okgoaltext();
						}
					}
				}
			}
		}
		// Roll 4 sets no text and activates no object. It only replaces five stored strings. Each
		// genre makes four separate draws, plus one for halftime. A teamgametype outside 1 to 8
		// leaves all five strings with whatever they held before.
		if (commentroll == 4)
		{
			if (teamgametype == 1)
			{
				// Range(1, 8) yields 1 to 7, so each of the seven big-win lines has about a
				// one-in-seven chance, roughly 14.3 percent. Adding an eighth line means raising
				// the bound to 9 and adding a matching if, or the new line is never drawn.
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "You help win a major teamfight";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "You helped to wipe the other team";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "You secured a major objective";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "You crushed the other team";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "You helped to secure a major objective";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "You helped to win an important 5v5 teamfight";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "You dominated in a teamfight";
				}
				// Range(1, 21) yields 1 to 20, so each line here has a five percent chance. Every
				// value from 1 to 20 has a block, so winnercomment is always replaced for genre 1.
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "You helped to win a 2v2 fight";
				}
				if (winnerroll == 2)
				{
					winnercomment = "You won a minor teamfight";
				}
				if (winnerroll == 3)
				{
					winnercomment = "You took a minor objective";
				}
				if (winnerroll == 4)
				{
					winnercomment = "You died but helped to win a teamfight";
				}
				if (winnerroll == 5)
				{
					winnercomment = "You secured a minor objective";
				}
				if (winnerroll == 6)
				{
					winnercomment = "You are last standing in a teamfight";
				}
				if (winnerroll == 7)
				{
					winnercomment = "You secured minor objective";
				}
				if (winnerroll == 8)
				{
					winnercomment = "You won a 3v2 fight";
				}
				if (winnerroll == 9)
				{
					winnercomment = "You won a 4v2 fight";
				}
				if (winnerroll == 10)
				{
					winnercomment = "You won a 2v3 fight";
				}
				if (winnerroll == 11)
				{
					winnercomment = "You won a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment = "You won a 4v3 fight";
				}
				if (winnerroll == 13)
				{
					winnercomment = "You won a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment = "You won a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment = "You won a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment = "You won a 1v1 fight";
				}
				if (winnerroll == 17)
				{
					winnercomment = "You won an important 1v1 duel";
				}
				if (winnerroll == 18)
				{
					winnercomment = "You baited an enemy into a bad spot";
				}
				if (winnerroll == 19)
				{
					winnercomment = "You survived a close teamfight";
				}
				if (winnerroll == 20)
				{
					winnercomment = "You won a 1v1 duel and secured minor objective";
				}
				// dominateroll is reused for the losing list. The first draw is already stored in
				// dominatecomment, so nothing is lost, and the two draws are independent of each
				// other.
				dominateroll = UnityEngine.Random.Range(1, 8);
				// The losing lists mirror the winning ones in size: seven lines for
				// dominatecomment2 and twenty for winnercomment2, drawn with the same ranges as
				// their winning counterparts.
				if (dominateroll == 1)
				{
					dominatecomment2 = "You lost a major teamfight";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Your team got wiped out";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "You team lost a major objective";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "You died and your team lost an even teamfight";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "You died and enemy team scored a major objective";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "You died and lost that 5v5 teamfight";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "You got outplayed that teamfight";
				}
				// winnerroll is reused in the same way as dominateroll. winnercomment already
				// holds the first pick, and this draw is independent of it.
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "You lost a 2v2 fight";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "You died and lost a minor teamfight";
				}
				if (winnerroll == 3)
				{
					// "You lost a minor objective" is drawn on values 3, 5 and 7, which gives it
					// three chances in twenty, or fifteen percent, against five percent for most
					// other lines in this list.
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "You lost a teamfight";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "You died in a close teamfight";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "You lost a 3v2 fight";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "You lost a 4v2 fight";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "You lost a 2v3 fight";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "You lost a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "You lost a 4v3 fight";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "You lost a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "You lost a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "You lost a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "You lost a 2v1 fight";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "You lost a 1v1 fight";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "You got baited into a bad spot";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "You got ambushed and died";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "You lost a 1v1 duel";
				}
				// Genres 1 and 4 draw halftime from six lines with Range(1, 7), about 16.7 percent
				// each. Every other genre sets halftime to one fixed value.
				int halftimeroll = UnityEngine.Random.Range(1, 7);
				if (halftimeroll == 1)
				{
					halftime = "Lanephase over at this point";
				}
				if (halftimeroll == 2)
				{
					halftime = "All T2 towers are down";
				}
				if (halftimeroll == 3)
				{
					halftime = "All lanes are pushed";
				}
				if (halftimeroll == 4)
				{
					halftime = "Major Objective is down";
				}
				if (halftimeroll == 5)
				{
					halftime = "All T1 towers are down";
				}
				if (halftimeroll == 6)
				{
					halftime = "Towers are down on both sides";
				}
			}
			// Genre 2 uses round and aimbattle wording. Its four lists have the same sizes and
			// draw ranges as genre 1's.
			if (teamgametype == 2)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "Dominated the round";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "Wiped the other team";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "Dominated that aimbattle";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "Crushed the other team";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "Secured both objectives";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "Won that 5v5 aimbattle";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "Your aim is GODLIKE!";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					// Several values share text here. "Won the round" comes up on 1, 6 and 7,
					// fifteen percent in all. "Secured objective A" comes up on 3 and 12, and
					// "Secured the objective" on 5 and 17, ten percent each.
					winnercomment = "Won the round";
				}
				if (winnerroll == 2)
				{
					winnercomment = "Won a major aimbattle";
				}
				if (winnerroll == 3)
				{
					winnercomment = "Secured objective A";
				}
				if (winnerroll == 4)
				{
					winnercomment = "Secured objective B";
				}
				if (winnerroll == 5)
				{
					winnercomment = "Secured the objective";
				}
				if (winnerroll == 6)
				{
					winnercomment = "Won the round";
				}
				if (winnerroll == 7)
				{
					winnercomment = "Won the round";
				}
				if (winnerroll == 8)
				{
					winnercomment = "Won a 3v2 aimbattle";
				}
				if (winnerroll == 9)
				{
					winnercomment = "Won a 4v2 aimbattle";
				}
				if (winnerroll == 10)
				{
					winnercomment = "Won a 2v3 aimbattle";
				}
				if (winnerroll == 11)
				{
					winnercomment = "Won a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment = "Secured objective A";
				}
				if (winnerroll == 13)
				{
					winnercomment = "Won a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment = "Won a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment = "Won a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment = "Won a 5v5 aimbattle";
				}
				if (winnerroll == 17)
				{
					winnercomment = "Secured the objective";
				}
				if (winnerroll == 18)
				{
					winnercomment = "You survived enemy flank maneuver";
				}
				if (winnerroll == 19)
				{
					winnercomment = "You survived a close aimbattle";
				}
				if (winnerroll == 20)
				{
					winnercomment = "You won a 1v1 duel and secured a objective";
				}
				// The second draw into dominateroll is independent of the first. dominatecomment already
				// holds the first result.
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "You lost a major aimbattle";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Your team got wiped out";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "You team lost a objective";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "You died and your team lost an even aimbattle";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "You died and enemy team secured a objective";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "You died and lost a 5v5 aimbattle";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "Your aim is terrible";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					// The losing list matches the winning one value for value, so the same repeats
					// apply: "Lost the round" on 1, 6 and 7, "Lost objective A" on 3 and 12, and
					// "Lost the objective" on 5 and 17.
					winnercomment2 = "Lost the round";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "Lost a major aimbattle";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "Lost objective A";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "Lost objective B";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "Lost the objective";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "Lost the round";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "Lost the round";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "Lost a 3v2 aimbattle";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "Lost a 4v2 aimbattle";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "Lost a 2v3 aimbattle";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "Lost a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "Lost objective A";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "Lost a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "Lost a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "Lost a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "Lost a 5v5 aimbattle";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "Lost the objective";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "You died in an enemy flank maneuver";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "You died in a close aimbattle";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "You died in a 1v1 duel and lost a objective";
				}
				// Range(1, 2) can return only 1, so this if always runs and halftime is always
				// "HALF-TIME" for genre 2. Random.Range is still called once.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = "HALF-TIME";
				}
			}
			// Genre 3 uses card and board wording. Unlike genres 1 and 2, it has no repeated text
			// within any of its four lists, so every value gives a line of its own.
			if (teamgametype == 3)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "You just pulled a really great card";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "You are flooding the board";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "Seems really hard to counter your board";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "You played some good cards";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "You played some really great cards";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "Your deck is superior";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "You are dominating the board";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "You got a couple of good cards";
				}
				if (winnerroll == 2)
				{
					winnercomment = "You did a really great turn";
				}
				if (winnerroll == 3)
				{
					winnercomment = "You did a good turn";
				}
				if (winnerroll == 4)
				{
					winnercomment = "You cleared a great card";
				}
				if (winnerroll == 5)
				{
					winnercomment = "You cleared a good card";
				}
				if (winnerroll == 6)
				{
					winnercomment = "You cleared a decent card";
				}
				if (winnerroll == 7)
				{
					winnercomment = "You are winning the board";
				}
				if (winnerroll == 8)
				{
					winnercomment = "You cleared the board";
				}
				if (winnerroll == 9)
				{
					winnercomment = "You outplayed opponent";
				}
				if (winnerroll == 10)
				{
					winnercomment = "You got a good card";
				}
				if (winnerroll == 11)
				{
					winnercomment = "You got something good";
				}
				if (winnerroll == 12)
				{
					winnercomment = "You are pressuring";
				}
				if (winnerroll == 13)
				{
					winnercomment = "Your structure of the board looks good";
				}
				if (winnerroll == 14)
				{
					winnercomment = "You cleared a card";
				}
				if (winnerroll == 15)
				{
					winnercomment = "You cleared 2 cards";
				}
				if (winnerroll == 16)
				{
					winnercomment = "You cleared 3 cards";
				}
				if (winnerroll == 17)
				{
					winnercomment = "You cleared 4 cards";
				}
				if (winnerroll == 18)
				{
					winnercomment = "You baited and trapped opponent, good move";
				}
				if (winnerroll == 19)
				{
					winnercomment = "Good setup";
				}
				if (winnerroll == 20)
				{
					winnercomment = "Good trade";
				}
				// The winning and losing lists line up by value as opposites. For example, 15
				// gives "You cleared 2 cards" in one and "You lost 2 cards" in the other. The two
				// picks are separate draws, though, so the stored pair need not match.
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "You pulled a really bad card";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Opponent is flooding the board";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "Seems really tricky to clear opponents board";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "You played some bad cards";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "You played some really bad cards";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "Your deck is inferior";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "You lost the entire board";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "You got a couple of bad cards";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "You did a really bad turn";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "You did a bad turn";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "You lost a great card";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "You lost a good card";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "You lost a decent card";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "You are losing the board";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "You lost the board";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "You got outplayed";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "You got a bad card";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "You got nothing good";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "You are getting pressured";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "Your structure of the board looks bad";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "You lost a card";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "You lost 2 cards";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "You lost 3 cards";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "You lost 4 cards";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "You got baited and trapped, wrong move";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "Bad setup";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "Bad trade";
				}
				// halftime is set to an empty string here, which overwrites any line left by an
				// earlier call for another genre.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = string.Empty;
				}
			}
			// Genre 4 uses army and base wording. It is one of only two genres, with genre 1, that
			// draw a random halftime line.
			if (teamgametype == 4)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "Perfect execution of that attack";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "You won a huge battle with great unit positioning";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "You crushed a large army of enemy units";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "You are managing your army perfectly";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "You turned the tide of a battle at enemy base";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "You punished the opponent for playing too greedy";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "You dominated that huge battle with a large army";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "You won a battle with spread defense";
				}
				if (winnerroll == 2)
				{
					winnercomment = "You won a minor battle with ranged and kiting";
				}
				if (winnerroll == 3)
				{
					winnercomment = "You won a battle with spread attack";
				}
				if (winnerroll == 4)
				{
					winnercomment = "You won a minor battle with flank attack";
				}
				if (winnerroll == 5)
				{
					winnercomment = "You defended your expansion base";
				}
				if (winnerroll == 6)
				{
					winnercomment = "You destroyed enemy expansion base";
				}
				if (winnerroll == 7)
				{
					// Values 7 and 11 both give "Perfect defense against enemy attack", so that
					// line comes up ten percent of the time.
					winnercomment = "Perfect defense against enemy attack";
				}
				if (winnerroll == 8)
				{
					winnercomment = "You won a battle with surround attack";
				}
				if (winnerroll == 9)
				{
					winnercomment = "You won a battle with surround defense";
				}
				if (winnerroll == 10)
				{
					winnercomment = "You found a gap in enemy defenses";
				}
				if (winnerroll == 11)
				{
					winnercomment = "Perfect defense against enemy attack";
				}
				if (winnerroll == 12)
				{
					winnercomment = "You defended your base from a rush attack";
				}
				if (winnerroll == 13)
				{
					winnercomment = "You retreated you main army to safe location";
				}
				if (winnerroll == 14)
				{
					winnercomment = "You won a minor battle in the middle of the map";
				}
				if (winnerroll == 15)
				{
					winnercomment = "You won a minor battle at enemy base";
				}
				if (winnerroll == 16)
				{
					winnercomment = "You won a minor battle outside your base";
				}
				if (winnerroll == 17)
				{
					winnercomment = "You won an important battle to secure resources";
				}
				if (winnerroll == 18)
				{
					winnercomment = "Your workers survived enemy rush attack";
				}
				if (winnerroll == 19)
				{
					winnercomment = "You survived a close similarly-sized army battle";
				}
				if (winnerroll == 20)
				{
					winnercomment = "Your scout unit has found enemy expansion base";
				}
				// Each of the seven losing big-moment lines for genre 4 has its own text, so each
				// has about a one-in-seven chance.
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "You lost a huge army in that battle";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Almost all your units got wiped out";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "You lost your expansion base to the enemy";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "You lost a large number of units in a battle";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "Enemy turned the tide of an important battle";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "You got punished for playing too greedy";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "Enemy dominated that battle with a large army";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "Enemy won a battle with spread defense";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "Enemy won a minor battle with ranged and kiting";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "Enemy won a battle with great unit positioning";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "Enemy won a minor battle with flank attack";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "Your attack on enemy base failed";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "You have lost your expansion base to the enemy";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "You are low on resources";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "You failed defense against enemy attack";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "You lost a battle with surround defense";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "Enemy found a gap in your defenses";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "You just lost your most powerful units";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "Enemy rush attack destroyed many buildings";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "Your army got destroyed by enemy flank attack";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "You lost minor battle to enemy surround attack";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "You lost minor battle to enemy spread attack";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "You lost a minor battle outside your base";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "You lost an important battle to secure resources";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "Your workers died from enemy rush attack";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "You lost a close similarly-sized army battle";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "Opponent scout has found your expansion base";
				}
				// Six halftime lines, one for each value from 1 to 6 drawn by Range(1, 7).
				int halftimeroll = UnityEngine.Random.Range(1, 7);
				if (halftimeroll == 1)
				{
					halftime = "Both players has fully upgraded units";
				}
				if (halftimeroll == 2)
				{
					halftime = "Both players has powerful units on the board";
				}
				if (halftimeroll == 3)
				{
					halftime = "Both players avoiding direct confrontation";
				}
				if (halftimeroll == 4)
				{
					halftime = "Both players are scouting for each other";
				}
				if (halftimeroll == 5)
				{
					halftime = "Both players are low on resources";
				}
				if (halftimeroll == 6)
				{
					halftime = "Both players are focusing on rush attacks";
				}
			}
			// Genre 5 uses combo, blocking, poke and spacing wording in all four lists.
			if (teamgametype == 5)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "Superb combo";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "Perfect combo";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "Superb blocking";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "Perfect blocking";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "Superb anti air";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "Perfect anti air";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "Perfect throw lockdown";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "You got the corner pressure";
				}
				if (winnerroll == 2)
				{
					winnercomment = "Great poke";
				}
				if (winnerroll == 3)
				{
					winnercomment = "Amazing poke";
				}
				if (winnerroll == 4)
				{
					winnercomment = "Great counter";
				}
				if (winnerroll == 5)
				{
					winnercomment = "Amazing counter";
				}
				if (winnerroll == 6)
				{
					winnercomment = "Great dodge";
				}
				if (winnerroll == 7)
				{
					winnercomment = "Amazing dodge";
				}
				if (winnerroll == 8)
				{
					winnercomment = "Short successful combo, nicely done";
				}
				if (winnerroll == 9)
				{
					winnercomment = "Medium successful combo, great work";
				}
				if (winnerroll == 10)
				{
					winnercomment = "Long successful combo, beautifully crafted";
				}
				if (winnerroll == 11)
				{
					winnercomment = "Pressuring really well";
				}
				if (winnerroll == 12)
				{
					winnercomment = "Great bait into a air combo";
				}
				if (winnerroll == 13)
				{
					winnercomment = "Throw lockdown";
				}
				if (winnerroll == 14)
				{
					winnercomment = "Stunned opponent";
				}
				if (winnerroll == 15)
				{
					winnercomment = "Your air attacks are really damaging";
				}
				if (winnerroll == 16)
				{
					winnercomment = "Your ground attacks are really damaging";
				}
				if (winnerroll == 17)
				{
					winnercomment = "Your defence is solid";
				}
				if (winnerroll == 18)
				{
					winnercomment = "Your counters are on point";
				}
				if (winnerroll == 19)
				{
					winnercomment = "Your poke is really hurting";
				}
				if (winnerroll == 20)
				{
					winnercomment = "You got great spacing, keep it up";
				}
				// The losing big-moment values come in pairs: 1 and 2 give "Failed combo", 3 and 4
				// "Failed blocking", and 5 and 6 "Failed anti air". Each of these three lines has
				// two chances in seven, about 28.6 percent, and "Failed throw lockdown" has one in
				// seven.
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "Failed combo";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Failed combo";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "Failed blocking";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "Failed blocking";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "Failed anti air";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "Failed anti air";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "Failed throw lockdown";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "You are stuck in the corner";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "Poke got countered";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "You are getting poked";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "Failed counter";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "You got countered";
				}
				// "Failed dodge" comes up on both 6 and 7, ten percent in all.
				if (winnerroll == 6)
				{
					winnercomment2 = "Failed dodge";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "Failed dodge";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "Opponent landed a short successful combo";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "Opponent landed a medium successful combo";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "Opponent landed a long successful combo";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "Getting pressured";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "You got baited into a air combo";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "You got throw lockdowned";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "You got stunned";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "Air attacks are really damaging you";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "Ground attacks are really damaging you";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "Your defence is not effective";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "Your counters are getting punished";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "Your poke is getting countered hard";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "You got terrible spacing";
				}
				// Like genres 3, 6 and 7, genre 5 stores an empty halftime.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = string.Empty;
				}
			}
			// Genre 6 follows genre 1's lists closely, with battle and skirmish in place of
			// teamfight. The value-to-line layout of its winning and losing lists is the same as
			// genre 1's.
			if (teamgametype == 6)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "You help win a major battle";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "You helped to wipe the other team";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "You secured a major objective";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "You crushed the other team";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "You helped to secure a major objective";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "You helped to win an important battle";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "You dominated in a major battle";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "You helped win a 2v2 fight";
				}
				if (winnerroll == 2)
				{
					winnercomment = "You won a minor skirmish";
				}
				if (winnerroll == 3)
				{
					winnercomment = "You took a minor objective";
				}
				if (winnerroll == 4)
				{
					winnercomment = "You died but helped to win a fight";
				}
				if (winnerroll == 5)
				{
					winnercomment = "You secured a minor objective";
				}
				if (winnerroll == 6)
				{
					winnercomment = "You are last standing in a minor skirmish";
				}
				if (winnerroll == 7)
				{
					winnercomment = "You secured minor objective";
				}
				if (winnerroll == 8)
				{
					winnercomment = "You won a 3v2 fight";
				}
				if (winnerroll == 9)
				{
					winnercomment = "You won a 4v2 fight";
				}
				if (winnerroll == 10)
				{
					winnercomment = "You won a 2v3 fight";
				}
				if (winnerroll == 11)
				{
					winnercomment = "You won a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment = "You won a 4v3 fight";
				}
				if (winnerroll == 13)
				{
					winnercomment = "You won a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment = "You won a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment = "You won a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment = "You won a 1v1 fight";
				}
				if (winnerroll == 17)
				{
					winnercomment = "You won an important 1v1 duel";
				}
				if (winnerroll == 18)
				{
					winnercomment = "You baited an enemy into a bad spot";
				}
				if (winnerroll == 19)
				{
					winnercomment = "You survived a close skirmish";
				}
				if (winnerroll == 20)
				{
					winnercomment = "You won a 1v1 duel and secured minor objective";
				}
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "You lost a major battle";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Your team got wiped out";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "You team lost a major objective";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "You died and your team lost an even battle";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "You died and enemy team got a major objective";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "You died and lost 5v5 battle";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "You got outplayed in a major battle";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "You lost a 2v2 fight";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "You died and lost a minor skirmish";
				}
				if (winnerroll == 3)
				{
					// As in genre 1, "You lost a minor objective" comes up on 3, 5 and 7, fifteen
					// percent in all.
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "You lost a minor skirmish";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "You died in a close skirmish";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "You lost a minor objective";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "You lost a 3v2 fight";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "You lost a 4v2 fight";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "You lost a 2v3 fight";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "You lost a 3v3 fight";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "You lost a 4v3 fight";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "You lost a 1v2 fight";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "You lost a 5v4 fight";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "You lost a 5v3 fight";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "You lost a 2v1 fight";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "You lost a 1v1 fight";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "You got baited into a bad spot";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "You got ambushed and died";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "You lost a 1v1 duel";
				}
				// Range(1, 2) returns only 1, so genre 6 always stores an empty halftime.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = string.Empty;
				}
			}
			// Genre 7's lists use driving and lap wording. Unlike roll 3, roll 4 never changes
			// rollstartpos, however bad the stored lines are.
			if (teamgametype == 7)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "Your handling is perfect right now";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "Amazing speed balance";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "Excellent driving right now";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "Your fastest lap time so far";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "Amazing lap time!!";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "You are going for the lead!";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "Totally perfection driving!!";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "Your speed balance is good";
				}
				if (winnerroll == 2)
				{
					winnercomment = "You collided with another car";
				}
				if (winnerroll == 3)
				{
					winnercomment = "Great acceleration";
				}
				if (winnerroll == 4)
				{
					winnercomment = "Perfect curve";
				}
				if (winnerroll == 5)
				{
					winnercomment = "You defended your place";
				}
				if (winnerroll == 6)
				{
					winnercomment = "Good progress to get in front";
				}
				if (winnerroll == 7)
				{
					winnercomment = "Great slipstream overtake";
				}
				if (winnerroll == 8)
				{
					winnercomment = "Good overtake";
				}
				if (winnerroll == 9)
				{
					winnercomment = "You are closing up";
				}
				if (winnerroll == 10)
				{
					winnercomment = "Great left turn";
				}
				if (winnerroll == 11)
				{
					winnercomment = "Perfect right turn";
				}
				if (winnerroll == 12)
				{
					winnercomment = "Closing in to overtake";
				}
				if (winnerroll == 13)
				{
					winnercomment = "Closing in..";
				}
				if (winnerroll == 14)
				{
					winnercomment = "Moving up..";
				}
				if (winnerroll == 15)
				{
					winnercomment = "Great turn..";
				}
				if (winnerroll == 16)
				{
					winnercomment = "Moving up right behind...";
				}
				if (winnerroll == 17)
				{
					winnercomment = "Good driving..";
				}
				if (winnerroll == 18)
				{
					winnercomment = "Good effort defending";
				}
				if (winnerroll == 19)
				{
					winnercomment = "Great overtake on the inside";
				}
				if (winnerroll == 20)
				{
					winnercomment = "Cut the corner perfectly";
				}
				// Each of the seven losing big-moment lines for genre 7 has its own text, so each
				// has about a one-in-seven chance.
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "That was terrible handling!";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "Disaster! You collided with another car.";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "Your speed balance are not good";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "Your lap time are getting worse";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "That was your slowest lap time so far";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "That was not good driving";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "You are losing your place";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment2 = "Your speed balance is bad";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "You collided with another car";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "You failed in defending your place";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "You failed to push";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "You failed to get in front";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "You got overtaken";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "You caused a collision";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "Your car is driving wierdly";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "Your front wing is damaged";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "Your rear wing is damaged";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "Failed slipstream overtake";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "Too late on the brakes";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "Failed overtake";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "Terrible right turn";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "Failed left turn";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "Bad left turn";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "Losing position";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "Not close enough to challenge";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "Failed to cut the corner";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "Losing position...";
				}
				// Genre 7 also stores an empty halftime, because Range(1, 2) returns only 1.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = string.Empty;
				}
			}
			// Genre 8 uses ball-game wording. As with genre 7, roll 4 leaves goalscore2 alone;
			// only roll 3 changes it.
			if (teamgametype == 8)
			{
				int dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment = "Forcing opposing team to mistakes";
				}
				if (dominateroll == 2)
				{
					dominatecomment = "Toying with the other team";
				}
				if (dominateroll == 3)
				{
					dominatecomment = "Winning almost all 50/50 situations";
				}
				if (dominateroll == 4)
				{
					dominatecomment = "Great pass";
				}
				if (dominateroll == 5)
				{
					dominatecomment = "Great shoot";
				}
				if (dominateroll == 6)
				{
					dominatecomment = "Looking dangerous every attack";
				}
				if (dominateroll == 7)
				{
					dominatecomment = "Brilliant offensive";
				}
				int winnerroll = UnityEngine.Random.Range(1, 21);
				if (winnerroll == 1)
				{
					winnercomment = "Won a 50/50 situation";
				}
				if (winnerroll == 2)
				{
					winnercomment = "Good interception";
				}
				if (winnerroll == 3)
				{
					winnercomment = "Fast counter attack";
				}
				if (winnerroll == 4)
				{
					winnercomment = "Solid defending";
				}
				if (winnerroll == 5)
				{
					winnercomment = "Have the pressure";
				}
				if (winnerroll == 6)
				{
					winnercomment = "Amazing defence";
				}
				if (winnerroll == 7)
				{
					winnercomment = "Great tackle";
				}
				if (winnerroll == 8)
				{
					winnercomment = "Nice dribble";
				}
				if (winnerroll == 9)
				{
					winnercomment = "Dribbled past 2 defenders, nice one!";
				}
				if (winnerroll == 10)
				{
					winnercomment = "Dribbled past 3 players, beautiful done!";
				}
				if (winnerroll == 11)
				{
					winnercomment = "Good pass";
				}
				if (winnerroll == 12)
				{
					winnercomment = "Good shot";
				}
				if (winnerroll == 13)
				{
					winnercomment = "What a save!";
				}
				if (winnerroll == 14)
				{
					winnercomment = "Good tackle";
				}
				if (winnerroll == 15)
				{
					winnercomment = "Got the pressure";
				}
				if (winnerroll == 16)
				{
					winnercomment = "Opposing team gets nowhere";
				}
				if (winnerroll == 17)
				{
					winnercomment = "Shutting down opposing team's offensive";
				}
				if (winnerroll == 18)
				{
					winnercomment = "Good tempo";
				}
				if (winnerroll == 19)
				{
					winnercomment = "Great tempo";
				}
				if (winnerroll == 20)
				{
					winnercomment = "Looks lethal every attack";
				}
				dominateroll = UnityEngine.Random.Range(1, 8);
				if (dominateroll == 1)
				{
					dominatecomment2 = "Too many mistakes";
				}
				if (dominateroll == 2)
				{
					dominatecomment2 = "They are toying with you and your team";
				}
				if (dominateroll == 3)
				{
					dominatecomment2 = "Losing almost all 50/50 situations";
				}
				if (dominateroll == 4)
				{
					dominatecomment2 = "Missed pass";
				}
				if (dominateroll == 5)
				{
					dominatecomment2 = "No pressure";
				}
				if (dominateroll == 6)
				{
					dominatecomment2 = "Useless defensive";
				}
				if (dominateroll == 7)
				{
					dominatecomment2 = "Tame offensive";
				}
				winnerroll = UnityEngine.Random.Range(1, 21);
				// The losing list lines up with the winning one by value. For example, 1 gives
				// "Won a 50/50 situation" in one and "Lost a 50/50 situation" in the other, but
				// the two picks are separate draws.
				if (winnerroll == 1)
				{
					winnercomment2 = "Lost a 50/50 situation";
				}
				if (winnerroll == 2)
				{
					winnercomment2 = "Missed interception";
				}
				if (winnerroll == 3)
				{
					winnercomment2 = "Fast counter attack";
				}
				if (winnerroll == 4)
				{
					winnercomment2 = "Bad defending";
				}
				if (winnerroll == 5)
				{
					winnercomment2 = "Have the pressure";
				}
				if (winnerroll == 6)
				{
					winnercomment2 = "Terrible defending";
				}
				if (winnerroll == 7)
				{
					winnercomment2 = "Missed tackle";
				}
				if (winnerroll == 8)
				{
					winnercomment2 = "Lost control during dribble";
				}
				if (winnerroll == 9)
				{
					winnercomment2 = "You got dribbled";
				}
				if (winnerroll == 10)
				{
					winnercomment2 = "You got dribbled and made look stupid";
				}
				if (winnerroll == 11)
				{
					winnercomment2 = "Bad pass";
				}
				if (winnerroll == 12)
				{
					winnercomment2 = "Bad shot";
				}
				if (winnerroll == 13)
				{
					winnercomment2 = "Bad interception";
				}
				if (winnerroll == 14)
				{
					winnercomment2 = "Bad tackle";
				}
				if (winnerroll == 15)
				{
					winnercomment2 = "Getting pressured";
				}
				if (winnerroll == 16)
				{
					winnercomment2 = "Opposing team controls the game";
				}
				if (winnerroll == 17)
				{
					winnercomment2 = "Your team's offensive is getting shutting down";
				}
				if (winnerroll == 18)
				{
					winnercomment2 = "Very low tempo";
				}
				if (winnerroll == 19)
				{
					winnercomment2 = "Low tempo";
				}
				if (winnerroll == 20)
				{
					winnercomment2 = "Looks harmless at every attack";
				}
				// Range(1, 2) again returns only 1, so genre 8 always stores "Break" as halftime.
				int halftimeroll = UnityEngine.Random.Range(1, 2);
				if (halftimeroll == 1)
				{
					halftime = "Break";
				}
			}
		}
	}
}
