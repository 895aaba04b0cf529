/*
 * Plays matches through the lobby, its start button and three setup windows, linking the game
 * scene's objects by hand. PlaceMatch picks the game type, opens the lobby with the play button
 * and wires the Character, progress bar, board and windows to one another. StartMatch presses the
 * lobby's start button. PlayMatch then waits for each window to open and clicks it, waits until
 * gameplayed is 1 and the progress bar is gone, and returns extravaluenum1 as the result. The
 * match passes between the scripts through gamermaster statics, so the helpers clear the ones they
 * wait on before each match.
 */
using UnityEngine;
using Xunit;

public class MatchTests
{
	/// <summary>
	/// The play button opens the lobby, which rolls the teams; then the Character, its progress bar, the
	/// board that reads the lobby's numbers, and the three setup windows, as the game scene holds them.
	/// </summary>
	static stagemaster[] PlaceMatch(int gametype)
	{
		gamerdata.gamepick1 = gametype;
		// Cleared so that waiting for gameplayed == 1 only sees this match end.
		gamermaster.gameplayed = 0;
		var lobby = StandIn.Place<pregamemaster>("lobby", false);
		var play = StandIn.Place<playbtn>("play");
		play.openlobby = lobby.gameObject;
		Game.Click(play);
		var character = StandIn.Place<gamerchar>("Character");
		var bar = StandIn.Place<gamerbar>("progressbar", false);
		var board = StandIn.Place<simgameteam>("fullgamesim");
		character.progressbar = bar.gameObject;
		character.fullgamesim = board.gameObject;
		bar.fullgamesim = board.gameObject;
		var windows = new stagemaster[3];
		for (int i = 0; i < 3; i++)
		{
			// Each window closes itself and knows the board and the bar. All start hidden so the
			// bar can open them one after another.
			windows[i] = StandIn.Place<stagemaster>("setupstage" + (i + 1));
			windows[i].closethis = windows[i].gameObject;
			windows[i].fullgamesim = board.gameObject;
			windows[i].progressbar = bar.gameObject;
			windows[i].gameObject.SetActive(false);
		}
		bar.setupstage1 = windows[0].gameObject;
		bar.setupstage2 = windows[1].gameObject;
		bar.setupstage3 = windows[2].gameObject;
		return windows;
	}

	/// <summary>The lobby's start button.</summary>
	static void StartMatch()
	{
		var start = StandIn.Place<computerbtn>("startmatch");
		start.closethis = GameObject.Find("lobby");
		start.computeraction = 1;
		start.extrasetting = 1;
		Game.Click(start);
	}

	/// <summary>The lobby's start button, then each setup window's play button as it opens; the result.</summary>
	static int PlayMatch(int gametype)
	{
		var windows = PlaceMatch(gametype);
		// Cleared so that a result left over from an earlier match is not returned.
		gamermaster.extravaluenum1 = 0;
		StartMatch();
		foreach (var window in windows)
		{
			Game.RunUntil(() => window.gameObject.activeSelf);
			Game.Click(window);
		}
		Game.RunUntil(() => gamermaster.gameplayed == 1);
		// The progress bar gets at most 1 s of game time to go away after the match.
		Game.RunUntil(() => GameObject.Find("progressbar") == null, 1f);
		return gamermaster.extravaluenum1;
	}

	[Fact]
	public void RankedMatchPlaysThreePhasesToAResult()
	{
		Game.NewCareer();
		var after = StandIn.Place<aftergamemaster>("gameinfo", false);
		int result = PlayMatch(1);
		// 1 and 2 are the only results expected: 1 is booked as a win, anything else as a loss.
		Assert.Contains(result, new[] { 1, 2 });
		GameObject.Find("Character").GetComponent<gamerchar>().gameinfo = after.gameObject;
		Game.Click(StandIn.Place<aftergamebtn>("continue"));
		Assert.True(after.gameObject.activeSelf);
		Assert.Equal(1, result == 1 ? gamerdata.totalwins : gamerdata.totallosses);
		Game.NothingLogged();
	}

	[Fact]
	public void AnEarlyKnockOutEndsTheMatchOnce()
	{
		Game.NewCareer();
		var windows = PlaceMatch(3); // one on one
		gamermaster.extravaluenum4 = 1; // the player challenges, far stronger
		gamermaster.extravaluenum5 = 0;
		gamermaster.extravaluenum6 = 200;
		var board = GameObject.Find("fullgamesim");
		board.SetActive(false); // the board reads them as it opens
		board.SetActive(true);
		StartMatch();
		Game.RunUntil(() => windows[0].gameObject.activeSelf);
		Game.Click(windows[0]);
		Game.RunUntil(() => gamermaster.gameplayed == 1, 20f); // knocked out in the first phase's eleventh round
		int morale = gamerdata.curmorale;
		StandIn.Run(10f);
		Assert.Equal(morale, gamerdata.curmorale); // no round and no second win after it
		Assert.False(windows[1].gameObject.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void LeavingARankedMatchCostsRankAndMorale()
	{
		Game.NewCareer();
		PlaceMatch(1);
		var fast = StandIn.Place<matchspeedbtn>("speed3");
		fast.speednr = 3;
		Game.Click(fast);
		// Speed 3 runs the match at five times normal time and swaps the button to its pressed
		// texture.
		Assert.Equal(5f, Time.timeScale);
		Assert.Equal("speed3b", fast.GetComponent<UITexture>().mainTexture.name);
		int rank = gamerdata.gamerank, morale = gamerdata.curmorale;
		var leave = StandIn.Place<leavelobbybtn>("leave");
		Game.Click(leave);
		Assert.Equal(1f, Time.timeScale);
		// Leaving puts time back to 1x, raises the gamerank number by 10, lowers morale by 5 and
		// queues news 4.
		Assert.Equal((rank + 10, morale - 5, 4), (gamerdata.gamerank, gamerdata.curmorale, gamermaster.incomingnews));
		Assert.False(leave.closegame.activeSelf);
		// After leaving, the speed button no longer changes time, even when it is re-enabled.
		Game.Click(fast);
		fast.gameObject.SetActive(false);
		fast.gameObject.SetActive(true);
		Assert.Equal(1f, Time.timeScale);
		Game.NothingLogged();
	}

	[Fact]
	public void CompetitiveGameIsPickedNamedAndGivenARole()
	{
		Game.NewCareer();
		StandIn.Place<pickesportstart>("pickesport");
		var pick = StandIn.Place<selectesportbtn>("fps");
		pick.picknr = 2;
		Game.Click(pick);
		var name = StandIn.Place<nameesportbtn>("name");
		name.myInputField.GetComponent<UIInput>().value = "Strike Zone";
		Game.Click(name);
		// The typed name becomes the esport name and fills library slot 1, with esportlib 1 and
		// popularity 5.
		Assert.Equal(("Strike Zone", "Strike Zone", 1, 5), (gamerdata.esportname, gamerdata.libgame1, gamerdata.esportlib, gamerdata.popgame1));
		Assert.Equal("NAME FPS", name.esportx.text);
		var roles = StandIn.Place<rolemaster>("roles");
		Assert.True(roles.game2.activeSelf);
		var role = StandIn.Place<pickrolebtn>("sniper");
		role.rolenr = 2;
		Game.Click(role);
		Assert.Equal((2, "Sniper"), (gamerdata.roletype, gamerdata.rolename));
		var strategy = StandIn.Place<strategymaster>("strategies");
		Assert.NotEqual("", strategy.strategy1titel.text);
		Game.NothingLogged();
	}

	[Fact]
	public void FootballDrawEndsAsTheWinTheScoreShows()
	{
		Game.NewCareer();
		UnityEngine.Random.InitState(20); // this match ends level before the tie step
		Assert.Equal(1, PlayMatch(8));
		Game.NothingLogged();
	}

	[Fact]
	public void LobbyCountsKnowledgeAndEsportExperience()
	{
		Game.NewCareer();
		gamerdata.gamepick1 = 3; // one on one: only the player's own strength
		gamerdata.skillpt = 0;
		gamerdata.knowledgept = 200;
		gamerdata.esport1pt = 200;
		gamermaster.extravaluenum2 = 1;
		var lobby = StandIn.Place<pregamemaster>("lobby");
		// With skill 0, knowledge 200 and esport experience 200, the player's team is expected to
		// read 100 overall.
		Assert.Equal("100", lobby.team1overallstat.text);
		Game.NothingLogged();
	}
}
