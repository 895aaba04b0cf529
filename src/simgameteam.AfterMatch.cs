/*
 * Runs the per-round scoring and the end-of-match result for a team match on this MonoBehaviour.
 * Round handlers for each side first count a round, then apply an effect chosen by teamgametype:
 * health or unit bars, race position or goals. They finish by moving team power and the morale and
 * energy values held on gamerdata. Kill handlers tally kills and deaths per player, and only
 * player 1's handlers also raise morale, scaled by how many victims fall in one call. eftermatch
 * reads the counters the rounds built up, so it must run after them: it freezes keyboard input,
 * sets gamerbar to stage 4, records the outcome on gamermaster, shows the win or loss text and
 * background, and shows the continue button. Bubble reveals run as coroutines started by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class simgameteam : MonoBehaviour
{
	/// <summary>
	/// Turns on twenty experience bubbles in turn with a random 0.1 to 0.2 second gap, so over its
	/// nineteen waits the whole reveal takes between 1.9 and 3.8 seconds. eftermatch starts it when
	/// spelare1rankb is 4. WaitForSeconds follows the time scale, so a time scale of zero holds the
	/// reveal where it is.
	/// </summary>
	public IEnumerator xpbubbles5()
	{
		this.xpbubble1.SetActive(true);
		// dicedelay is also written by the morale bubble coroutines. Each writer hands the value
		// to WaitForSeconds in the same step it sets it, so coroutines that overlap never pick up
		// each other's delay.
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble4.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble5.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble6.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble7.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble8.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble9.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble10.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble11.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble12.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble13.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble14.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble15.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble16.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble17.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble18.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble19.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.1f, 0.2f);
		yield return new WaitForSeconds(this.dicedelay);
		this.xpbubble20.SetActive(true);
		// The last bubble has no wait after it. Stopping by this name ends every copy of the
		// routine that was started by name on this component, including an earlier copy that is
		// still running.
		base.StopCoroutine("xpbubbles5");
		yield break;
	}

	/// <summary>
	/// Settles the match from team1rundor against team2rundor, and the larger one decides win or
	/// loss. Types 7 and 8 first overwrite both counters from the race position or the goals. In
	/// any other type a tie matches neither branch, so no background or event text is set and only
	/// the continue button appears.
	/// </summary>
	private void eftermatch()
	{
		// All three result backgrounds are hidden first so that only the one chosen below is
		// visible. amazingbg is not turned back on anywhere in this method.
		this.winbg.SetActive(false);
		this.losbg.SetActive(false);
		this.amazingbg.SetActive(false);
		this.mygamerscript.stopkeyboard = true;
		gamerbar.curstage = 4;
		gamerbar.stagecountdown = 2f;
		// The zero-length tween snaps the text to scale zero, and the 0.3 second tween grows it
		// back to full size. The text therefore pops in from nothing, whatever scale it had
		// before.
		TweenScale.Begin(this.eventtext.gameObject, 0f, new Vector3(0f, 0f, 0f));
		TweenScale.Begin(this.eventtext.gameObject, 0.3f, new Vector3(1f, 1f, 1f));
		// Makes the pop-in follow the game's time scale rather than real time.
		this.eventtext.GetComponent<TweenScale>().ignoreTimeScale = false;
		// The outcome is recorded in static fields on gamermaster. extravaluenum3 gets the rank
		// plus one here, and extravaluenum1 is set below to 1 on a win or 2 on a loss.
		gamermaster.gameplayed = 1;
		// A spelare1rankb of 0 to 4 gives an extravaluenum3 of 1 to 5 and starts the xpbubbles
		// coroutine with the same number. For example, rank 2 gives 3 and starts xpbubbles3. Any
		// other rank sets neither.
		if (this.spelare1rankb == 4)
		{
			gamermaster.extravaluenum3 = 5;
			base.StartCoroutine("xpbubbles5");
		}
		if (this.spelare1rankb == 3)
		{
			gamermaster.extravaluenum3 = 4;
			base.StartCoroutine("xpbubbles4");
		}
		if (this.spelare1rankb == 2)
		{
			gamermaster.extravaluenum3 = 3;
			base.StartCoroutine("xpbubbles3");
		}
		if (this.spelare1rankb == 1)
		{
			gamermaster.extravaluenum3 = 2;
			base.StartCoroutine("xpbubbles2");
		}
		if (this.spelare1rankb == 0)
		{
			gamermaster.extravaluenum3 = 1;
			base.StartCoroutine("xpbubbles1");
		}
		// In type 8 the goals are the score. A level score is broken in team 1's favour by adding
		// one goal to goalscore1 and refreshing the goal text, so this type never ends tied: 2-2
		// becomes 3-2.
		if (this.teamgametype == 8)
		{
			if (this.goalscore1 == this.goalscore2)
			{
				this.goalscore1++;
				this.okgoaltext();
			}
			this.team1rundor = this.goalscore1;
			this.team2rundor = this.goalscore2;
		}
		// In type 7 the finishing place becomes a fixed 20 to 1 score. Places 1 to 3 count as a
		// win for team 1, places 4 to 10 as a loss, and racingcomment holds the line to show. A
		// place outside 1 to 10 leaves both counters and the comment as they were, so the result
		// then rests on the rounds counted.
		if (this.teamgametype == 7)
		{
			if (this.rollstartpos == 1)
			{
				this.team1rundor = 20;
				this.team2rundor = 1;
				this.racingcomment = "You won the race";
			}
			if (this.rollstartpos == 2)
			{
				this.team1rundor = 20;
				this.team2rundor = 1;
				this.racingcomment = "You finished 2nd place";
			}
			if (this.rollstartpos == 3)
			{
				this.team1rundor = 20;
				this.team2rundor = 1;
				this.racingcomment = "You finished 3rd place";
			}
			if (this.rollstartpos == 4)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 4th place";
			}
			if (this.rollstartpos == 5)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 5th place";
			}
			if (this.rollstartpos == 6)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 6th place";
			}
			if (this.rollstartpos == 7)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 7th place";
			}
			if (this.rollstartpos == 8)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 8th place";
			}
			if (this.rollstartpos == 9)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished 9th place";
			}
			if (this.rollstartpos == 10)
			{
				this.team2rundor = 20;
				this.team1rundor = 1;
				this.racingcomment = "You finished last place";
			}
		}
		// Win branch. Types 3 and 5 empty the enemy bar and add 1 to the player's bar, and type 4
		// takes 30 off the enemy units. The other types change no bars.
		if (this.team1rundor > this.team2rundor)
		{
			if (this.teamgametype == 1)
			{
			}
			if (this.teamgametype == 2)
			{
			}
			if (this.teamgametype == 3)
			{
				this.enemyhpvalue = 0f;
				this.myhpvalue += 1f;
				this.okhealthbars();
			}
			if (this.teamgametype == 4)
			{
				this.enemyhpvalue -= 30f;
				this.okunitbars();
			}
			if (this.teamgametype == 5)
			{
				this.enemyhpvalue = 0f;
				this.myhpvalue += 1f;
				this.okhealthbars();
			}
			if (this.teamgametype == 6)
			{
			}
			if (this.teamgametype == 7)
			{
			}
			if (this.teamgametype == 8)
			{
			}
			// superboost adds 10 morale, shows the happy face and reveals six morale bubbles.
			this.superboost();
			gamermaster.extravaluenum1 = 1;
			this.winbg.SetActive(true);
			// Each type has its own text built from mittlags. Type 7 instead shows the place line
			// set above, for example "You finished 2nd place".
			if (this.teamgametype == 1)
			{
				this.eventtext.text = this.mittlags + " destroyed enemy base and won!";
			}
			if (this.teamgametype == 2)
			{
				this.eventtext.text = this.mittlags + " won the game!";
			}
			if (this.teamgametype == 3)
			{
				this.eventtext.text = this.mittlags + " won the game!";
			}
			if (this.teamgametype == 4)
			{
				this.eventtext.text = this.mittlags + " won the game!";
			}
			if (this.teamgametype == 5)
			{
				this.eventtext.text = this.mittlags + " won the match!";
			}
			if (this.teamgametype == 6)
			{
				this.eventtext.text = this.mittlags + " won the game!";
			}
			if (this.teamgametype == 7)
			{
				this.eventtext.text = this.racingcomment;
			}
			if (this.teamgametype == 8)
			{
				this.eventtext.text = this.mittlags + " won the match!";
			}
		}
		// Loss branch, the mirror of the win branch. Types 3 and 5 set the player's bar to zero
		// and add 1 to the enemy's bar, and type 4 takes 30 off the player's units.
		if (this.team2rundor > this.team1rundor)
		{
			if (this.teamgametype == 1)
			{
			}
			if (this.teamgametype == 2)
			{
			}
			if (this.teamgametype == 3)
			{
				this.enemyhpvalue += 1f;
				this.myhpvalue = 0f;
				this.okhealthbars();
			}
			if (this.teamgametype == 4)
			{
				this.myhpvalue -= 30f;
				this.okunitbars();
			}
			if (this.teamgametype == 5)
			{
				this.enemyhpvalue += 1f;
				this.myhpvalue = 0f;
				this.okhealthbars();
			}
			if (this.teamgametype == 6)
			{
			}
			if (this.teamgametype == 7)
			{
			}
			if (this.teamgametype == 8)
			{
			}
			// moraledecrease takes away 3 or 4 morale and shows the angry face. The loss texts are
			// built from enemylags.
			this.moraledecrease();
			gamermaster.extravaluenum1 = 2;
			this.losbg.SetActive(true);
			if (this.teamgametype == 1)
			{
				this.eventtext.text = this.enemylags + " destroyed your base and won";
			}
			if (this.teamgametype == 2)
			{
				this.eventtext.text = this.enemylags + " won the game";
			}
			if (this.teamgametype == 3)
			{
				this.eventtext.text = this.enemylags + " won the game";
			}
			if (this.teamgametype == 4)
			{
				this.eventtext.text = this.enemylags + " won the game";
			}
			if (this.teamgametype == 5)
			{
				this.eventtext.text = this.enemylags + " won the match";
			}
			if (this.teamgametype == 6)
			{
				this.eventtext.text = this.enemylags + " won the game";
			}
			if (this.teamgametype == 7)
			{
				// A place from 4 to 10 shows its place line here, for example "You finished 4th
				// place".
				this.eventtext.text = this.racingcomment;
			}
			if (this.teamgametype == 8)
			{
				this.eventtext.text = this.enemylags + " won the match";
			}
		}
		// The button is turned on whatever the outcome, including a tie that set no text.
		this.continueknapp.SetActive(true);
	}

	/// <summary>
	/// The morale bubbles use a shorter gap of 0.01 to 0.1 seconds. This routine shows bubbles 1 to
	/// 3 for moraleboost1, and versions 2, 3 and 4 each add one more bubble, giving 4, 5 and 6.
	/// </summary>
	public IEnumerator plusmoralebubbles1()
	{
		this.plusmorale1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale3.SetActive(true);
		base.StopCoroutine("plusmoralebubbles1");
		yield break;
	}

	/// <summary>
	/// Four bubbles, started by moraleboost2 when player 1 gets a double kill.
	/// </summary>
	public IEnumerator plusmoralebubbles2()
	{
		this.plusmorale1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale4.SetActive(true);
		base.StopCoroutine("plusmoralebubbles2");
		yield break;
	}

	/// <summary>
	/// Five bubbles, started by moraleboost3 when player 1 gets a triple kill.
	/// </summary>
	public IEnumerator plusmoralebubbles3()
	{
		this.plusmorale1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale4.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale5.SetActive(true);
		base.StopCoroutine("plusmoralebubbles3");
		yield break;
	}

	/// <summary>
	/// Six bubbles, started by superboost, which runs for player 1's four-victim kills and for
	/// every match win.
	/// </summary>
	public IEnumerator plusmoralebubbles4()
	{
		this.plusmorale1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale2.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale3.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale4.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale5.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmorale6.SetActive(true);
		base.StopCoroutine("plusmoralebubbles4");
		yield break;
	}

	/// <summary>
	/// Two team bubbles, started by positivrunda after each team-1 round.
	/// </summary>
	public IEnumerator plusmoraleteambubbles()
	{
		this.plusmoraleteam1.SetActive(true);
		this.dicedelay = UnityEngine.Random.Range(0.01f, 0.1f);
		yield return new WaitForSeconds(this.dicedelay);
		this.plusmoraleteam2.SetActive(true);
		base.StopCoroutine("plusmoraleteambubbles");
		yield break;
	}

	/// <summary>
	/// Reward for a single kill by player 1: adds 3 morale and sets megoodaction1 to 0. The four
	/// boost levels add 3, 4, 5 and 10 morale and set megoodaction1 to 0, 1, 2 and 3, so
	/// megoodaction1 holds the level of the last boost.
	/// </summary>
	private void moraleboost1()
	{
		gamerdata.curmorale += 3;
		this.megoodaction1 = 0;
		base.StartCoroutine("plusmoralebubbles1");
		// Both faces are hidden before happy is enabled. happy is therefore enabled again even
		// when it was already showing, so anything it runs on enable plays once more, and angry
		// stays hidden.
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.happy.SetActive(true);
	}

	private void moraleboost2()
	{
		gamerdata.curmorale += 4;
		this.megoodaction1 = 1;
		base.StartCoroutine("plusmoralebubbles2");
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.happy.SetActive(true);
	}

	private void moraleboost3()
	{
		gamerdata.curmorale += 5;
		this.megoodaction1 = 2;
		base.StartCoroutine("plusmoralebubbles3");
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.happy.SetActive(true);
	}

	private void superboost()
	{
		gamerdata.curmorale += 10;
		this.megoodaction1 = 3;
		base.StartCoroutine("plusmoralebubbles4");
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.happy.SetActive(true);
	}

	/// <summary>
	/// Runs at the end of every team-1 round: moves one point of power from the enemy to the team,
	/// adds 1 morale and takes 4 from player2kills. negativrunda does the exact opposite to those
	/// three counters, so one round of each leaves them where they started. Morale does not balance
	/// out, since it goes +1 here and -2 there.
	/// </summary>
	private void positivrunda()
	{
		this.player2kills -= 4;
		this.myteampower++;
		this.enemypower--;
		gamerdata.curmorale += 1;
		base.StartCoroutine("plusmoraleteambubbles");
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.happy.SetActive(true);
	}

	private void moraledecrease()
	{
		// With int arguments Random.Range leaves out the upper bound, so this removes 3 or 4
		// morale, never 5.
		gamerdata.curmorale -= UnityEngine.Random.Range(3, 5);
		this.happy.SetActive(false);
		this.angry.SetActive(false);
		this.angry.SetActive(true);
	}

	/// <summary>
	/// Runs at the end of every team-2 round. It also costs 1 energy, and unlike positivrunda it
	/// changes no face and starts no bubbles.
	/// </summary>
	private void negativrunda()
	{
		this.player2kills += 4;
		this.myteampower--;
		this.enemypower++;
		gamerdata.curmorale -= 2;
		gamerdata.curenergy -= 1;
	}

	/// <summary>
	/// Strongest team-1 round. It plays lag1smek1, counts a round for team 1 and then applies the
	/// effect for the type. Types 3 and 5 take 5 off the enemy bar. Type 4 adds 5 units to the
	/// player's side and takes 7 from the enemy's. Type 7 moves two places forward. Type 8 scores a
	/// goal with a 1 in 14 chance.
	/// </summary>
	private void cclag1smeker()
	{
		this.lag1smek1();
		this.team1rundor++;
		if (this.teamgametype == 1)
		{
		}
		if (this.teamgametype == 2)
		{
		}
		if (this.teamgametype == 3)
		{
			this.enemyhpvalue -= 5f;
			this.okhealthbars();
		}
		if (this.teamgametype == 4)
		{
			this.myhpvalue += 5f;
			this.enemyhpvalue -= 7f;
			this.okunitbars();
		}
		if (this.teamgametype == 5)
		{
			this.enemyhpvalue -= 5f;
			this.okhealthbars();
		}
		if (this.teamgametype == 6)
		{
		}
		if (this.teamgametype == 7)
		{
			// A lower rollstartpos is a better place, and nothing here bounds it. From 2nd place a
			// single call gives 0, which matches none of the places eftermatch handles.
			this.rollstartpos -= 2;
			this.racelog();
		}
		if (this.teamgametype == 8)
		{
			// Random.Range(1, 15) returns 1 to 14, so a goal comes on about one call in 14.
			// okgoaltext runs whether or not a goal was scored.
			if (UnityEngine.Random.Range(1, 15) == 1)
			{
				this.goalscore1++;
			}
			this.okgoaltext();
		}
		this.positivrunda();
	}

	/// <summary>
	/// Middle team-1 round. Types 3 and 5 take 3 off the enemy bar. Type 4 adds 3 units to the
	/// player's side and takes 5 from the enemy's. Type 8 gives a 1 in 34 goal chance through
	/// Random.Range(1, 35). The race position does not move.
	/// </summary>
	private void cclag1precis()
	{
		this.lag1precis1();
		this.team1rundor++;
		if (this.teamgametype == 1)
		{
		}
		if (this.teamgametype == 2)
		{
		}
		if (this.teamgametype == 3)
		{
			this.enemyhpvalue -= 3f;
			this.okhealthbars();
		}
		if (this.teamgametype == 4)
		{
			this.myhpvalue += 3f;
			this.enemyhpvalue -= 5f;
			this.okunitbars();
		}
		if (this.teamgametype == 5)
		{
			this.enemyhpvalue -= 3f;
			this.okhealthbars();
		}
		if (this.teamgametype == 6)
		{
		}
		if (this.teamgametype == 7)
		{
		}
		if (this.teamgametype == 8)
		{
			if (UnityEngine.Random.Range(1, 35) == 1)
			{
				this.goalscore1++;
			}
			this.okgoaltext();
		}
		this.positivrunda();
	}

	/// <summary>
	/// Weakest team-1 round. It moves the bars by 1, never scores a goal and leaves the race
	/// position alone, but it still counts a full round and runs positivrunda.
	/// </summary>
	private void cclag1even()
	{
		this.lag1even1();
		this.team1rundor++;
		if (this.teamgametype == 1)
		{
		}
		if (this.teamgametype == 2)
		{
		}
		if (this.teamgametype == 3)
		{
			this.enemyhpvalue -= 1f;
			this.okhealthbars();
		}
		if (this.teamgametype == 4)
		{
			this.myhpvalue += 1f;
			this.enemyhpvalue -= 1f;
			// Floors the enemy units at zero after this step, so a value of 0.5 ends at 0 rather
			// than -0.5.
			if (this.enemyhpvalue < 0f)
			{
				this.enemyhpvalue = 0f;
			}
			this.okunitbars();
		}
		if (this.teamgametype == 5)
		{
			this.enemyhpvalue -= 1f;
			this.okhealthbars();
		}
		if (this.teamgametype == 6)
		{
		}
		if (this.teamgametype == 7)
		{
		}
		if (this.teamgametype == 8)
		{
		}
		this.positivrunda();
	}

	/// <summary>
	/// Strongest team-2 round, the mirror of cclag1smeker against the player. Types 3 and 5 take 5
	/// off the player's bar. Type 4 adds 5 units to the enemy's side and takes 7 from the player's.
	/// Type 7 drops five places. Type 8 gives the enemy a goal on one call in 7 through
	/// Random.Range(1, 8).
	/// </summary>
	private void cclag2smeker()
	{
		this.lag2smek1();
		this.team2rundor++;
		if (this.teamgametype == 1)
		{
		}
		if (this.teamgametype == 2)
		{
		}
		if (this.teamgametype == 3)
		{
			this.myhpvalue -= 5f;
			this.okhealthbars();
		}
		if (this.teamgametype == 4)
		{
			this.enemyhpvalue += 5f;
			this.myhpvalue -= 7f;
			this.okunitbars();
		}
		if (this.teamgametype == 5)
		{
			this.myhpvalue -= 5f;
			this.okhealthbars();
		}
		if (this.teamgametype == 6)
		{
		}
		if (this.teamgametype == 7)
		{
			// A higher rollstartpos is a worse place. From 6th this gives 11, which is past the
			// last place eftermatch handles, so that result keeps the round counts instead of a
			// race score.
			this.rollstartpos += 5;
			this.racelog();
		}
		if (this.teamgametype == 8)
		{
			if (UnityEngine.Random.Range(1, 8) == 1)
			{
				this.goalscore2++;
			}
			this.okgoaltext();
		}
		this.negativrunda();
	}

	/// <summary>
	/// Middle team-2 round. Types 3 and 5 take 1 off the player's bar. Type 4 adds 3 units to the
	/// enemy's side and takes 5 from the player's. Type 7 drops three places. Type 8 gives the
	/// enemy a 1 in 15 goal chance.
	/// </summary>
	private void cclag2precis()
	{
		this.lag2precis1();
		this.team2rundor++;
		if (this.teamgametype == 1)
		{
		}
		if (this.teamgametype == 2)
		{
		}
		if (this.teamgametype == 3)
		{
			this.myhpvalue -= 1f;
			// Floors the player's bar at zero, so a bar at 0.5 ends at 0.
			if (this.myhpvalue < 0f)
			{
				this.myhpvalue = 0f;
			}
			this.okhealthbars();
		}
		if (this.teamgametype == 4)
		{
			this.enemyhpvalue += 3f;
			this.myhpvalue -= 5f;
			// Same zero floor for the player's units after losing 5, so 3 becomes 0.
			if (this.myhpvalue < 0f)
			{
				this.myhpvalue = 0f;
			}
			this.okunitbars();
		}
		if (this.teamgametype == 5)
		{
			this.myhpvalue -= 1f;
			if (this.myhpvalue < 0f)
			{
				this.myhpvalue = 0f;
			}
			this.okhealthbars();
		}
		if (this.teamgametype == 6)
		{
		}
		if (this.teamgametype == 7)
		{
			this.rollstartpos += 3;
			this.racelog();
		}
		if (this.teamgametype == 8)
		{
			if (UnityEngine.Random.Range(1, 16) == 1)
			{
				this.goalscore2++;
			}
			this.okgoaltext();
		}
		this.negativrunda();
	}

	/// <summary>
	/// Kill handlers are named by the killer and the victims. For each victim named, the killer
	/// gains one kill and that victim gains one death. For player 1 the morale reward grows with
	/// the number of victims in one call: one victim gives moraleboost1, two give moraleboost2,
	/// three give moraleboost3 and four give superboost.
	/// </summary>
	private void p1killp6()
	{
		this.moraleboost1();
		this.player1kills++;
		this.player6deaths++;
	}

	private void p1killp7()
	{
		this.moraleboost1();
		this.player1kills++;
		this.player7deaths++;
	}

	private void p1killp8()
	{
		this.moraleboost1();
		this.player1kills++;
		this.player8deaths++;
	}

	private void p1killp9()
	{
		this.moraleboost1();
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp10()
	{
		this.moraleboost1();
		this.player1kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Double kill: player1kills rises by 2, each named victim's deaths rise by 1, and the 4-point
	/// boost applies.
	/// </summary>
	private void p1killp6n7()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player7deaths++;
	}

	private void p1killp6n8()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player8deaths++;
	}

	private void p1killp6n9()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp6n10()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	private void p1killp7n8()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player8deaths++;
	}

	private void p1killp7n9()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp7n10()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	private void p1killp8n9()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp8n10()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	private void p1killp9n10()
	{
		this.moraleboost2();
		this.player1kills++;
		this.player9deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Triple kill: player 1 gains three kills and the 5-point boost.
	/// </summary>
	private void p1killp6n7n8()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player8deaths++;
	}

	private void p1killp6n7n9()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp6n7n10()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	private void p1killp7n8n9()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	private void p1killp8n9n10()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player9deaths++;
		this.player1kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Covers victims 10, 6 and 9, counted in that order.
	/// </summary>
	private void p1killp10n6n9()
	{
		this.moraleboost3();
		this.player1kills++;
		this.player10deaths++;
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Four victims give superboost, the same 10-point reward a match win gives.
	/// </summary>
	private void p1killp6n7n8n9()
	{
		this.superboost();
		this.player1kills++;
		this.player6deaths++;
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Covers victims 7 to 10, with player 10's death counted first.
	/// </summary>
	private void p1killp7n8n9n10()
	{
		this.superboost();
		this.player1kills++;
		this.player10deaths++;
		this.player1kills++;
		this.player7deaths++;
		this.player1kills++;
		this.player8deaths++;
		this.player1kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Player 2's handlers only change counters and give no morale and no face change. positivrunda
	/// and negativrunda also move player2kills by 4 each round, so this count does not hold kills
	/// alone.
	/// </summary>
	private void p2killp6()
	{
		this.player2kills++;
		this.player6deaths++;
	}

	private void p2killp7()
	{
		this.player2kills++;
		this.player7deaths++;
	}

	private void p2killp8()
	{
		this.player2kills++;
		this.player8deaths++;
	}

	private void p2killp9()
	{
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp10()
	{
		this.player2kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Two victims, so player2kills rises by 2.
	/// </summary>
	private void p2killp6n7()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player7deaths++;
	}

	private void p2killp6n8()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player8deaths++;
	}

	private void p2killp6n9()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp6n10()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	private void p2killp7n8()
	{
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player8deaths++;
	}

	private void p2killp7n9()
	{
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp7n10()
	{
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	private void p2killp8n9()
	{
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp8n10()
	{
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	private void p2killp9n10()
	{
		this.player2kills++;
		this.player9deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Three victims, three kills.
	/// </summary>
	private void p2killp6n7n8()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player8deaths++;
	}

	private void p2killp6n7n9()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp6n7n10()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	private void p2killp7n8n9()
	{
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp8n9n10()
	{
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player9deaths++;
		this.player2kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Victims 10, 6 and 9.
	/// </summary>
	private void p2killp10n6n9()
	{
		this.player2kills++;
		this.player10deaths++;
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Four victims give four kills, still with no change to morale.
	/// </summary>
	private void p2killp6n7n8n9()
	{
		this.player2kills++;
		this.player6deaths++;
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	private void p2killp7n8n9n10()
	{
		this.player2kills++;
		this.player10deaths++;
		this.player2kills++;
		this.player7deaths++;
		this.player2kills++;
		this.player8deaths++;
		this.player2kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Player 3's handlers follow the same pattern as player 2's and change only player3kills and
	/// the victims' death counts.
	/// </summary>
	private void p3killp6()
	{
		this.player3kills++;
		this.player6deaths++;
	}

	private void p3killp7()
	{
		this.player3kills++;
		this.player7deaths++;
	}

	private void p3killp8()
	{
		this.player3kills++;
		this.player8deaths++;
	}

	private void p3killp9()
	{
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp10()
	{
		this.player3kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Two victims, so player3kills rises by 2.
	/// </summary>
	private void p3killp6n7()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player7deaths++;
	}

	private void p3killp6n8()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player8deaths++;
	}

	private void p3killp6n9()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp6n10()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	private void p3killp7n8()
	{
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player8deaths++;
	}

	private void p3killp7n9()
	{
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp7n10()
	{
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	private void p3killp8n9()
	{
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp8n10()
	{
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	private void p3killp9n10()
	{
		this.player3kills++;
		this.player9deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Three victims, three kills.
	/// </summary>
	private void p3killp6n7n8()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player8deaths++;
	}

	private void p3killp6n7n9()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp6n7n10()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	private void p3killp7n8n9()
	{
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp8n9n10()
	{
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player9deaths++;
		this.player3kills++;
		this.player10deaths++;
	}

	private void p3killp10n6n9()
	{
		this.player3kills++;
		this.player10deaths++;
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Four victims, four kills, with no morale reward.
	/// </summary>
	private void p3killp6n7n8n9()
	{
		this.player3kills++;
		this.player6deaths++;
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	private void p3killp7n8n9n10()
	{
		this.player3kills++;
		this.player10deaths++;
		this.player3kills++;
		this.player7deaths++;
		this.player3kills++;
		this.player8deaths++;
		this.player3kills++;
		this.player9deaths++;
	}

	/// <summary>
	/// Player 4's handlers follow the same pattern and change only player4kills and the victims'
	/// death counts.
	/// </summary>
	private void p4killp6()
	{
		this.player4kills++;
		this.player6deaths++;
	}

	private void p4killp7()
	{
		this.player4kills++;
		this.player7deaths++;
	}

	private void p4killp8()
	{
		this.player4kills++;
		this.player8deaths++;
	}

	private void p4killp9()
	{
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp10()
	{
		this.player4kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Two victims, so player4kills rises by 2.
	/// </summary>
	private void p4killp6n7()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player7deaths++;
	}

	private void p4killp6n8()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player8deaths++;
	}

	private void p4killp6n9()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp6n10()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	private void p4killp7n8()
	{
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player8deaths++;
	}

	private void p4killp7n9()
	{
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp7n10()
	{
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	private void p4killp8n9()
	{
		this.player4kills++;
		this.player8deaths++;
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp8n10()
	{
		this.player4kills++;
		this.player8deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	private void p4killp9n10()
	{
		this.player4kills++;
		this.player9deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Three victims, three kills.
	/// </summary>
	private void p4killp6n7n8()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player8deaths++;
	}

	private void p4killp6n7n9()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp6n7n10()
	{
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	private void p4killp7n8n9()
	{
		this.player4kills++;
		this.player7deaths++;
		this.player4kills++;
		this.player8deaths++;
		this.player4kills++;
		this.player9deaths++;
	}

	private void p4killp8n9n10()
	{
		this.player4kills++;
		this.player8deaths++;
		this.player4kills++;
		this.player9deaths++;
		this.player4kills++;
		this.player10deaths++;
	}

	/// <summary>
	/// Victims 10, 6 and 9, counted in that order.
	/// </summary>
	private void p4killp10n6n9()
	{
		this.player4kills++;
		this.player10deaths++;
		this.player4kills++;
		this.player6deaths++;
		this.player4kills++;
		this.player9deaths++;
	}
}
