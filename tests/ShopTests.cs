/*
 * Exercises the career shop screens: each fact starts a fresh career, places a shop component by
 * name, clicks its button, then checks credits, counters and news fields. The state lives in
 * shared static fields of gamerdata, gamermaster and newsmaster, so each fact resets it first with
 * Game.NewCareer.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	[Fact]
	public void GameShopSellsATitleIntoTheLibrary()
	{
		Game.NewCareer();
		var master = Game.CareerScene(); // ranks the competitor titles
		var shop = StandIn.Place<spelbutiken>("gameshop");
		Assert.Equal(newsmaster.content11, shop.onsalegame1s.text);
		// The first title on sale comes from newsmaster.content11 and must be two space-separated
		// words.
		Assert.Equal(2, shop.onsalegame1s.text.Split(' ').Length);
		var buy = StandIn.Place<buygamebtn>("buy1");
		buy.gameknapp = 1;
		int credits = gamerdata.credits;
		Game.Click(buy);
		// Title 1 costs 9 credits, fills library slot 1 with the shown title and sets its
		// popularity to 5.
		Assert.Equal(credits - 9, gamerdata.credits);
		Assert.Equal((1, shop.onsalegame1s.text, 5), (gamerdata.gamesowned, gamerdata.libgame1, gamerdata.popgame1));
		Assert.Equal(16, gamermaster.incomingnews);
		Assert.True(master.newsmessage.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void ShopBuysNothingWithoutTheCredits()
	{
		Game.NewCareer();
		StandIn.Place<spelbutiken>("gameshop");
		var game = StandIn.Place<buygamebtn>("buy5");
		game.gameknapp = 5; // costs 59
		// One credit short of the price leaves credits and owned games unchanged, while exactly 59
		// buys it and drains credits to 0.
		gamerdata.credits = 58;
		Game.Click(game);
		Assert.Equal((58, 0), (gamerdata.credits, gamerdata.gamesowned));
		gamerdata.credits = 59;
		Game.Click(game);
		Assert.Equal((0, 1), (gamerdata.credits, gamerdata.gamesowned));

		var gear = StandIn.Place<buyheadsetbtn>("headset");
		gear.productid = 62;
		gear.costs = 100;
		gamerdata.credits = 99;
		gamerdata.packdelivery = 0;
		Game.Click(gear);
		// Gear costing 100 is refused with 99 credits, and refused again while packdelivery is
		// nonzero, even with 500 credits.
		Assert.Equal((99, 0), (gamerdata.credits, gamerdata.packdelivery));
		gamerdata.credits = 500;
		gamerdata.packdelivery = 12; // one package at a time
		Game.Click(gear);
		Assert.Equal(500, gamerdata.credits);
	}

	[Fact]
	public void GearIsOrderedAsAPackage()
	{
		Game.NewCareer();
		gamerdata.packdelivery = 0;
		gamerdata.storyline = 15;
		gamerdata.newswalker = 3;
		var products = StandIn.Place<showproducts>("computers");
		products.productid = 1;
		// Toggling the object off and on re-runs its enable-time setup for productid 1.
		products.gameObject.SetActive(false);
		products.gameObject.SetActive(true);
		Assert.True(products.full2.activeSelf);
		Assert.False(products.full3.activeSelf);
		var extras = StandIn.Place<showextras>("tv");
		extras.productid = 1;
		Assert.True(extras.buy.activeSelf);
		gamerdata.controlskill1 = 25;
		var controls = StandIn.Place<selectgear>("controls");
		// A control skill of 25 shows as a slider value of 0.5.
		Assert.Equal(0.5f, controls.control1bar.GetComponent<UISlider>().value);

		var buy = StandIn.Place<buyheadsetbtn>("headset");
		buy.productid = 62;
		buy.costs = 120;
		Game.Click(buy);
		// Credits start at 500, packdelivery takes the product id, and storyline moves from 15 to
		// 16.
		Assert.Equal((500 - 120, 62, 16), (gamerdata.credits, gamerdata.packdelivery, gamerdata.storyline));
		Assert.Equal(("PRO Headset", 18), (newsmaster.content, gamermaster.incomingnews));
		Assert.False(buy.thiswindow.activeSelf);
		Game.NothingLogged();
	}

	[Fact]
	public void ServicesRepairCleanAndPoisonTheRats()
	{
		Game.NewCareer();
		var rats = StandIn.Place<ratcatcher>("ratpoison", false);
		var buy = StandIn.Place<buyservicebtn>("rats");
		buy.productid = 3;
		buy.costs = 50;
		buy.startservice = rats.gameObject;
		Game.Click(buy);
		// Paying 50 of the starting 500 leaves 450 and activates the service object.
		Assert.Equal((1, 450), (gamerdata.ratsdespawn, gamerdata.credits));
		Assert.True(rats.gameObject.activeSelf);
		// After 11 seconds the rat shows its dead texture, and 4 more seconds hide the poison and
		// the rats.
		StandIn.Run(11f);
		Assert.Equal("ratdead", rats.rat.GetComponent<UITexture>().mainTexture.name);
		StandIn.Run(4f);
		Assert.False(rats.ratpoison.activeSelf);
		Assert.False(rats.rats.activeSelf);
		Game.NothingLogged();
	}
}
