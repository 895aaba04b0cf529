/*
 * Plays a career in the game scene from start to finish through the game's own scripts: character
 * creation, attributes and levelling, the bills cycle, news and sponsor offers, deliveries and
 * gear, quests, local events, profile screens, debug cheats and the endgame purchase. Each test
 * begins with Game.NewCareer, which runs the loading screen on fresh statics, and most then build
 * the scene with Game.CareerScene. Pieces are added with StandIn.Place, linked by hand as the
 * scene links them, and driven by Game.Click and timed frames. Game state lives in static
 * gamerdata and gamermaster fields, so tests set and read those directly. Every test ends with
 * Game.NothingLogged, so a run that logs an error fails.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CareerTests
{
	/// <summary>The game scene with the news popup that gamermaster shows.</summary>
	static newsmaster WithNews(gamermaster master)
	{
		// The popup is placed with false and handed to gamermaster as newsmessage, so any news a
		// test triggers opens it and its title and text can be read.
		var news = StandIn.Place<newsmaster>("newsmessage", false);
		master.newsmessage = news.gameObject;
		return news;
	}

	[Fact]
	public void NewCareerNamesTenGamesOfTwoWords()
	{
		// Only NewCareer runs here, so the ten titles come from the loading screen alone, with
		// Random seeded to 7 by Game.Empty.
		Game.NewCareer();
		string[] games = { gamerdata.neutralgame1, gamerdata.neutralgame2, gamerdata.neutralgame3, gamerdata.neutralgame4,
			gamerdata.neutralgame5, gamerdata.neutralgame6, gamerdata.neutralgame7, gamerdata.neutralgame8,
			gamerdata.neutralgame9, gamerdata.neutralgame10 };
		// Only non-empty pieces are counted, so a doubled space between two words still passes,
		// while a single word or three words fails.
		Assert.All(games, title => Assert.Equal(2, title.Split(' ').Count(word => word.Length > 0)));
		// Requiring more than one distinct title rules out all ten slots holding the same name.
		Assert.True(games.Distinct().Count() > 1);
		Game.NothingLogged();
	}

	[Fact]
	public void CreatedGamerStartsTheCareerWithTheWelcomeNews()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		var create = StandIn.Place<creategamerbtn>("create");
		// The four inputs are the nickname, the first name, the last name and the age; the
		// assertion below expects the last three joined as "Ann Berg, Age 30".
		create.myInputField.GetComponent<UIInput>().value = "Zed";
		create.myInputField2.GetComponent<UIInput>().value = "Ann";
		create.myInputField3.GetComponent<UIInput>().value = "Berg";
		create.myInputField4.GetComponent<UIInput>().value = "30";
		// Each selector's selectnr is set before its click, and the click is expected to copy that
		// number into gamerdata.
		var gender = StandIn.Place<selectgender>("female");
		gender.selectnr = 2;
		var hair = StandIn.Place<selecthaircolor>("hair3");
		hair.selectnr = 3;
		var skin = StandIn.Place<selectskintone>("skin2");
		skin.selectnr = 2;
		var room = StandIn.Place<selectroomcolor>("room4");
		room.selectnr = 4;
		// The backwards arrow in shirt category 1 is expected to leave shirtcolor at 10, the last
		// value in the tuple below.
		var shirt = StandIn.Place<pilbackwards2>("shirtback");
		shirt.pilcategory = 1;
		// Clicks go out in this order, with the create button first, and each one also runs 0.1 s
		// of game time.
		foreach (Component button in new Component[] { create, gender, hair, skin, room, shirt }) Game.Click(button);
		Assert.Equal(("Zed", "Ann Berg, Age 30"), (gamerdata.nickname, gamerdata.nameage));
		Assert.Equal((2, 3, 2, 4, 10), (gamerdata.gender, gamerdata.haircolor, gamerdata.skintone, gamerdata.favcolor, gamerdata.shirtcolor));
		Assert.True(create.nextwindow.activeSelf);

		// Charisma is read after creation so that the perk is checked as a difference: perk 1 adds
		// exactly 3.
		int charisma = gamerdata.charismapt;
		var perk = StandIn.Place<chooseperkbtn>("perk1");
		perk.perknr = 1;
		Game.Click(perk);
		Assert.Equal(charisma + 3, gamerdata.charismapt);
		Assert.Equal((gamerdata.maxenergy, gamerdata.maxmorale), (gamerdata.curenergy, gamerdata.curmorale)); // the perk's extra filled
		// Choosing the perk ends creation: the top bar appears and the welcome news names the
		// gamer by full name, age and nickname.
		Assert.True(master.topui.activeSelf);
		Assert.Equal("Welcome to Gamer Career Tycoon!", news.popuptitle.text);
		Assert.Contains("Ann Berg, Age 30. Also known as Zed", news.popuptexten.text);
		Game.NothingLogged();
	}

	[Fact]
	public void PointsGoIntoAttributesAndLevelsGrantMore()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		var labels = StandIn.Place<attributelabels>("attributes");
		var plus = StandIn.Place<plusattribtn>("plusluck");
		// Both buttons use attribute 6, which is luck. Storyline 10 is the step that spending
		// points completes.
		plus.attributenr = 6;
		var minus = StandIn.Place<minusattribtn>("minusluck");
		minus.attributenr = 6;
		gamerdata.storyline = 10;
		// Four clicks spend all the starting points, which leaves attributept at 0 and luck at 4.
		foreach (int i in Enumerable.Range(0, 4)) Game.Click(plus);
		Assert.Equal((0, 4), (gamerdata.attributept, gamerdata.luckpt));
		Assert.Equal((11, 12), (gamerdata.storyline, gamerdata.researchpoints)); // the quest step pays 2
		// One minus click refunds a point, giving attributept 1 and luck 3, and the labels show
		// both as text.
		Game.Click(minus);
		Assert.Equal(("1", "3"), (labels.attributelabel.text, labels.lucklabel.text));

		// Intelligence 9 sets the bonus for the next level through integer division: 9 / 3 = 3.
		gamerdata.intelligencept = 9;
		gamerdata.gamerexp = gamerdata.exptolevel;
		StandIn.Frame(0.05f);
		Assert.Equal(1, gamerdata.gamerlevel); // exp must exceed the need
		// One point over the need levels up on the next frame. The refunded 1, plus 3 from
		// intelligence, plus 3 more gives 7 attribute points; exptolevel becomes 8 and exp
		// restarts at 0.
		gamerdata.gamerexp = gamerdata.exptolevel + 1;
		StandIn.Frame(0.05f);
		Assert.Equal((2, 1 + 9 / 3 + 3, 8, 0), (gamerdata.gamerlevel, gamerdata.attributept, gamerdata.exptolevel, gamerdata.gamerexp));
		// The level-up is announced on the news popup.
		Assert.True(news.gameObject.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void SleepEndsTheDayAndTheBillsComeDue()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		WithNews(master);
		// The bed is linked to the Character as bedchar, and after the night the test expects it
		// hidden again.
		var sleep = StandIn.Place<gamersleep>("bed", false);
		GameObject.Find("Character").GetComponent<gamerchar>().bedchar = sleep.gameObject;
		// Food 3 and internet 2 are chosen first. The economy screen placed afterwards is expected
		// to total the weekly costs as 200 + 5 + 300 + 100 = $605.
		var food = StandIn.Place<foodselectbtn>("food3");
		food.foodtyp = 3;
		var net = StandIn.Place<internetpickbtn>("internet2");
		net.internettyp = 2;
		Game.Click(food);
		Game.Click(net);
		var economy = StandIn.Place<economymaster>("economy");
		Assert.Equal("Total costs: $" + (200 + 5 + 300 + 100) + "/week", economy.totalcost.text);
		// Switching to plan 3 and then to plan 1 must leave the last choice in force: speed 0 and
		// bills of 20.
		net.internettyp = 3;
		Game.Click(net);
		net.internettyp = 1;
		Game.Click(net);
		Assert.Equal((0, 20), (gamerdata.internetspeed, gamerdata.internetbills));

		var down = StandIn.Place<Menutweendown>("menudown");
		Game.Click(down);
		Assert.True(down.Gamemenuup.activeSelf);
		// Energy is dropped to 1 so that the refill to maxenergy after the night can be seen.
		gamerdata.curenergy = 1;
		Game.Click(StandIn.Place<gotosleepbtn>("sleep"));
		// Sleep then runs frame by frame, for up to 120 s of game time, until day 2 begins.
		Game.RunUntil(() => gamerdata.days == 2);
		Assert.Equal(gamerdata.maxenergy, gamerdata.curenergy);
		Assert.False(sleep.gameObject.activeSelf);

		var over = StandIn.Place<gameroverbtn>("gameover");
		// Game-over choice 2 goes back to the main menu scene.
		over.gameovernr = 2;
		Game.Click(over);
		Assert.Equal("mainmenu", StandIn.Scene);
		Game.NothingLogged();
	}

	[Fact]
	public void BillsCyclePaysIncomeThenChargesThenEndsInDebt()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		var closenews = StandIn.Place<closenewsbtn>("closenews");
		closenews.closethis = news.gameObject;
		var next = StandIn.Place<nextdaybtn>("nextday");
		// With 4 days left on the counter, three next-day clicks walk one whole cycle. Sponsor
		// income of 40 makes the income step show up in credits.
		gamerdata.billsdays = 4;
		gamerdata.sponsorincome = 40;
		int credits = gamerdata.credits;
		Game.Click(next); // day 3 of the cycle: income
		Assert.Equal(credits + 40, gamerdata.credits);
		// The income news carries the amount as its content.
		Assert.Equal("40", newsmaster.content);
		// The news popup is closed before each next day, as a player would close it.
		Game.Click(closenews);
		Game.Click(next); // day 2: the bills are announced
		Assert.Equal(credits + 40, gamerdata.credits);
		Game.Click(closenews);
		Game.Click(next); // day 1: the bills are paid and the cycle restarts
		// Over the cycle, credits go from start to start + 40 − totalbills, with nothing charged
		// on the announcing day.
		Assert.Equal(credits + 40 - gamerdata.totalbills, gamerdata.credits);
		Assert.Equal(8, gamerdata.billsdays);
		Assert.False(master.gameover.activeSelf);

		gamerdata.billsdays = 2; // $0 on the bill day still pays and keeps the cycle
		gamerdata.credits = 0;
		Game.Click(closenews);
		Game.Click(next);
		// Paying from 0 leaves credits at −totalbills, and billsdays still resets to 8.
		Assert.Equal((8, -gamerdata.totalbills), (gamerdata.billsdays, gamerdata.credits));

		// Entering the bill day already in debt, at −5, is what the test expects to show gameover.
		gamerdata.billsdays = 2;
		gamerdata.credits = -5;
		Game.Click(closenews);
		Game.Click(next);
		Assert.True(master.gameover.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void CareerAndEconomyScreensCountDownToPayDayAndBills()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		var next = StandIn.Place<nextdaybtn>("nextday");
		var career = StandIn.Place<careermain>("career", false);
		var economy = StandIn.Place<economymaster>("economy", false);
		// billsdays 8 starts a fresh cycle. The career screen's pay countdown and the economy
		// screen's bills countdown are then sampled each morning for seven days.
		gamerdata.billsdays = 8;
		gamerdata.sponsorincome = 40;
		var shown = new System.Collections.Generic.List<string>();
		for (int day = 0; day < 7; day++)
		{
			// Both screens are switched on only while they are read, so each time they refill
			// their labels with that morning's values.
			career.gameObject.SetActive(true);
			economy.gameObject.SetActive(true);
			shown.Add(career.daystopay.text.Replace("Next payment ", "") + " / " + economy.billsdaysx.text.Replace("Bills inbound in ", ""));
			career.gameObject.SetActive(false);
			economy.gameObject.SetActive(false);
			Game.Click(next);
			// The popup that opens each day is hidden directly rather than through a close button.
			news.gameObject.SetActive(false);
		}
		// Pay runs 5, 4, 3 and 2 days, then tomorrow, today, and wraps to 6 once income is paid;
		// bills count down from 7 to 1 over the same mornings.
		Assert.Equal(new[] { "in 5 days / 7 days", "in 4 days / 6 days", "in 3 days / 5 days", "in 2 days / 4 days",
			"tomorrow / 3 days", "today / 2 days", "in 6 days / 1 days" }, shown);
		Assert.Equal(11, gamermaster.incomingnews); // the bills fell due on the seventh morning
		Game.NothingLogged();
	}

	[Fact]
	public void NewsMagazineAndSponsorOfferReachThePlayer()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		// Setting newswalker to 1 and enabling the walker publishes that news at once. The walker
		// is expected to switch itself off, move newswalker to 2 and fill the popup with the
		// breaking news.
		var walker = StandIn.Place<daywalker>("newswalker");
		walker.newsmessage = news.gameObject;
		gamerdata.newswalker = 1;
		walker.gameObject.SetActive(true);
		Assert.False(walker.gameObject.activeSelf);
		Assert.Equal(2, gamerdata.newswalker);
		Assert.Equal("Breaking News!", news.popuptitle.text);
		Assert.Contains("just released PRO COMPUTER on the market", news.popuptexten.text);
		var close = StandIn.Place<closenewsbtn>("closenews");
		close.closethis = news.gameObject;
		Game.Click(close);
		Assert.False(news.gameObject.activeSelf);

		// The magazine fills the same popup with the list of popular games, under a fixed first
		// line.
		Game.Click(StandIn.Place<gametrendbtn>("magazine"));
		Assert.Equal("This is the most popular games right now:", news.popuptexten.text.Split('\n')[0]);
		var icon = StandIn.Place<newsicontex>("icon");
		// Icon number 11 is expected to show the texture named newsicon14. Switching the icon off
		// and on again makes it pick its texture.
		icon.iconshownr = 11;
		icon.gameObject.SetActive(false);
		icon.gameObject.SetActive(true);
		Assert.Equal("newsicon14", icon.GetComponent<UITexture>().mainTexture.name);
		Game.Click(close);

		// With incomingnews at 1, the interaction popup opens with a sponsorship offer as soon as
		// it is placed; the offer's amounts sit in valuenum1 and valuenum2.
		gamermaster.incomingnews = 1;
		var offer = StandIn.Place<interactmaster>("interactmessage");
		Assert.Equal("Sponsorship offer", offer.popuptitle.text);
		int credits = gamerdata.credits;
		var yes = StandIn.Place<yesornobtn>("yes");
		yes.yesorno = 1;
		// Accepting pays valuenum1 once and sets the weekly sponsor income to valuenum2.
		Game.Click(yes);
		Assert.Equal(credits + gamermaster.valuenum1, gamerdata.credits);
		Assert.Equal(gamermaster.valuenum2, gamerdata.sponsorincome);
		Assert.Equal("Sponsorship accepted", newsmaster.content);

		gamerdata.newswalker = 13; // the developers' mail, with no game owned yet
		walker.gameObject.SetActive(true);
		// The mail adds the first game, announces it and leaves incomingnews at 20.
		Assert.Equal((1, "HURRAY! You got a new game!!", 20), (gamerdata.gamesowned, newsmaster.content, gamermaster.incomingnews));
		Game.NothingLogged();
	}

	[Fact]
	public void StartingPackageAddsTheGameAndMovesTheQuestOn()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var news = WithNews(master);
		var quest = StandIn.Place<questmaster>("questwindow");
		master.questwindow = quest.gameObject;
		// Once linked to gamermaster, the quest window shows the first step of a new career.
		Assert.Equal("Open package", quest.questtext.text);
		var added = StandIn.Place<gameadded>("paketgame", false);
		// The game inside the package carries order number 1, which is the starting package.
		added.gameObject.AddComponent<orderdeliverynr>().ordernummer = 1;
		var package = StandIn.Place<openthatpackage>("package");
		package.paketgame = added.gameObject;
		package.gameObject.SetActive(false);
		package.gameObject.SetActive(true);
		// One frame lets the package finish opening.
		StandIn.Frame(0.05f);

		// The first neutral title enters library slot 1 with popularity 3. packdelivery clears,
		// the story moves to step 1, the quest becomes streaming that game and research points
		// reach 12.
		Assert.Equal((1, gamerdata.neutralgame1, 3), (gamerdata.gamesowned, gamerdata.libgame1, gamerdata.popgame1));
		Assert.Equal((0, 1), (gamerdata.packdelivery, gamerdata.storyline));
		Assert.Equal("New game added to library!", news.popuptitle.text);
		Assert.Equal("Stream " + gamerdata.neutralgame1, quest.questtext.text);
		Assert.Equal(12, gamerdata.researchpoints);
		Game.NothingLogged();
	}

	[Fact]
	public void DeliveredGearIsInstalledOnASpot()
	{
		Game.NewCareer();
		// Delivery 12 is waiting, and the box carrying order number 12 is the one the package
		// opens.
		gamerdata.packdelivery = 12;
		var box = StandIn.Place<orderdeliverynr>("paket12", false);
		box.ordernummer = 12;
		var package = StandIn.Place<openthatpackage>("package");
		package.paket12 = box.gameObject;
		package.gameObject.SetActive(false);
		package.gameObject.SetActive(true);
		// Opening it gives one computer2, clears packdelivery and stores 12 in extravaluenum10.
		Assert.Equal((1, 0, 12), (gamerdata.computer2, gamerdata.packdelivery, gamermaster.extravaluenum10));

		var install = StandIn.Place<openinstallbtn>("install");
		Game.Click(install);
		Assert.True(install.On.activeSelf);
		var setup = StandIn.Place<gearsetupopen>("gearsetup");
		Assert.True(setup.computers.activeSelf);
		// The spots for product 1 refresh when they are re-enabled; with the delivered gear, spot
		// 2 shows and spot 3 stays hidden.
		var spots = StandIn.Place<productspots>("computerspots");
		spots.productid = 1;
		spots.gameObject.SetActive(false);
		spots.gameObject.SetActive(true);
		Assert.True(spots.spot2.activeSelf);
		Assert.False(spots.spot3.activeSelf);
		var item = StandIn.Place<proditembtn>("spot2");
		item.itemid = 2;
		// Item 2 is chosen, then installing product 1 is expected to set gear1 to 2.
		Game.Click(item);
		var gear = StandIn.Place<installgearbtn>("installcomputer");
		gear.productid = 1;
		Game.Click(gear);
		Assert.Equal(2, gamerdata.gear1);
		var storage = StandIn.Place<storagecontainer>("storage");
		Assert.True(storage.computer1.activeSelf); // the one taken out goes to storage
		Assert.False(storage.computer2.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void DeliveredPaintingsHangOnTheTwoWalls()
	{
		Game.NewCareer();
		// A single box with order 141 serves both paintings. Each pass sets packdelivery to 140
		// plus the painting number, so 143 and then 145.
		var box = StandIn.Place<orderdeliverynr>("paket141", false);
		box.ordernummer = 141;
		var package = StandIn.Place<openthatpackage>("package", false);
		package.paket141 = box.gameObject;
		var setup = StandIn.Place<gearsetupopen>("gearsetup", false);
		var wall1 = StandIn.Place<installgearbtn>("installwall1");
		wall1.productid = 14;
		var wall2 = StandIn.Place<installgearbtn>("installwall2");
		wall2.productid = 15;
		foreach (var (painting, wall) in new[] { (3, wall1), (5, wall2) })
		{
			gamerdata.packdelivery = 140 + painting;
			box.gameObject.SetActive(false);
			package.gameObject.SetActive(true);
			// After install is opened and the gear setup is re-enabled, the paintings list for the
			// wall about to be used must show: paintings1 for wall 1 (product 14), paintings2 for
			// wall 2 (product 15).
			Game.Click(StandIn.Place<openinstallbtn>("install"));
			setup.gameObject.SetActive(false);
			setup.gameObject.SetActive(true);
			Assert.True((wall == wall1 ? setup.paintings1 : setup.paintings2).activeSelf);
			Game.Click(wall);
		}
		// Each picture reads its gear id when enabled. Gear 14 is expected to show tavla3 and gear
		// 15 tavla5, the paintings hung on those walls.
		var pictures = new[] { 14, 15 }.Select(id =>
		{
			var picture = StandIn.Place<chargeartex>("tavla" + id, false);
			picture.gearid = id;
			picture.gameObject.SetActive(true);
			return picture.GetComponent<UITexture>().mainTexture.name;
		});
		Assert.Equal(new[] { "tavla3", "tavla5" }, pictures);
		Game.NothingLogged();
	}

	[Fact]
	public void FinishedQuestStepShowsItsNoticeAndTheNextStep()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var quest = StandIn.Place<questmaster>("questwindow");
		master.questwindow = quest.gameObject;
		var done = StandIn.Place<taskdonetext>("taskdone", false);
		master.taskdone = done.gameObject;
		// Step 2 with storytrigger 1 counts as finished on the next frame. The quest text moves
		// on, research reaches 12 and the done notice shows, then hides again within 1.1 s.
		gamerdata.storyline = 2;
		gamermaster.storytrigger = 1;
		StandIn.Frame(0.05f);
		Assert.Equal("Upload VOD after stream", quest.questtext.text);
		Assert.Equal(12, gamerdata.researchpoints);
		Assert.True(done.gameObject.activeSelf);
		StandIn.Run(1.1f);
		Assert.False(done.gameObject.activeSelf);

		var fold = StandIn.Place<questupdownbtn>("questfold");
		fold.menu.SetActive(true);
		// With updownmenu at 0 the menu starts unfolded. The first 0.2 s click folds it to y = −60
		// and swaps the button texture; the second click brings it back to −10.
		questupdownbtn.updownmenu = 0;
		Game.Click(fold, 0.2f);
		Assert.Equal(-60f, fold.menu.transform.localPosition.y);
		Assert.Equal("mmbtn1", fold.GetComponent<UITexture>().mainTexture.name);
		Game.Click(fold, 0.2f);
		Assert.Equal(-10f, fold.menu.transform.localPosition.y);
		Game.NothingLogged();
	}

	[Fact]
	public void LocalEventEndsAndTheDayGoesOn()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		StandIn.Place<localevenmain>("localevenmain");
		var inevent = StandIn.Place<localevent>("localevent", false);
		// The event window serves as its own jobwindow and is given the game room, so starting the
		// event must hide the room and ending it must bring the room back.
		inevent.jobwindow = inevent.gameObject;
		inevent.gameroom = master.gameroom;
		master.localevent = inevent.gameObject;
		var start = StandIn.Place<starteventbtn>("startevent");
		// Energy 20 is enough to start. Each start click runs 1.1 s, so the menu lock and the
		// switch into the event are in place before they are checked.
		gamerdata.curenergy = 20;
		int followers = gamerdata.streamfollowers;
		Game.Click(start, 1.1f);
		Assert.Equal(1, gamermaster.menulock);
		Assert.True(inevent.gameObject.activeSelf);
		Assert.False(master.gameroom.activeSelf);
		// The event plays by itself for up to 120 s, and followers must grow by exactly the total
		// its label shows.
		Game.RunUntil(() => !inevent.gameObject.activeSelf, 120f);
		Assert.True(inevent.shower.activeSelf && master.gameroom.activeSelf);
		Assert.Equal(followers + int.Parse(inevent.totalfollowers.text), gamerdata.streamfollowers);
		int credits = gamerdata.credits;
		gamerdata.curenergy = 5; // the 5 points left over and two bubbles of 3 fill the bar
		Game.Click(start, 1.1f);
		Game.RunUntil(() => !inevent.gameObject.activeSelf, 120f);
		// The second run must pay exactly 50 credits.
		Assert.Equal(credits + 50, gamerdata.credits);

		var down = StandIn.Place<Menutweendown>("menudown");
		Game.Click(down);
		Assert.True(down.Gamemenuup.activeSelf);
		// With the menu lowered after the events, next day must still move day 1 to day 2.
		Game.Click(StandIn.Place<nextdaybtn>("nextday"));
		Assert.Equal(2, gamerdata.days);
		Game.NothingLogged();
	}

	[Fact]
	public void ProfileStatusTrophiesAndTopBarShowTheGamer()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		gamerdata.nickname = "Zed";
		// Storyline 9 is the step that opening the profile completes, so one frame moves it to 10.
		gamerdata.storyline = 9;
		gamerdata.gamertrophy1 = 1;
		gamerdata.curmorale = 35;
		gamerdata.totalgames = 1;
		// Rank 750 is expected to read as Platinum followed by its number.
		gamerdata.gamerank = 750;
		var profile = StandIn.Place<profilemaster>("profile");
		StandIn.Frame(0.05f);
		Assert.Equal(("Zed", "Platinum  #750"), (profile.nickname.text, profile.ranktitle.text)); // as the lobby names rank 4
		Assert.Equal(10, gamerdata.storyline);
		Assert.Equal(gamerdata.attributept.ToString(), profile.attributes.text);
		var trophies = StandIn.Place<trophymaster>("trophies");
		Assert.True(trophies.trophy1.activeSelf);
		Assert.False(trophies.trophy2.activeSelf);
		// feelingmode 1 with morale 35 reads as Inspired with the icon happy3. Lowering energy to
		// 29 and re-enabling the window changes the status to Tired.
		gamermaster.feelingmode = 1;
		var status = StandIn.Place<statuswindow>("status");
		Assert.Equal(("Zed", "Inspired"), (status.mynick.text, status.statustext.text));
		Assert.Equal("happy3", status.icon.GetComponent<UITexture>().mainTexture.name);
		gamerdata.curenergy = 29;
		status.gameObject.SetActive(false);
		status.gameObject.SetActive(true);
		Assert.Equal("Tired", status.statustext.text);
		var top = StandIn.Place<topuimaster>("topui");
		StandIn.Frame(0.05f);
		// $500 is the new career's starting credits, and energy shows current over maximum.
		Assert.Equal(("$500", gamerdata.curenergy + "/" + gamerdata.maxenergy), (top.credits.text, top.energy.text));
		Game.NothingLogged();
	}

	[Fact]
	public void HeldDOpensTheDebugMenuWhoseCheatsApply()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		var menu = StandIn.Place<debugmenu>("debugmenu");
		StandIn.Frame(0.05f);
		Assert.False(menu.debugmenuon.activeSelf);
		// The debug menu opens on the next frame only while D is held.
		StandIn.Keys.Add(KeyCode.D);
		StandIn.Frame(0.05f);
		Assert.True(menu.debugmenuon.activeSelf);
		var god = StandIn.Place<debugmasterbtn>("godmode");
		// Cheat 2 sets credits to 90000 and attribute points to 100, and reports this on the news
		// popup.
		god.debugid = 2;
		Game.Click(god);
		Assert.Equal((90000, 100, "GODMODE ON"), (gamerdata.credits, gamerdata.attributept, newsmaster.content));
		Assert.True(master.newsmessage.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void OrganisationIsBoughtForAMillion()
	{
		Game.NewCareer();
		var buy = StandIn.Place<goendgamebtn>("endgame");
		// 999999 is one short of the price, so the notenough message shows and no scene loads.
		gamerdata.credits = 999999;
		Game.Click(buy);
		Assert.True(buy.notenough.activeSelf);
		Assert.Null(StandIn.Scene);
		// At exactly 1000000 the purchase costs 800000 and leaves 200000. It also sets stream
		// level 15 and load mode 3, and opens the ending scene.
		gamerdata.credits = 1000000;
		Game.Click(buy);
		Assert.Equal((200000, 15, 3, "ending"), (gamerdata.credits, gamerdata.streamlvl, gamermaster.loadcontroler, StandIn.Scene));
		Game.NothingLogged();
	}
}
