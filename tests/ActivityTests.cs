using System;
using UnityEngine;
using Xunit;

public class ActivityTests
{
	static void RunUntil(Func<bool> done, float seconds = 60f)
	{
		for (float t = 0; t < seconds && !done(); t += 0.05f) StandIn.Frame(0.05f);
		Assert.True(done());
	}

	/// <summary>The Character's work bars: the object its startwork flag shows.</summary>
	static T WorkBars<T>() where T : MonoBehaviour
	{
		var bars = StandIn.Place<T>("workbars");
		bars.gameObject.SetActive(false);
		GameObject.Find("Character").GetComponent<gamerchar>().workbars = bars.gameObject;
		return bars;
	}

	[Fact]
	public void WorkPaysUntilTheEnergyRunsOut()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var work = WorkBars<job>();
		work.jobwindow = work.gameObject;
		var cash = StandIn.Place<jobcashpopup>("cashicon");
		cash.icon = cash.gameObject;
		cash.gameObject.SetActive(false);
		work.cashicon = cash.gameObject;
		var start = StandIn.Place<startworkbtn>("startwork");

		gamerdata.curenergy = 4;
		Game.Click(start);
		Assert.Equal(5, gamermaster.incomingnews);
		Assert.False(work.gameObject.activeSelf);

		gamerdata.curenergy = 30;
		int credits = gamerdata.credits;
		Game.Click(start);
		Assert.True(work.gameObject.activeSelf);
		RunUntil(() => !work.gameObject.activeSelf, 120f);
		Assert.True(gamerdata.credits > credits);
		Assert.Equal(0, (gamerdata.credits - credits) % 100);
		Assert.True(gamerdata.curenergy < 1);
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
		gamerdata.curenergy = 19;
		Game.Click(promote);
		Assert.Equal(33, gamermaster.incomingnews);

		gamerdata.curenergy = 30;
		Game.Click(promote);
		RunUntil(() => !bar.gameObject.activeSelf);
		Assert.Equal((1, 10, 35), (gamerdata.extradataslot1, gamerdata.curenergy, gamermaster.incomingnews));
		Assert.Equal("Promotion complete!", newsmaster.content);

		gamerdata.curenergy = 30;
		Game.Click(StandIn.Place<startvotepoll>("votepoll"));
		RunUntil(() => !bar.gameObject.activeSelf);
		Assert.Equal("Vote poll results", newsmaster.content);
		Assert.Equal(0, gamermaster.extravaluenum1);
		Game.NothingLogged();
	}
}
