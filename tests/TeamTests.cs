/*
 * Walks an amateur esports career through its buttons. It covers finding and taking an offer, the
 * team screens it fills, skipping a tryout, an interview, leaving a team, refusing a contract and
 * a renewal. It also checks the lobbies a cup match opens for a one on one game and a team game.
 * Facts set esportstage, teamcontract and gamepick1 directly and read the results from gamerdata,
 * gamermaster and newsmaster.
 */
using UnityEngine;
using Xunit;

public class TeamTests
{
	[Fact]
	public void TeamOfferLeadsToATryoutAnInterviewAndLeavingTheTeam()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		gamerdata.esportname = "Strike Zone";
		gamerdata.gamepick1 = 2;
		var offer = StandIn.Place<teamoffer>("teamoffer", false);
		master.teamoffer = offer.gameObject;
		Game.Click(StandIn.Place<findteambtn>("findteam"));
		// Finding a team sets teamdays to 3 and queues news 25. With teamdays at 1, the next menu
		// down click shows the offer.
		Assert.Equal((3, 25), (gamerdata.teamdays, gamermaster.incomingnews));

		gamerdata.teamdays = 1; // two mornings later
		Game.Click(StandIn.Place<Menutweendown>("menudown"));
		Assert.True(offer.gameObject.activeSelf);
		Assert.Equal("Strike Zone - Amateur", offer.contracttyp.text);
		// Accepting signs the contract at stage 1 with news 24, and the owner's name in friendname
		// starts with contractname.
		Game.Click(offer);
		Assert.Equal((1, 1, 24), (gamerdata.teamcontract, gamerdata.esportstage, gamermaster.incomingnews));
		Assert.StartsWith(gamerdata.contractname, gamerdata.friendname);

		var team = StandIn.Place<esportteam>("esportteam");
		Assert.Equal(("Tryout", gamerdata.teamname), (team.contracttype.text, team.teamname.text));
		var schedule = StandIn.Place<teamschedule>("teamschedule");
		Assert.StartsWith("Tryout match for", schedule.nextevent.text);
		var info = StandIn.Place<teaminfo>("teaminfo");
		Assert.Equal(gamerdata.friendname, info.teamowner.text);
		var match = StandIn.Place<teamevent>("teamevent");
		Assert.Equal("Strike Zone", match.gametyp.text);
		var play = StandIn.Place<playesportbtn>("playesport");
		// Play opens the lobby and sets extravaluenum2 to 2.
		Game.Click(play);
		Assert.True(play.openlobby.activeSelf);
		Assert.Equal(2, gamermaster.extravaluenum2);

		var skip = StandIn.Place<skipteamgame>("skip");
		// Skipping the tryout sets both the stage and the contract back to 0.
		Game.Click(skip);
		Assert.Equal((0, 0), (gamerdata.esportstage, gamerdata.teamcontract));

		gamerdata.nickname = "Zed";
		StandIn.Place<interviewstart>("interview");
		var answer = StandIn.Place<answerbtn>("answer3");
		answer.answerid = 3;
		// Answer 3 followed by ending interview 1 queues news 48 with the Amateur Cup headline and
		// puts the player's quote in content2.
		Game.Click(answer);
		var end = StandIn.Place<interviewend>("interviewend");
		end.interviewid = 1;
		Game.Click(end);
		Assert.Equal((48, "Upcoming star dominates Amateur Cup"), (gamermaster.incomingnews, newsmaster.content));
		Assert.Contains("I DID IT!!!", newsmaster.content2);

		gamerdata.teamcontract = 1;
		gamerdata.esportstage = 14;
		// Leaving from stage 14 drops the stage to 10 with news 26. Refusing a contract at stage
		// 25 drops it to 20.
		Game.Click(StandIn.Place<leaveteambtn>("leaveteam"));
		Assert.Equal((0, 10, 26), (gamerdata.teamcontract, gamerdata.esportstage, gamermaster.incomingnews));
		var none = StandIn.Place<nocontractbtn>("nocontract");
		gamerdata.esportstage = 25;
		Game.Click(none);
		Assert.Equal(20, gamerdata.esportstage);
		Game.NothingLogged();
	}

	[Fact]
	public void RenewalAfterASeasonWithoutTheCupGoesOnToPractice()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var offer = StandIn.Place<teamoffer>("teamoffer", false);
		master.teamoffer = offer.gameObject;
		gamerdata.gamepick1 = 2;
		gamerdata.teamcontract = 1;
		gamerdata.esportstage = 10;
		gamerdata.teamrep = 5;
		gamerdata.teamdays = 1; // the season's end: news 42 and 41 are behind
		var menu = StandIn.Place<Menutweendown>("menudown");
		Game.Click(menu);
		Game.Click(offer); // the renewal
		// The renewal puts the stage at 3 and teamdays at 2. A next day and another menu click
		// then reach stage 4 with news 32.
		Assert.Equal((3, 2), (gamerdata.esportstage, gamerdata.teamdays));
		Game.Click(StandIn.Place<nextdaybtn>("nextday"));
		Game.Click(menu);
		Assert.Equal((4, 32), (gamerdata.esportstage, gamermaster.incomingnews));
		Game.NothingLogged();
	}

	[Fact]
	public void SoloCupLobbyNamesTheEventsOpponent()
	{
		Game.NewCareer();
		gamerdata.gamepick1 = 3; // one on one
		gamerdata.teamcontract = 1;
		gamerdata.esportstage = 7;
		var match = StandIn.Place<teamevent>("teamevent");
		var play = StandIn.Place<playesportbtn>("playesport");
		var lobby = StandIn.Place<pregamemaster>("lobby", false);
		play.openlobby = lobby.gameObject;
		gamerdata.controlskill1 = gamerdata.controlskill2 = gamerdata.controlskill3 = gamerdata.controlskill4 = gamerdata.controlskill5 = 5;
		Game.Click(play);
		// Stage 7 in the one on one game is Amateur Cup round 1 with extravaluenum12 at 4. With
		// all five control skills tied, controller 1 is picked. The opponent's nick starts with
		// the event's tag and is passed on in content19.
		Assert.Equal(("Amateur Cup Round 1", 4), (match.matchtypx.text, gamermaster.extravaluenum12));
		Assert.Equal(1, gamermaster.controllerpick); // the first of the tied controllers
		Assert.StartsWith(match.lag2tagx.text, lobby.team2nick1.text);
		Assert.Equal(lobby.team2nick1.text, newsmaster.content19);
		Game.NothingLogged();
	}

	[Fact]
	public void TeamCupLobbyHandsOnTheTeammatesItShows()
	{
		Game.NewCareer();
		gamerdata.gamepick1 = 2; // a team game
		gamerdata.teamcontract = 1;
		gamerdata.esportstage = 7;
		gamerdata.playernick2 = "Ace";
		gamerdata.playernick5 = "Dot";
		StandIn.Place<teamevent>("teamevent");
		var play = StandIn.Place<playesportbtn>("playesport");
		var lobby = StandIn.Place<pregamemaster>("lobby", false);
		play.openlobby = lobby.gameObject;
		Game.Click(play);
		// In the team game extravaluenum12 is 2, and teammates two and five appear both in the
		// lobby and in content11 and content14.
		Assert.Equal(2, gamermaster.extravaluenum12);
		Assert.Equal(("Ace", "Dot"), (lobby.team1nick2.text, lobby.team1nick5.text));
		Assert.Equal(("Ace", "Dot"), (newsmaster.content11, newsmaster.content14));
		Game.NothingLogged();
	}
}
