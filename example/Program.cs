// The start: does the host's part that Unity does for the game's scripts, and no more. It builds in
// code the objects of each scene it passes through (StandIn.Place), types and clicks what a player
// would, runs frames, and prints what the screen shows (the active labels) and the scene asked for.
// Usage: dotnet run --project example [nickname] [first name] [last name] [age]
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	static void Show(string step)
	{
		Console.WriteLine("== " + step + (StandIn.Scene == null ? "" : "  (scene asked for: " + StandIn.Scene + ")"));
		foreach (var label in StandIn.All<UILabel>().Where(l => l.text != ""))
			Console.WriteLine("   " + label.gameObject.name + ": " + label.text.Replace("\n", " "));
	}

	static void Click(Component button, string step)
	{
		StandIn.Send(button.gameObject, "OnClick");
		StandIn.Run(1f);
		Show(step);
	}

	static void Type(Component field, string text) { field.GetComponent<UIInput>().value = text; }

	static void MainMenu()
	{
		StandIn.Clear();
		StandIn.Place<mainmenuload>("mainmenuload");
		var menu = StandIn.Place<mainmenubtn>("newcareer");
		var slots = StandIn.Place<loadslotmain>("loadslots");
		slots.gameObject.SetActive(false);
		menu.loadslots = slots.gameObject;
		menu.buttonid = 1;
		StandIn.Run(1f);
		Click(menu, "mainmenu: the save slots");
	}

	static int Main(string[] args)
	{
		string[] typed = args.Concat(new[] { "ProGamer", "Alex", "Stone", "19" }.Skip(args.Length)).ToArray();

		StandIn.Place<logostarttween>("logo");
		StandIn.Run(11f);
		Show("logo");

		MainMenu();
		var slot1 = StandIn.Place<loadthisbtn>("slot1");
		slot1.loadslotnr = 1;
		Click(slot1, "mainmenu: slot 1 clicked");

		StandIn.Clear();
		StandIn.Place<loadingscript>("loadingscript");
		StandIn.Run(1f);
		Show("Loadscreen");

		StandIn.Clear();
		StandIn.Place<gamerchar>("Character");
		var news = StandIn.Place<newsmaster>("newsmessage");
		var topui = StandIn.Place<topuimaster>("topui");
		var create = StandIn.Place<creategamerbtn>("charcreation");
		var perk = StandIn.Place<chooseperkbtn>("personality");
		perk.perknr = 1;
		create.thiswindow = create.gameObject;
		create.nextwindow = perk.gameObject;
		perk.thiswindow = perk.gameObject;
		var closenews = StandIn.Place<closenewsbtn>("closenews");
		closenews.closethis = news.gameObject;
		var master = StandIn.Place<gamermaster>("gamermaster");
		master.newsmessage = news.gameObject;
		master.topui = topui.gameObject;
		master.charcreation = create.gameObject;
		master.personalitys = perk.gameObject;
		StandIn.Run(1f);
		Show("game: create a gamer");

		Type(create.myInputField, typed[0]);
		Type(create.myInputField2, typed[1]);
		Type(create.myInputField3, typed[2]);
		Type(create.myInputField4, typed[3]);
		Click(create, "game: " + typed[0] + " created, pick a personality");
		Click(perk, "game: the career starts");

		Click(closenews, "game: news closed");
		Click(StandIn.Place<nextdaybtn>("nextday"), "game: the next day");
		Click(closenews, "game: news closed");
		var save = StandIn.Place<settingsbtns>("save");
		save.settingsnr = 1;
		Click(save, "game: saved");

		MainMenu();
		return 0;
	}
}
