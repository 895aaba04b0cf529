using System;
using UnityEngine;
using Xunit;

public class ActivityTests
{
	/// <summary>The Character's work bars: the object its startwork flag shows.</summary>
	static T WorkBars<T>() where T : MonoBehaviour
	{
		var bars = StandIn.Place<T>("workbars", false);
		GameObject.Find("Character").GetComponent<gamerchar>().workbars = bars.gameObject;
		return bars;
	}

	[Fact]
	public void WorkPaysUntilTheEnergyRunsOut()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var work = WorkBars<job>();
		// The job window is the bars object itself, so closing the job window is the moment
		// RunUntil waits for.
		work.jobwindow = work.gameObject;
		var cash = StandIn.Place<jobcashpopup>("cashicon");
		cash.icon = cash.gameObject;
		// The cash popup starts hidden, like the work bars.
		cash.gameObject.SetActive(false);
		work.cashicon = cash.gameObject;
		var start = StandIn.Place<startworkbtn>("startwork");

		// 4 energy is too little to start: the test expects news 5 and the bars to stay hidden.
		gamerdata.curenergy = 4;
		Game.Click(start);
		Assert.Equal(5, gamermaster.incomingnews);
		Assert.False(work.gameObject.activeSelf);

		gamerdata.curenergy = 14; // boxes of 2, 2, 3 and 3 land: the bar fills at exactly ten
		int credits = gamerdata.credits;
		Game.Click(start);
		// The timeout is 120 seconds of game time, enough for a full bar at this energy.
		Game.RunUntil(() => !work.gameObject.activeSelf, 120f);
		// One full bar pays exactly 100 credits.
		Assert.Equal(credits + 100, gamerdata.credits);

		gamerdata.curenergy = 30;
		credits = gamerdata.credits;
		Game.Click(start);
		Assert.True(work.gameObject.activeSelf);
		Game.RunUntil(() => !work.gameObject.activeSelf, 120f);
		Assert.True(gamerdata.credits > credits);
		// Pay comes only in whole bars of 100, and work keeps going until the energy is below 1.
		Assert.Equal(0, (gamerdata.credits - credits) % 100);
		Assert.True(gamerdata.curenergy < 1);
		// A finished work session ends with the shower shown.
		Assert.True(work.shower.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void PromotionAndVotePollFinishOnTheStudyBar()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var bar = WorkBars<studybar>();
		var promote = StandIn.Place<startpromotebtn>("promote");
		promote.promotenr = 1;
		// 19 energy is too little for promotion 1, which the test expects to answer with news 33.
		gamerdata.curenergy = 19;
		Game.Click(promote);
		Assert.Equal(33, gamermaster.incomingnews);

		gamerdata.curenergy = 30;
		Game.Click(promote);
		Game.RunUntil(() => !bar.gameObject.activeSelf);
		// The promotion costs 20 energy (30 to 10), sets extradataslot1 and leaves news 35.
		Assert.Equal((1, 10, 35), (gamerdata.extradataslot1, gamerdata.curenergy, gamermaster.incomingnews));
		Assert.Equal("Promotion complete!", newsmaster.content);

		gamerdata.curenergy = 30;
		Game.Click(StandIn.Place<startvotepoll>("votepoll"));
		Game.RunUntil(() => !bar.gameObject.activeSelf);
		Assert.Equal("Vote poll results", newsmaster.content);
		// The poll is expected to leave extravaluenum1 at 0.
		Assert.Equal(0, gamermaster.extravaluenum1);
		Game.NothingLogged();
	}

	[Fact]
	public void ResearchSpendsPointsAndUnlocksTheDashboard()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var bar = StandIn.Place<researchbar>("researchchar", false);
		var character = GameObject.Find("Character").GetComponent<gamerchar>();
		character.researchchar = bar.gameObject;
		var research = StandIn.Place<researchmaster>("research", false);
		var go = StandIn.Place<goresearchbtn>("goresearch");
		go.researchmain = research.gameObject;
		// 9 energy is refused with news 30 and the research window stays closed.
		gamerdata.curenergy = 9;
		Game.Click(go);
		Assert.Equal(30, gamermaster.incomingnews);
		Assert.False(research.gameObject.activeSelf);
		gamerdata.curenergy = 30;
		Game.Click(go);
		Assert.True(research.gameObject.activeSelf);
		Assert.Equal("Stream Channel Dashboard", research.rcategory1.text);

		// Storyline 16 is the quest step that finishing this research moves to 17.
		gamerdata.storyline = 16;
		var start = StandIn.Place<startresearchbtn>("research1");
		start.researchnr = 1;
		Game.Click(start);
		// Starting research 1 spends every point on hand and unlocks the dashboard at once, before
		// the bar finishes.
		Assert.Equal((0, 2, 1), (gamerdata.researchpoints, gamerdata.researchstep1, gamerdata.dashboard));
		Assert.True(bar.gameObject.activeSelf);
		Game.RunUntil(() => !bar.gameObject.activeSelf);
		Assert.StartsWith("You have unlocked stream dashboard!!", newsmaster.content);
		Assert.Equal(17, gamerdata.storyline);

		Game.Click(start); // the next step costs 20 points
		// With 0 points the step stays at 2.
		Assert.Equal(2, gamerdata.researchstep1);
		Game.NothingLogged();
	}

	[Fact]
	public void ExerciseAndTelevisionEndInTheShower()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var character = GameObject.Find("Character").GetComponent<gamerchar>();
		var shower = StandIn.Place<shower>("shower", false);
		var training = StandIn.Place<Exercise>("traintoon", false);
		training.traintoon = training.gameObject;
		training.shower = shower.gameObject;
		StandIn.Place<stopexercise>("stopexercise");
		gamerdata.curenergy = 30;
		int endurance = gamerdata.endurancept;
		// A training count of 20 turns into one endurance point within a frame and resets the
		// count to 0.
		gamerdata.curtraining = 20;
		training.gameObject.SetActive(true);
		StandIn.Frame(0.05f);
		Assert.Equal((endurance + 1, 0), (gamerdata.endurancept, gamerdata.curtraining));
		Game.RunUntil(() => !training.gameObject.activeSelf, 120f);
		Assert.True(gamerdata.endurancept > endurance);
		Assert.True(shower.gameObject.activeSelf);
		// After 6.5 seconds in the shower the character's body is shown again.
		StandIn.Run(6.5f);
		Assert.True(character.mybodytoon.activeSelf);
		shower.gameObject.SetActive(false);

		var tv = StandIn.Place<relaxtvbar>("relaxtvchar", false);
		character.relaxtvchar = tv.gameObject;
		var popup = StandIn.Place<relaxpopup>("relaxpopup");
		popup.icon = popup.gameObject;
		var relax = StandIn.Place<startrelaxbtn>("relax");
		relax.relaxnr = 1;
		// 4 energy is refused for relax 1 with news 17.
		gamerdata.curenergy = 4;
		Game.Click(relax);
		Assert.Equal(17, gamermaster.incomingnews);
		gamerdata.curenergy = 20;
		gamerdata.curmorale = 0;
		Game.Click(relax);
		Assert.True(tv.gameObject.activeSelf);
		Game.RunUntil(() => !tv.gameObject.activeSelf);
		// Relax 1 costs 5 energy (20 to 15) and raises morale to at least 25, or to maxmorale if
		// that is lower.
		Assert.Equal(15, gamerdata.curenergy);
		Assert.True(gamerdata.curmorale >= Math.Min(25, gamerdata.maxmorale));
		Assert.False(popup.gameObject.activeSelf);
		Game.NothingLogged();
	}
}
