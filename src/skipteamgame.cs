using UnityEngine;

/// <summary>
/// Handles the player leaving a team match; the penalty depends on the current esportstage.
/// </summary>
public class skipteamgame : MonoBehaviour {


public GameObject closegame;


/// <summary>
/// Set to 1 once a stage has been handled, so later checks in the same click are skipped.
/// </summary>
private int onlyonce;

	void OnClick()
	{
	// Cleared on each click, because the field keeps its value between clicks.
	onlyonce = 0;
	
	
	//Team solo play
	if (gamerdata.esportstage == 1  && onlyonce == 0)//esports solo tryout day 10
			{
		//news.
		newsmaster.content20= "You have left the game. Your team is not happy with you. Your trial contract has ended.";
		//contract taken away. new esports begins.
		gamerdata.esportstage = 0;
		// A tryout walk-out ends the trial and puts the stage back to the start of its band: 1 to
		// 0, 11 to 10, 21 to 20.
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		onlyonce = 1;
		}
	
	if (gamerdata.esportstage == 11  && onlyonce == 0)//esports Friend tryout day 10
			{
		//news.
		newsmaster.content20= "You have left the game. Your team is not happy with you. Your trial contract has ended.";
		//contract taken away. new esports begins.
		gamerdata.esportstage = 10;
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		onlyonce = 1;
		}
	
	if (gamerdata.esportstage == 21  && onlyonce == 0)//professional friend tryout day 10
			{
		//news.
		newsmaster.content20= "You have left the game. Your team is not happy with you. Your trial contract has ended.";
		//contract taken away. new esports begins.
		gamerdata.esportstage = 20;
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		onlyonce = 1;
		}
	//team solo play. Small tournament matches.
	if (gamerdata.esportstage == 4  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		// Reputation never goes below 1. For example, teamrep 3 minus 5 gives -2, which is raised
		// to 1.
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 5;
		// Days until the next practice match.
		gamerdata.teamdays = 3;
		onlyonce = 1;
		}
	
	if (gamerdata.esportstage == 5  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 6;
		gamerdata.teamdays = 3;
		onlyonce = 1;
		}
	
	if (gamerdata.esportstage == 6  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 7;
		// The last practice match leads to the first cup round, which is scheduled one day later
		// than the other matches.
		gamerdata.teamdays = 4;
		onlyonce = 1;
		}
	
	// Leaving any cup match (stages 7-9, 17-19 or 27-29) ends the contract rather than costing
	// reputation.
	if (gamerdata.esportstage == 7  && onlyonce == 0)//esports week1 prepare 3 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();

		
		
		}
	if (gamerdata.esportstage == 8  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
			kickfromteam();
		
		
			}
	if (gamerdata.esportstage == 9  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
	
	//team solo play. Medium tournament matches.
	if (gamerdata.esportstage == 14  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 15;
		onlyonce = 1;
		gamerdata.teamdays = 3;
		}
	
	if (gamerdata.esportstage == 15  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 16;
		onlyonce = 1;
		gamerdata.teamdays = 3;
		}
	
	if (gamerdata.esportstage == 16  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 17;
		onlyonce = 1;
		gamerdata.teamdays = 4;
		}
	
		if (gamerdata.esportstage == 17  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
	
	if (gamerdata.esportstage == 18  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
	
	if (gamerdata.esportstage == 19  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
		//team solo play. Large tournament matches.
		if (gamerdata.esportstage == 24  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 25;
		onlyonce = 1;
		gamerdata.teamdays = 3;
		}
	
	if (gamerdata.esportstage == 25  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 26;
		onlyonce = 1;
			gamerdata.teamdays = 3;
		}
	
	if (gamerdata.esportstage == 26  && onlyonce == 0)//esports practice match with friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is not happy with you leaving the game. Your team has replaced you with a standin for this game.";
		//playerrep is ruined
		gamerdata.teamrep -= 5;
		if (gamerdata.teamrep<1)
		{
		gamerdata.teamrep = 1;
		}
		gamerdata.esportstage = 27;
		onlyonce = 1;
		gamerdata.teamdays = 4;
		}
	
		if (gamerdata.esportstage == 27  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
	
	if (gamerdata.esportstage == 28  && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
	
	if (gamerdata.esportstage == 29 && onlyonce == 0)//esports week1 friend
			{
		//news.
		newsmaster.content20= gamerdata.friendname+ " is very angry at you for leaving this important tournament game. Your team has replaced you with a standin for this game. They have terminated your contract.";
		//player has left the team. No more contract.
		kickfromteam();
		}
		
		
	// Runs for every stage, including stages no branch matched, so the game window is always
	// closed.
	gamermaster.incomingnews=4;
	gamermaster.gametrigger = 55;
	closegame.SetActive(false);
	}
	
	/// <summary>
	/// Ends the contract and puts the stage back to the start of its band: 0-9 to 0, 10-19 to 10,
	/// 20-30 to 20.
	/// </summary>
	private void kickfromteam()
	{
		//no more contract.
		gamerdata.teamcontract = 0;
		gamerdata.teamdays = 0;
		// Each reset value is below the ranges checked after it, so only one band applies.
		if (gamerdata.esportstage >= 0 && gamerdata.esportstage <10)
		{
		gamerdata.esportstage = 0;
		}
		if (gamerdata.esportstage >= 10 && gamerdata.esportstage <20)
		{
		gamerdata.esportstage = 10;
		}
		if (gamerdata.esportstage >= 20 && gamerdata.esportstage <31)
		{
		gamerdata.esportstage = 20;
		}
		// Set here so callers need not set onlyonce after kicking.
		onlyonce = 1;
	}
}
