/*
 * Handles leaving a match early from the lobby screen. OnClick resumes normal time and hides the
 * match panels. It then applies a penalty chosen by gamermaster.extravaluenum2: a morale and rank
 * change for value 1, or a team reaction from teamopinions for value 2. Both paths write a message
 * to newsmaster.content20 and set gamermaster.incomingnews and gametrigger. teamopinions moves
 * gamerdata.esportstage along a ladder of team stages, and kickfromteam resets that stage to the
 * base of its band of ten. The onlyonce field ensures that a single call applies at most one stage
 * rule.
 */
using UnityEngine;

public class leavelobbybtn : MonoBehaviour {

	public GameObject closegame;
	public GameObject playbar;
	public GameObject compgame;
	public GameObject stream;
	public GameObject reloadstorage;

	/// <summary>
	/// Guard flag shared by teamopinions and kickfromteam, and cleared before each use, so that a
	/// stage changed by one branch is not matched again by a later branch.
	/// </summary>
	private int onlyonce;

	private gamerchar mygamerscript;
	private GameObject gamer;

	void OnClick() {

		onlyonce = 0;
		
		// Restores normal time flow, so a match left while paused or slowed does not freeze the
		// screens that follow.
		Time.timeScale = 1;

		playbar.SetActive(false);

		compgame.SetActive(false);

		// Value 1 charges a flat penalty: morale drops by 5 and 10 is added to gamerank. It does
		// not look at the team stage.
		if (gamermaster.extravaluenum2 == 1) {
			newsmaster.content20 = "You left the game before it was finished.\n\nYou lost -10 Rank in " + gamerdata.esportname + " and -5 Morale.";
			gamerdata.curmorale -= 5;
			gamerdata.gamerank += 10;
			gamermaster.incomingnews = 4;
			gamermaster.gametrigger = 55;
		}

		if(gamermaster.extravaluenum2 == 2)
		{
			teamopinions();
		}

		gamer = GameObject.Find("Character");
		// GameObject.Find only returns an active object, so an active "Character" with a gamerchar
		// component must exist here, or this line throws a NullReferenceException.
		mygamerscript = gamer.GetComponent<gamerchar>();
		mygamerscript.stopkeyboard = true;

		if(gamermaster.valuenum15 == 2)
		{
			stream.SetActive(false);
		}
		
		// Turning the object off and then on makes Unity run its components' OnDisable and then
		// OnEnable, which repeats whatever they do on enable.
		reloadstorage.SetActive(false);
		reloadstorage.SetActive(true);
		
		// Hidden last, after every other step, so the rest of the handler still runs on the same
		// click.
		closegame.SetActive(false);

	}



	/// <summary>
	/// The branches are tested in order, and each one changes esportstage. For example, stage 4
	/// becomes 5, and without onlyonce the stage-5 branch would then fire too. Stages not listed
	/// here leave content20 and the stage unchanged, but the news trigger at the end still fires.
	/// </summary>
	void teamopinions()
	{
		onlyonce = 0;

		// Trial stages 1, 11 and 21 fall back to 0, 10 and 20 and clear the contract and day
		// count.
		if(gamerdata.esportstage == 1 && onlyonce == 0)
		{
			newsmaster.content20 = "You have left the game. Your team is not happy with you. Your trial contract has ended.";
			gamerdata.esportstage = 0;
			gamerdata.teamcontract = 0;
			gamerdata.teamdays = 0;
			onlyonce = 1;
		}
		
		if(gamerdata.esportstage == 11 && onlyonce == 0)
		{
			newsmaster.content20 = "You have left the game. Your team is not happy with you. Your trial contract has ended.";
			gamerdata.esportstage = 10;
			gamerdata.teamcontract = 0;
			gamerdata.teamdays = 0;
			onlyonce = 1;
		}

		if(gamerdata.esportstage == 21 && onlyonce == 0)
		{
			newsmaster.content20 = "You have left the game. Your team is not happy with you. Your trial contract has ended.";
			gamerdata.esportstage = 20;
			gamerdata.teamcontract = 0;
			gamerdata.teamdays = 0;
			onlyonce = 1;
		}
		
		// Stages 4 and 5 each step up by one with teamdays set to 3, and stage 6 moves to 7 with 4
		// days. Each of these subtracts 5 from teamrep, with a floor of 1. For example, a teamrep
		// of 3 becomes -2 and is then clamped to 1.
		if(gamerdata.esportstage == 4 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 5;
			gamerdata.teamdays = 3;
			onlyonce = 1;
		}
		
		if(gamerdata.esportstage == 5 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 6;
			gamerdata.teamdays = 3;
			onlyonce = 1;
		}
		
		if(gamerdata.esportstage == 6 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 7;
			gamerdata.teamdays = 4;
			onlyonce = 1;
		}
		
		// Stages 7 to 9 end the contract. kickfromteam sets onlyonce, so no later branch can match
		// the stage it resets.
		if(gamerdata.esportstage == 7 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 8 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 9 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		// Same ladder as stages 4 to 9, shifted by ten: 14 to 16 step forward and 17 to 19 kick
		// the player.
		if(gamerdata.esportstage == 14 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 15;
			onlyonce = 1;
			gamerdata.teamdays = 3;
		}
		
		if(gamerdata.esportstage == 15 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 16;
			onlyonce = 1;
			gamerdata.teamdays = 3;
		}
		
		if(gamerdata.esportstage == 16 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 17;
			onlyonce = 1;
			gamerdata.teamdays = 4;
		}
		
		if(gamerdata.esportstage == 17 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 18 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 19 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}

		// Same ladder shifted by twenty: 24 to 26 step forward and 27 to 29 kick the player.
		if(gamerdata.esportstage == 24 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 25;
			onlyonce = 1;
			gamerdata.teamdays = 3;
		}
		
		if(gamerdata.esportstage == 25 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 26;
			onlyonce = 1;
			gamerdata.teamdays = 3;
		}
		
		if(gamerdata.esportstage == 26 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
			gamerdata.teamrep -= 5;
			if(gamerdata.teamrep < 1)
			{
				gamerdata.teamrep = 1;
			}
			gamerdata.esportstage = 27;
			onlyonce = 1;
			gamerdata.teamdays = 4;
		}
		
		if(gamerdata.esportstage == 27 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 28 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		if(gamerdata.esportstage == 29 && onlyonce == 0)
		{
			newsmaster.content20 = gamerdata.friendname + " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
			kickfromteam();
		}
		
		// Always runs, even when no stage matched, so the news screen is queued either way.
		gamermaster.incomingnews = 4;
		gamermaster.gametrigger = 55;
	}


	/// <summary>
	/// Clears the contract and snaps the stage to the base of its band. For example, 7 becomes 0,
	/// 17 becomes 10 and 27 becomes 20. Stages below 0 or above 30 keep their value. Each later
	/// band check is false for the value just written, so only one reset applies.
	/// </summary>
	void kickfromteam()
	{
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;

		if(gamerdata.esportstage >= 0 && gamerdata.esportstage < 10)
		{
			gamerdata.esportstage = 0;
		}

		if(gamerdata.esportstage > 9 && gamerdata.esportstage < 20)
		{
			gamerdata.esportstage = 10;
		}

		if(gamerdata.esportstage > 19 && gamerdata.esportstage < 31)
		{
			gamerdata.esportstage = 20;
		}

		onlyonce = 1;
	}



}
