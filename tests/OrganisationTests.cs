using UnityEngine;
using Xunit;

public class OrganisationTests
{
	/// <summary>A new career bought into an organisation: the founding window with the names typed.</summary>
	static void Found(string team = "Nova Squad", string tag = "NOV")
	{
		Game.NewCareer();
		var found = StandIn.Place<esportorgnewbtn>("esportorgnew");
		found.myInputField.GetComponent<UIInput>().value = team;
		found.myInputField2.GetComponent<UIInput>().value = tag;
		Game.Click(found);
	}

	[Fact]
	public void DaysFinishTasksAndBringTeamsBackFromTournaments()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		var complete = StandIn.Place<completetaskbtn>("completetask1", false);
		complete.tasknr = 1;
		walker.completetask1 = complete.gameObject;
		var result = StandIn.Place<gettourresults>("tourresults", false);
		var open = StandIn.Place<opentourresult>("tourresult1", false);
		open.tournumber = 1;
		open.openthis = result.gameObject;
		walker.tourresult1 = open.gameObject;

		var myself = StandIn.Place<assigntaskbtn>("assignmyself");
		myself.staffnr = 1;
		Game.Click(myself);
		var task = StandIn.Place<finaltaskbtn>("expandroom");
		task.taskcategory = 1;
		task.tasksub = 1;
		Game.Click(task);
		Assert.Equal(1, gamerdata.review);

		gamermaster.valuenum14 = 1;
		gamerdata.computer3 = 1;
		Game.Click(StandIn.Place<realsendtourbtn>("sendtour"));
		Assert.InRange(gamerdata.custombadges, 8, 14);

		int day = gamerdata.days;
		StandIn.Run(3f * 21);
		Assert.Equal(day + 21, gamerdata.days);
		Assert.True(complete.gameObject.activeSelf);
		Assert.True(open.gameObject.activeSelf);

		Game.Click(complete);
		Assert.Equal(0, gamerdata.review);
		Assert.False(complete.gameObject.activeSelf);
		Game.Click(open);
		Assert.True(result.gameObject.activeSelf);
		Assert.Equal(1, gamermaster.extravaluenum15);
		Game.NothingLogged();
	}
}
