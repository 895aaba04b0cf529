/*
 * Exercises streaming. StreamScreen starts a new career with the career scene placed and puts the
 * starting game in the library. It also places the stream screen off and links its end summary, so
 * a finished stream can open it. Facts pick a game and a type, start a stream with set energy and
 * followers, and run game time until the stream screen turns itself off. Other facts check
 * reactions and stream options, the ranked lobby for the competitive game, and an uploaded VOD on
 * the channel and dashboard.
 */
using UnityEngine;
using Xunit;

public class StreamTests
{
	/// <summary>A new career with its starting game in the library and the stream screen placed, off.</summary>
	static streamhappenings StreamScreen(out streamsummary summary)
	{
		Game.NewCareer();
		Game.CareerScene();
		gamerdata.gamesowned = 1;
		gamerdata.libgame1 = gamerdata.neutralgame1;
		gamerdata.popgame1 = 3;
		var stream = StandIn.Place<streamhappenings>("stream", false);
		summary = StandIn.Place<streamsummary>("streamend");
		summary.gameObject.SetActive(false);
		stream.streamend = summary.gameObject;
		return stream;
	}

	[Fact]
	public void StreamRunsUntilTheEnergyIsSpentThenSumsUp()
	{
		var stream = StreamScreen(out var summary);
		var pick = StandIn.Place<streamcatmain>("streamcategories");
		var main = StandIn.Place<streammain>("streammain");
		var game = StandIn.Place<streamgamebtn>("game1");
		game.gamenumber = 1;
		gamermaster.valuenum4 = 10; // the last stream's game was top-trending, this one is not
		gamerdata.topgame1 = gamerdata.topgame2 = gamerdata.topgame3 = "Other Game";
		Game.Click(game);
		var type = StandIn.Place<pickstreamtype>("review");
		type.typenumber = 2;
		Game.Click(type);
		// Picking the review type writes the game name to content, Review to content2 and 1 to
		// valuenum15, and the main screen shows the game.
		Assert.Equal((gamerdata.libgame1, "Review", 1), (newsmaster.content, newsmaster.content2, gamermaster.valuenum15));
		Assert.Equal(gamerdata.libgame1, main.selectgame.text);
		var start = StandIn.Place<startstreambtn>("startstream");
		start.myInputField.GetComponent<UIInput>().value = "First stream!";
		start.openthis = stream.gameObject;
		gamerdata.storyline = 1;
		gamerdata.curenergy = 10;
		gamerdata.streamfollowers = 1000;
		int followers = gamerdata.streamfollowers;
		// Starting moves storyline from 1 to 2. With curenergy 10 the stream ends by itself within
		// RunUntil's default 120 s and opens the summary with the typed VOD name.
		Game.Click(start);
		Assert.Equal(2, gamerdata.storyline);
		Assert.Equal("Playing: " + gamerdata.libgame1, stream.streambartext.text);
		Game.RunUntil(() => !stream.gameObject.activeSelf);
		Assert.True(summary.gameObject.activeSelf);
		Assert.Equal("First stream!", summary.vodname.text);
		// trending must be one to three above hype, and the stream must have earned at least one
		// sub and 60 views.
		Assert.InRange(int.Parse(summary.trending.text), int.Parse(summary.hype.text) + 1, int.Parse(summary.hype.text) + 3);
		Assert.True(gamerdata.streamsubs >= 1);
		Assert.True(gamerdata.streamviews >= 60);

		Assert.NotEqual("Viewers: 0", stream.viewers.text);
		gamerdata.streamfollowers = 0; // the next stream starts with no audience of its own
		gamerdata.curenergy = 10;
		gamermaster.valuenum15 = 1;
		// Enabling the screen again starts a new stream, and one frame later its viewer count must
		// read 0 rather than the last stream's figure.
		stream.gameObject.SetActive(true);
		StandIn.Frame(0.05f);
		Assert.Equal("Viewers: 0", stream.viewers.text);
		Game.NothingLogged();
	}

	[Fact]
	public void ReactionsGoOnAfterAMissedOneAndTheStreamButtonsWork()
	{
		var stream = StreamScreen(out _);
		var reactions = StandIn.Place<humorreactions>("reactions", false);
		// The reaction slider sits on the reactions object and uses facekort as its time left
		// label, so a reaction left alone times out and closes its panel.
		var slider = reactions.gameObject.AddComponent<reactionslider>();
		slider.reactionmain = reactions.gameObject;
		slider.secleft = reactions.facekort;
		stream.reactions = reactions.gameObject;
		gamerdata.streamshowads = gamerdata.streamsubads = 1; // the two researches done
		gamerdata.streamfollowers = 3000;
		gamermaster.valuenum15 = 1;
		gamerdata.curenergy = 30;
		stream.gameObject.SetActive(true);
		Assert.True(stream.showads1.activeSelf && stream.subchat2.activeSelf);
		// Waits for a reaction, lets it time out, then waits for another, so one missed reaction
		// must not stop the next.
		Game.RunUntil(() => reactions.gameObject.activeSelf, 20f);
		Game.RunUntil(() => !reactions.gameObject.activeSelf, 15f); // left to time out
		Game.RunUntil(() => reactions.gameObject.activeSelf, 20f);

		// Option 1 shows an advertisement, which the event text must name within 10 s.
		var ads = stream.showads1.AddComponent<streamoptionbtn>();
		ads.optionnr = 1;
		Game.Click(ads);
		Game.RunUntil(() => stream.screenevent.text.StartsWith("Showing advertisement"), 10f);
		// Option 2 is the sub chat. After it, a chat speed set to 30 in extravaluenum13 must read
		// 0 to 23 five seconds later.
		var subchat = stream.subchat2.AddComponent<streamoptionbtn>();
		subchat.optionnr = 2;
		Game.Click(subchat);
		gamermaster.extravaluenum13 = 30; // a fast chat
		StandIn.Run(5f);
		Assert.InRange(gamermaster.extravaluenum13, 0, 23);
		Game.NothingLogged();
	}

	[Fact]
	public void StreamingTheCompetitiveGameOpensARankedLobby()
	{
		StreamScreen(out _);
		gamerdata.gamepick1 = 1;
		gamerdata.esportlib = 1;
		var game = StandIn.Place<streamgamebtn>("game1");
		game.gamenumber = 1;
		Game.Click(game);
		var lobby = StandIn.Place<pregamemaster>("lobby", false);
		var start = StandIn.Place<startstreambtn>("startstream");
		start.openlobby = lobby.gameObject;
		Game.Click(start);
		Assert.StartsWith("Ranked: ", lobby.pregametype.text);
		Game.NothingLogged();
	}

	[Fact]
	public void StreamWithAFollowerBaseOfExactlyHundredEnds()
	{
		var stream = StreamScreen(out _);
		gamermaster.valuenum15 = 1;
		UnityEngine.Random.InitState(3);
		// Range with int arguments excludes the top, so roll is 7 to 19. Reseeding with 3 makes
		// the stream's own first draw repeat that roll, so the followers divide to exactly 100.
		int roll = UnityEngine.Random.Range(7, 20); // the stream's first draw divides the followers
		UnityEngine.Random.InitState(3);
		gamerdata.streamfollowers = 100 * roll;
		gamerdata.curenergy = 30;
		stream.gameObject.SetActive(true);
		Game.RunUntil(() => !stream.gameObject.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void UploadedVodShowsOnTheChannelAndTheDashboardStylesIt()
	{
		Game.NewCareer();
		var master = Game.CareerScene();
		gamerdata.nickname = "Vee";
		gamerdata.storyline = 2;
		newsmaster.content8 = "My first run";
		newsmaster.content = "Pixel Quest";
		Game.Click(StandIn.Place<uploadvodbtn>("upload"));
		// Uploading stores the VOD name from content8 in vodname1 and the game from content in
		// vodgame1, and counts one VOD.
		Assert.Equal((1, "My first run", "Pixel Quest"), (gamerdata.totalvods, gamerdata.vodname1, gamerdata.vodgame1));
		Assert.Equal(3, gamerdata.storyline); // graphtriggonupload moved the quest on
		var channel = StandIn.Place<streamchannel>("channel");
		Assert.Equal("My first run", channel.vodname1.text);
		var passive = StandIn.Place<showpassivevod>("passivevod");
		Assert.Equal("My first run", passive.videoname.text);

		// Type 2 names the channel type Review. dashnummer 2 turns on the custom logo and 5 picks
		// its third variant, which shows the nickname.
		var type = StandIn.Place<pickchanneltype>("review");
		type.typenumber = 2;
		Game.Click(type);
		var logo = StandIn.Place<dashbtn>("customlogo");
		logo.dashnummer = 2;
		Game.Click(logo);
		var color = StandIn.Place<dashbtn>("color3");
		color.dashnummer = 5;
		Game.Click(color);
		var dashboard = StandIn.Place<dashboardmain>("dashboard");
		Assert.Equal("Channel type: Review", dashboard.channeltype.text);
		Assert.True(dashboard.customlogomark.activeSelf);
		Assert.True(dashboard.customlogo3.activeSelf);
		Assert.Equal("Vee", dashboard.customlogonamn3.text);
		var top = StandIn.Place<topstreamlist>("toplist");
		Assert.NotEqual("", top.topnick1.text);
		Game.NothingLogged();
	}
}
