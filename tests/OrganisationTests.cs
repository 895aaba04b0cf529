/*
 * Exercises the organisation side of a career through xUnit facts. Each fact calls Found to start
 * a new career and click the founding button with a team name and tag, then places the components
 * a screen needs with StandIn.Place and links their GameObject fields by hand. It sets the
 * gamerdata and gamermaster statics to the situation under test, then clicks buttons or runs game
 * time through Game. Results are read back from those statics, from newsmaster's content fields
 * and from which GameObjects are active. A day lasts three seconds of game time at normal speed,
 * so waits are written as 3f times a day count plus a margin.
 */
using UnityEngine;
using Xunit;

public class OrganisationTests
{
	/// <summary>A new career bought into an organisation: the founding window with the names typed.</summary>
	static void Found(string team = "Nova Squad", string tag = "NOV")
	{
		Game.NewCareer();
		var found = StandIn.Place<esportorgnewbtn>("esportorgnew");
		// The founding button reads the team name and the tag from the UIInput on each of its two
		// input fields, so both are filled before the click.
		found.myInputField.GetComponent<UIInput>().value = team;
		found.myInputField2.GetComponent<UIInput>().value = tag;
		Game.Click(found);
	}

	/// <summary>
	/// Starts a task and a tournament, then lets 21 days pass. The walker must bring back the
	/// completion button for task 1 and the result button for tournament 1, and clicking them
	/// clears review and records room 1 as back in extravaluenum15.
	/// </summary>
	[Fact]
	public void DaysFinishTasksAndBringTeamsBackFromTournaments()
	{
		Found();
		// The walker reaches these buttons only through its completetask1 and tourresult1 fields,
		// so they are placed off and wired in before time runs; open.openthis points at the result
		// panel that the click must show.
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
		// Assigning myself (staffnr 1) comes before the task button, which then sets review to 1
		// for the expand room task.
		Game.Click(myself);
		var task = StandIn.Place<finaltaskbtn>("expandroom");
		task.taskcategory = 1;
		task.tasksub = 1;
		Game.Click(task);
		Assert.Equal(1, gamerdata.review);

		// With valuenum14 and computer3 at 1, sending starts the trip; its length in days lands in
		// custombadges and must be 8 to 14.
		gamermaster.valuenum14 = 1;
		gamerdata.computer3 = 1;
		Game.Click(StandIn.Place<realsendtourbtn>("sendtour"));
		Assert.InRange(gamerdata.custombadges, 8, 14);

		int day = gamerdata.days;
		// At three seconds a day, 63 s covers the 21 days checked next and also outlasts the
		// tournament, which is at most 14 days long.
		StandIn.Run(3f * 21);
		Assert.Equal(day + 21, gamerdata.days);
		Assert.True(complete.gameObject.activeSelf);
		Assert.True(open.gameObject.activeSelf);

		// Completing task 1 resets review to 0 and hides its own button; opening result 1 shows
		// the result panel.
		Game.Click(complete);
		Assert.Equal(0, gamerdata.review);
		Assert.False(complete.gameObject.activeSelf);
		Game.Click(open);
		Assert.True(result.gameObject.activeSelf);
		Assert.Equal(1, gamermaster.extravaluenum15);
		Game.NothingLogged();
	}

	/// <summary>
	/// Founding stores the typed name as myteamname and the tag in brackets as teamname, with 1 in
	/// gamepick1 and MOBA as esportname, while streamfollowers and bonusenergy are still 0.
	/// </summary>
	[Fact]
	public void FoundingNamesTheTeamAndThePerkWelcomesTheOwner()
	{
		Found("Nova Squad", "NOV");
		Assert.Equal(("Nova Squad", "[NOV]", 1, "MOBA"), (gamerdata.myteamname, gamerdata.teamname, gamerdata.gamepick1, gamerdata.esportname));
		Assert.Equal((0, 0), (gamerdata.streamfollowers, gamerdata.bonusenergy));
		var walker = StandIn.Place<managerwalker>("managerwalker");
		var news = StandIn.Place<newsmaster>("newsmessage", false);
		walker.newsmessage = news.gameObject;
		// Perk 4 is the travel agent. Clicking it opens the news popup through the walker's
		// newsmessage field with the welcome title and the team's name. The perk panel placed
		// afterwards reads the chosen perk back as its title.
		var perk = StandIn.Place<teamperkchooser>("travelagent");
		perk.perknr = 4;
		Game.Click(perk);
		Assert.Equal("Welcome to your gaminghouse!!", news.popuptitle.text);
		Assert.Contains("Nova Squad", news.popuptexten.text);
		var shown = StandIn.Place<perkchoicemain>("perk");
		Assert.Equal("Travel agent", shown.perktitel.text);
		Game.NothingLogged();
	}

	[Fact]
	public void SpeedButtonsPauseAndHurryTheDays()
	{
		Found();
		StandIn.Place<managerwalker>("managerwalker");
		var top = StandIn.Place<managertopui>("topui");
		var pause = StandIn.Place<speedbtn>("pause");
		pause.speednr = 4;
		var fast = StandIn.Place<speedbtn>("fast");
		fast.speednr = 3;
		int day = gamerdata.days;
		// speednr 4 pauses the game: ten seconds of running leave the day unchanged and show the
		// paused marker.
		Game.Click(pause);
		StandIn.Run(10f);
		Assert.Equal(day, gamerdata.days);
		Assert.True(pause.paused.activeSelf);
		// Switching the pause button off and on again resumes play, so timeScale returns to 1 and
		// the marker hides.
		pause.gameObject.SetActive(false);
		pause.gameObject.SetActive(true);
		Assert.Equal((1f, false), (Time.timeScale, pause.paused.activeSelf));
		// speednr 3 is the fast speed: three seconds advance five days, about 0.6 s a day against
		// three at normal speed. The top UI then shows that day and the organisation's name.
		Game.Click(fast);
		StandIn.Run(3f);
		Assert.Equal(day + 5, gamerdata.days);
		Assert.Equal(("" + (day + 5), "Nova Squad"), (top.day.text, top.organisation.text));

		// menunr 3 on room1 opens room 1: valuenum1 becomes 1, the room UI shows and the storage
		// hover hides. The back button, given that room UI, reverses both.
		var open = StandIn.Place<tycoonmenuopen>("room1");
		open.menunr = 3;
		Game.Click(open);
		Assert.Equal(1, gamermaster.valuenum1);
		Assert.True(open.esportroomui.activeSelf);
		Assert.False(open.hoverstorage.activeSelf);
		var back = StandIn.Place<tycoonbackbtn>("back");
		back.thisroomui = open.esportroomui;
		Game.Click(back);
		Assert.False(open.esportroomui.activeSelf);
		Assert.True(back.hoverstorage.activeSelf);
		// The menu down button shows Gamemenuup, and the menu up button shows Gamemenudown.
		var down = StandIn.Place<tycoonmenudown>("menudown");
		Game.Click(down);
		Assert.True(down.Gamemenuup.activeSelf);
		var up = StandIn.Place<tycoonmenuup>("menuup");
		Game.Click(up);
		Assert.True(up.Gamemenudown.activeSelf);
		// With gamerexp, gearid and roomid set before the gear is switched on, the gear's texture
		// must be the one named keyboard2.
		gamerdata.gamerexp = 2;
		var gear = StandIn.Place<tycoongear>("room1keyboard", false);
		gear.roomid = 1;
		gear.gearid = 2;
		gear.gameObject.SetActive(true);
		Assert.Equal("keyboard2", gear.GetComponent<UITexture>().mainTexture.name);
		Game.NothingLogged();
	}

	/// <summary>
	/// Building gaming room 1 costs 30000 credits and sets bonusenergy to 1. It posts the news
	/// content and swaps the build button for the room, leaving gametrigger at 0.
	/// </summary>
	[Fact]
	public void GamingRoomIsBuilt()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		var builder = StandIn.Place<managerbuilder>("buildings");
		// reloadbuildings hands the builder to the walker, and expand.thisbutton is the builder's
		// own button that the test expects hidden after the purchase.
		walker.reloadbuildings = builder.gameObject;
		Assert.True(builder.esportroom1btn.activeSelf);
		var expand = StandIn.Place<expandbtn>("expandroom1");
		expand.buildingnr = 1;
		expand.thisbutton = builder.esportroom1btn;
		int credits = gamerdata.credits;
		Game.Click(expand);
		Assert.Equal((credits - 30000, 1), (gamerdata.credits, gamerdata.bonusenergy));
		Assert.Equal("Gaming room complete!", newsmaster.content);
		Assert.True(builder.esportroom1x.activeSelf); // shown as soon as it is built
		Assert.Equal(0, gamermaster.gametrigger);
		Assert.False(builder.esportroom1btn.activeSelf);
		Game.NothingLogged();
	}

	/// <summary>
	/// Room 1 gets a second game. The other game button (choicenr 2) opens the picker, and picking
	/// 2 sets streamfollowers and valuenum2 to 2. Naming then stores the typed name in libgame1 and
	/// labels the field NAME FPS.
	/// </summary>
	[Fact]
	public void GamingRoomIsGivenItsGame()
	{
		Found();
		gamerdata.bonusenergy = 1; // gaming room 1 built
		var walker = StandIn.Place<managerwalker>("managerwalker");
		// textype 2 and the walker's reloadroomui field make the room icon come back on after
		// naming, using the texture gametyp2 for game 2.
		var icon = StandIn.Place<teamesporttex>("room1game", false);
		icon.textype = 2;
		walker.reloadroomui = icon.gameObject;
		gamermaster.valuenum1 = 1; // room 1 is open
		var other = StandIn.Place<teamroomgame>("othergame");
		other.choicenr = 2;
		Game.Click(other);
		Assert.True(other.esportpicker.activeSelf);
		var fps = StandIn.Place<selectplayergame>("fps");
		fps.picknr = 2;
		Game.Click(fps);
		Assert.Equal((2, 2), (gamerdata.streamfollowers, gamermaster.valuenum2));
		var name = StandIn.Place<teamnameesport>("name");
		name.myInputField.GetComponent<UIInput>().value = "Strike Zone";
		Game.Click(name);
		Assert.Equal(("Strike Zone", "NAME FPS", 0), (gamerdata.libgame1, name.esportx.text, gamermaster.storytrigger));
		Assert.True(icon.gameObject.activeSelf);
		Assert.Equal("gametyp2", icon.GetComponent<UITexture>().mainTexture.name);
		Game.NothingLogged();
	}

	[Fact]
	public void RoomIsStaffedWithATeamAndAManagerThenKicked()
	{
		Found();
		gamerdata.bonusenergy = 1; // gaming room 1 built
		gamerdata.streamfollowers = 1; // playing MOBA
		gamermaster.valuenum1 = 1;
		gamerdata.painting7 = 1; // the player scout perk
		gamerdata.credits = 100000;
		// With room 1 built and open, the scout perk and enough credits, the recruit search and
		// the recruit list both show their ready markers.
		var look = StandIn.Place<lookforrecmain>("lookforrecruits");
		Assert.True(look.spotsready.activeSelf);
		var recruit = StandIn.Place<recruitteammain>("recruitteam");
		Assert.True(recruit.recruitready.activeSelf);
		Assert.Equal(11, gamermaster.extravaluenum10);

		// Buying recruit 1 sets webcam3 and rankpoint to 1 and copies the shown name into
		// libgame6. The team's salary lands in neutralrank3 and is kept for the kick check below.
		var team = StandIn.Place<teambuybtn>("recruit1", false);
		team.recruitnummer = 1;
		team.gameObject.SetActive(true);
		Game.Click(team);
		Assert.Equal((1, 1, team.recruitname1.text), (gamerdata.webcam3, gamerdata.rankpoint, gamerdata.libgame6));
		int salary = gamerdata.neutralrank3;
		Assert.True(salary > 0);

		// Hiring manager 1 makes skillpt positive and ends the news content with Manager
		// recruited!; kicking the manager sets skillpt back to 0.
		var manager = StandIn.Place<recruitmanagerbtn>("manager1", false);
		manager.recruitnummer = 1;
		manager.gameObject.SetActive(true);
		Game.Click(manager);
		Assert.True(gamerdata.skillpt > 0);
		Assert.EndsWith("Manager recruited!", newsmaster.content);
		Game.Click(StandIn.Place<kickmanagerbtn>("kickmanager"));
		Assert.Equal(0, gamerdata.skillpt);

		// Kicking the team goes through a confirmation panel reached by confirmkick. Confirming
		// empties rankpoint, takes one week's salary from credits and queues news 60.
		var kick = StandIn.Place<kickteambtn>("kickteam");
		var confirm = StandIn.Place<realkickbtn>("realkick", false);
		kick.confirmkick = confirm.gameObject;
		Game.Click(kick);
		Assert.True(confirm.gameObject.activeSelf);
		Assert.Equal("KICK TEAM?", confirm.player1text.text);
		int credits = gamerdata.credits;
		Game.Click(confirm);
		Assert.Equal((0, credits - salary, 60), (gamerdata.rankpoint, gamerdata.credits, gamermaster.incomingnews));
		Game.NothingLogged();
	}

	[Fact]
	public void RoomScheduleTrainsTheTeamOrWinsFans()
	{
		Found();
		gamermaster.valuenum1 = 1;
		gamerdata.streamfollowers = 1; // room 1 plays MOBA
		gamerdata.rankpoint = 1; // with a team
		gamerdata.libgame1 = "Lane Wars";
		gamerdata.neutralrank10 = 1000; // its fans
		// focus and schedule are the panels given to each schedule button as reloadbuildings and
		// reloadroomui, and the test reads their markers after each click.
		var focus = StandIn.Place<gamersliders>("captain", false);
		focus.roomchar = 1;
		focus.teamcaptain = 1;
		var schedule = StandIn.Place<scheduleteammain>("schedule", false);
		var fans = StandIn.Place<teamschedulebtn>("fansfocus");
		fans.schedulenr = 2;
		fans.reloadbuildings = focus.gameObject;
		fans.reloadroomui = schedule.gameObject;
		// Fans focus is schedule 2: it is stored in webcam3 and marked on the schedule.
		Game.Click(fans);
		Assert.Equal(2, gamerdata.webcam3);
		Assert.True(schedule.activemarker2.activeSelf);
		// 13 s is a little over four days. Fans must have grown by at least a 69th of 1000 plus
		// one, so at least 1000 + 14 + 1 = 1015.
		StandIn.Run(13f);
		Assert.True(gamerdata.neutralrank10 >= 1000 + 1000 / 69 + 1);
		Assert.True(focus.icon2.activeSelf);

		var training = StandIn.Place<teamschedulebtn>("trainingfocus");
		training.schedulenr = 1;
		training.reloadbuildings = focus.gameObject;
		training.reloadroomui = schedule.gameObject;
		gamerdata.researchstep3 = 10; // synergy
		// Training focus over the same 13 s raises researchstep3 from 10 to 11.
		Game.Click(training);
		StandIn.Run(13f);
		Assert.Equal(11, gamerdata.researchstep3);

		// The info, media, bars, training bar and log panels are placed last to check that they
		// read the same fans and title, and that none of them logs an error.
		var info = StandIn.Place<teamroominfo>("roominfo");
		Assert.Equal("" + gamerdata.neutralrank10, info.fansnr.text);
		var media = StandIn.Place<teammediafans>("mediafans");
		Assert.Equal(("Lane Wars", gamerdata.neutralrank10 + " registrered fans and followers."), (media.title1.text, media.fans1.text));
		StandIn.Place<teamroombars>("roombars");
		StandIn.Place<teamtrainingbar>("trainingbar");
		StandIn.Place<teamlogmain>("teamlog");
		StandIn.Frame(0.05f);
		Game.NothingLogged();
	}

	[Fact]
	public void ContractIsRenegotiatedWithTheBonusSlider()
	{
		Found();
		gamermaster.valuenum1 = 1;
		gamerdata.streamfollowers = 1;
		gamerdata.neutralrank3 = 2000; // the team's salary
		var renew = StandIn.Place<teamrenewbtn>("renew");
		var contract = StandIn.Place<teamcontractmain>("contract", false);
		renew.gonegotiate = contract.gameObject;
		Game.Click(renew);
		Assert.True(contract.gameObject.activeSelf);
		var slider = StandIn.Place<teamcontractslider>("bonusslider");
		// A slider value of 0.1 is a bonus of 10, read after two frames. Each point of bonus cuts
		// the weekly salary by 23, so 2000 - 230 = 1770.
		slider.GetComponent<UISlider>().value = 0.1f;
		StandIn.Frame(0.05f);
		StandIn.Frame(0.05f);
		Assert.Equal("$" + (2000 - 10 * 23) + " /week", contract.salarytext.text);
		// Negotiating stores the new salary of 1770 in neutralrank3, the bonus of 10 in totalvods
		// and 1 in vodviews4.
		Game.Click(StandIn.Place<negotiatebtn>("negotiate"));
		Assert.Equal((1770, 10, 1), (gamerdata.neutralrank3, gamerdata.totalvods, gamerdata.vodviews4));
		contract.gameObject.SetActive(false);
		contract.gameObject.SetActive(true); // opened again, the stored bonus of 10 reads back
		// Reopening the contract reads totalvods back into stagemaster.mentality as a slider
		// fraction: 10 becomes 0.1.
		Assert.Equal(0.1f, stagemaster.mentality, 0.001f);
		Game.NothingLogged();
	}

	[Fact]
	public void TeamTravelsToATournamentAndComesBackWithAResult()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		gamerdata.bonusenergy = 1;
		gamerdata.streamfollowers = 1;
		gamerdata.rankpoint = 1; // room 1 has a team
		gamerdata.libgame1 = "Lane Wars";
		gamerdata.computer3 = 1; // sending from room 1
		gamermaster.gameplayed = 0;
		// Placing the tour search and the feed fills tournament 1's name, and the result panel
		// must end with that name once the team is back.
		StandIn.Place<lookfortourmain>("tours");
		var feed = StandIn.Place<teamtourfeed>("tourfeed");
		Assert.NotEqual("", feed.tourname1.text);
		string cup = feed.tourname1.text;
		var confirm = StandIn.Place<realsendtourbtn>("realsend", false);
		var pick = StandIn.Place<sendtourteambtn>("send1");
		pick.sendtournumber = 1;
		pick.thison = confirm.gameObject;
		// Picking tournament 1 shows the confirmation with its chance line. Confirming sets the
		// trip length in custombadges and the win chance in vodviews9.
		Game.Click(pick);
		Assert.True(confirm.gameObject.activeSelf);
		Assert.StartsWith("Chance to succeed: ", confirm.chance.text);
		Game.Click(confirm);
		int days = gamerdata.custombadges;
		Assert.Equal("Duration: " + days + " days", confirm.duration.text);
		Assert.InRange(gamerdata.vodviews9, 1, 95); // the chance to win goes with the team
		var bar = StandIn.Place<showtourbar>("tourbar", false);
		bar.tournummer = 1;
		bar.gameObject.SetActive(true);

		var result = StandIn.Place<gettourresults>("tourresults", false);
		var open = StandIn.Place<opentourresult>("tourresult1", false);
		open.tournumber = 1;
		open.openthis = result.gameObject;
		walker.tourresult1 = open.gameObject;
		// Three seconds for each day of the trip plus half a second let the tour bar fill and the
		// result button turn on.
		StandIn.Run(3f * days + 0.5f);
		Assert.True(open.gameObject.activeSelf);
		Assert.True(bar.GetComponent<UISlider>().value >= 0.99f);
		Game.Click(open);
		Assert.EndsWith(cup, result.tourname.text);
		// Exactly one of win and lose is shown.
		Assert.True(result.win.activeSelf != result.lose.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void StaffTaskIsChosenAssignedAndCompleted()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		var builder = StandIn.Place<managerbuilder>("buildings");
		walker.reloadbuildings = builder.gameObject;
		gamerdata.perceptionpt = 1; // the administration office
		gamerdata.painting9 = 1; // with staff
		var tasks = StandIn.Place<choosetaskmain>("tasks", false);
		var assign = StandIn.Place<assignlockmain>("assign", false);
		var expand = StandIn.Place<choosetaskbtn>("expand");
		expand.categorynr = 1;
		expand.openthis = tasks.gameObject;
		Game.Click(expand);
		Assert.True(tasks.expand.activeSelf);
		Assert.False(tasks.recruit.activeSelf);
		assign.gameObject.SetActive(true);
		Assert.Equal("EXPAND BUILDING", assign.tasktitel.text);
		Assert.True(assign.assignmyself.activeSelf);
		Assert.True(assign.assignstaff.activeSelf);

		// Staff (staffnr 2) take on the broadcast center (category 1, sub 3). This sets
		// walkthrough to 9 and the duration in days in gear14 to 20, announced in content2.
		var staff = StandIn.Place<assigntaskbtn>("assignstaff");
		staff.staffnr = 2;
		Game.Click(staff);
		var task = StandIn.Place<finaltaskbtn>("broadcastcenter");
		task.taskcategory = 1;
		task.tasksub = 3;
		Game.Click(task);
		Assert.Equal((9, 20), (gamerdata.walkthrough, gamerdata.gear14));
		Assert.StartsWith("Your administration staff has started", newsmaster.content2);

		var complete = StandIn.Place<completetaskbtn>("completetask2", false);
		complete.tasknr = 2;
		complete.reloadbuildings = builder.gameObject;
		walker.completetask2 = complete.gameObject;
		// Twenty days at three seconds each, plus a margin, bring back completion button 2.
		// Completing it clears walkthrough, sets packdelivery to 4 and shows the broadcast center
		// button once the builder reloads.
		StandIn.Run(3f * 20 + 0.5f);
		Assert.True(complete.gameObject.activeSelf);
		Game.Click(complete);
		Assert.Equal((0, 4), (gamerdata.walkthrough, gamerdata.packdelivery));
		Assert.Equal("Expansion ready", newsmaster.content);
		Assert.True(builder.broadcastcenterbtn.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void PayDayBringsThePrizesAndTheWeekEndsWithTheSalaries()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		var news = StandIn.Place<newsmaster>("newsmessage", false);
		walker.newsmessage = news.gameObject;
		gamerdata.rankpoint = gamerdata.rankonegamer = 1; // two rooms with a team
		// Only rooms with a team are billed, so 511 + 727 = 1238 in weekly costs, while the 300 in
		// neutralrank5 is left out.
		gamerdata.neutralrank3 = 511;
		gamerdata.neutralrank4 = 727;
		gamerdata.neutralrank5 = 300; // room 3's team was kicked: its salary stays, unpaid
		gamerdata.revenueincome = 1000; // a tournament prize, less the team's cut
		int credits = gamerdata.credits, day = gamerdata.days;
		var shown = new System.Collections.Generic.List<string>();
		// Each pass waits up to four seconds, more than one three-second day, for the next day. It
		// records the popup title if the news panel came on, then hides the panel so the next
		// popup is seen fresh.
		for (int d = 1; d <= 7; d++)
		{
			Game.RunUntil(() => gamerdata.days == day + d, 4f);
			shown.Add(news.gameObject.activeSelf ? news.popuptitle.text : "");
			news.gameObject.SetActive(false);
			// On day five the prize in revenueincome is paid into credits and revenueincome is
			// cleared.
			if (d == 5) Assert.Equal((credits + 1000, 0), (gamerdata.credits, gamerdata.revenueincome));
		}
		Assert.Equal(new[] { "", "", "", "", "You just got paid!", "Bills inbound tomorrow!", "You have paid your bills!" }, shown);
		Assert.Contains("weekly costs: 1238 credits", news.popuptexten.text);
		// After day seven the bills are paid, leaving credits + 1000 - 1238, and billsdays is 8.
		Assert.Equal((credits + 1000 - 1238, 8), (gamerdata.credits, gamerdata.billsdays));
		Game.NothingLogged();
	}

	[Fact]
	public void RecruitmentTheCreditsCannotPayStartsNothing()
	{
		Found();
		gamermaster.extravaluenum2 = 2; // the staff
		var recruit = StandIn.Place<finaltaskbtn>("recruit2");
		recruit.taskcategory = 2;
		recruit.tasksub = 2;
		gamerdata.credits = 10000;
		// Recruitment category 2, sub 2 costs exactly the 10000 credits on hand. The first click
		// spends them all and starts the task with walkthrough 6 and gear14 5.
		Game.Click(recruit);
		Assert.Equal((6, 5, 0), (gamerdata.walkthrough, gamerdata.gear14, gamerdata.credits));
		gamerdata.walkthrough = gamerdata.gear14 = gamermaster.incomingnews = 0; // that task done
		// With 0 credits the second click changes nothing and queues no news.
		Game.Click(recruit);
		Assert.Equal((0, 0, 0), (gamerdata.walkthrough, gamerdata.gear14, gamermaster.incomingnews));
		Game.NothingLogged();
	}

	[Fact]
	public void TournamentResultsCountEveryFirstPlaceAndTheRoomsOwnFans()
	{
		Found();
		var result = StandIn.Place<gettourresults>("tourresults", false);
		gamermaster.extravaluenum15 = 2; // room 2 is back
		gamerdata.libgame2 = "Lane Wars";
		gamerdata.streamsubs = 1; // a team game
		gamerdata.channeltype = 1000; // the prize fund
		gamerdata.roletype = 500; // spectators
		gamerdata.vodviews10 = 100; // a sure win
		int firsts = 0;
		// The result panel is opened twelve times, and each opening works out a place again. Every
		// 1st place is counted, and room 2's info must show the same count as its tour wins.
		for (int i = 0; i < 12; i++)
		{
			result.gameObject.SetActive(true);
			firsts += result.summaryplace.text == "1st place" ? 1 : 0;
			result.gameObject.SetActive(false);
		}
		var info = StandIn.Place<teamroominfo>("roominfo", false);
		gamermaster.valuenum1 = 2;
		info.gameObject.SetActive(true);
		Assert.Equal("" + firsts, info.tourwins.text);

		gamerdata.vodviews10 = 0; // a sure loss
		gamerdata.neutralrank10 = 0; // room 1 has no fans
		// A loss costs popgame1 a tenth, using integer division: 50 fans become 45. Fans must be
		// at least 10 so that the drop is visible.
		int fans = gamerdata.popgame1;
		result.gameObject.SetActive(true);
		Assert.True(result.lose.activeSelf);
		Assert.True(fans >= 10);
		Assert.Equal(fans - fans / 10, gamerdata.popgame1);
		Game.NothingLogged();
	}

	[Fact]
	public void BroadcastCenterProducesAShowThatWinsFans()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		gamerdata.libgame1 = "Lane Wars";
		gamerdata.neutralrank10 = 400; // room 1's fans
		gamerdata.credits = 5000;
		var productions = StandIn.Place<broadcastmediabtn>("documentary");
		productions.prodnr = 1;
		productions.creditscost = 1000;
		// Production 1 at a cost of 1000 opens its choice panel. Starting category 1 sets speedrun
		// to 1, a duration of 30 days in gear15 and painting8 to 1, and names room 1's game in the
		// news.
		Game.Click(productions);
		Assert.True(productions.production1.activeSelf);
		var start = StandIn.Place<startmediaprodbtn>("meettheplayers");
		start.prodnr = 1;
		start.catnr = 1;
		Game.Click(start);
		Assert.Equal((1, 30, 1), (gamerdata.speedrun, gamerdata.gear15, gamerdata.painting8));
		Assert.Contains("Lane Wars gaming room", newsmaster.content2);
		var complete = StandIn.Place<completetaskbtn>("completetask3", false);
		complete.tasknr = 3;
		walker.completetask3 = complete.gameObject;
		// After 30 days, completing the documentary adds a quarter of the fans divided by three,
		// plus 6: 400 + 33 + 6 = 439.
		StandIn.Run(3f * 30 + 0.5f);
		Game.Click(complete);
		Assert.Equal((0, 400 + 400 / 4 / 3 + 6), (gamerdata.speedrun, gamerdata.neutralrank10));
		Assert.Equal("Lane Wars documentary done!", newsmaster.content);

		// The cosplay show panel must name a show, and its title and fans text together must not
		// contain the doubled Cosplay cosplay.
		var cosplay = StandIn.Place<funcosplayshowmain>("cosplayshow");
		Assert.NotEqual("", cosplay.title2.text);
		Assert.DoesNotContain("Cosplay cosplay", cosplay.title2.text + cosplay.fans2.text);
		Game.NothingLogged();
	}

	[Fact]
	public void MerchandiseIsOrderedAndDeliveredToStorage()
	{
		Found();
		var walker = StandIn.Place<managerwalker>("managerwalker");
		gamerdata.endurancept = 1; // the storage room
		gamerdata.painting12 = 20; // products in storage
		var merch = StandIn.Place<merchandisemain>("merchandise");
		Assert.True(merch.hirestaff.activeSelf);
		// Hiring for room 3 sets painting11 to 1, queues news 65 and opens the news message.
		// Reopening the merch panel then shows the clothing title built from the team name and the
		// 20 products in storage.
		var hire = StandIn.Place<hirestaffbtn>("hirestorage");
		hire.roomnr = 3;
		Game.Click(hire);
		Assert.Equal((1, 65, "Service staff hired!"), (gamerdata.painting11, gamermaster.incomingnews, newsmaster.content));
		Assert.True(hire.newsmessage.activeSelf);
		merch.gameObject.SetActive(false);
		merch.gameObject.SetActive(true);
		Assert.Equal(("Nova Squad Clothing", "You have 20 products in storage."), (merch.merchtitle.text, merch.storagetitle.text));
		// Order 1 puts 1000 products on order in mouse3, sets tipstricks to 1 and sets a delivery
		// of 30 days in computer2. On completion they join storage: 20 + 1000 = 1020.
		var order = StandIn.Place<ordermerchbtn>("order1000");
		order.prodnr = 1;
		Game.Click(order);
		Assert.Equal((1000, 1, 30), (gamerdata.mouse3, gamerdata.tipstricks, gamerdata.computer2));
		var complete = StandIn.Place<completetaskbtn>("completetask4", false);
		complete.tasknr = 4;
		walker.completetask4 = complete.gameObject;
		StandIn.Run(3f * 30 + 0.5f);
		Assert.True(complete.gameObject.activeSelf);
		Game.Click(complete);
		Assert.Equal((0, 1020, 0), (gamerdata.mouse3, gamerdata.painting12, gamerdata.tipstricks));
		Assert.Equal("Delivery complete!", newsmaster.content);
		Game.NothingLogged();
	}

	[Fact]
	public void MostFansMakeTheOrganisationNumberOneAndEndTheGame()
	{
		Found();
		var ending = StandIn.Place<teamendcutlabel>("endcutscene", false);
		// With 10 fans the organisation does not top the ranking, and the ending stays off.
		gamerdata.researchpoints = 10; // fans
		var ranking = StandIn.Place<esportorganisations>("ranking", false);
		ranking.endcutscene = ending.gameObject;
		ranking.gameObject.SetActive(true);
		Assert.NotEqual("Nova Squad", ranking.topnick1.text);
		Assert.False(ending.gameObject.activeSelf);

		// Two billion fans put the team first. The ranking then shows the ending, hides itself,
		// sets rankonestream to 1 and resets a timeScale of 5 back to 1.
		gamerdata.researchpoints = 2000000000;
		Time.timeScale = 5f;
		ranking.gameObject.SetActive(false);
		ranking.gameObject.SetActive(true);
		Assert.Equal("Nova Squad", ranking.topnick1.text);
		Assert.True(ending.gameObject.activeSelf);
		Assert.False(ranking.gameObject.activeSelf);
		Assert.Equal((1, 1f), (gamerdata.rankonestream, Time.timeScale));
		Assert.Equal("Nova Squad IS THE #1 GAMING ORGANIZATION IN THE WORLD!!!", ending.endgametext.text);
		Game.NothingLogged();
	}
}
