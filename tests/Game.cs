using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game's scripts as the start does: a fresh scene, a new career set up by the game's
/// own loading screen, clicks sent as NGUI sends them, and frames of game time.
/// </summary>
static class Game
{
	static readonly string folder = Directory.CreateTempSubdirectory("gamer").FullName;

	/// <summary>An empty scene in a folder of its own, with nothing logged yet.</summary>
	public static void Empty()
	{
		Directory.SetCurrentDirectory(folder);
		StandIn.Clear();
		StandIn.Errors.Clear();
		StandIn.Keys.Clear();
		Time.timeScale = 1f;
		Time.time = 0f;
		gamermaster.gametrigger = gamermaster.storytrigger = gamermaster.incomingnews = 0;
		UnityEngine.Random.InitState(7);
	}

	/// <summary>The loading screen with loadcontroler 1: every static reset and a new career set up.</summary>
	public static void NewCareer()
	{
		Empty();
		gamermaster.loadcontroler = 1;
		StandIn.Place<loadingscript>("loadingscript");
		StandIn.Frame(0.05f);
		StandIn.Clear();
		StandIn.Scene = null;
	}

	/// <summary>
	/// The game scene after a new career: the Character and gamermaster, whose Start hides every panel
	/// and opens character creation.
	/// </summary>
	public static gamermaster CareerScene()
	{
		StandIn.Place<gamerchar>("Character");
		var master = StandIn.Place<gamermaster>("gamermaster");
		StandIn.Frame(0.05f);
		return master;
	}

	/// <summary>Frames of game time until done holds, at most the given seconds.</summary>
	public static void RunUntil(Func<bool> done, float seconds = 120f)
	{
		for (float t = 0; t < seconds && !done(); t += 0.05f) StandIn.Frame(0.05f);
		Assert.True(done());
	}

	public static void Click(Component button, float seconds = 0.1f)
	{
		StandIn.Send(button.gameObject, "OnClick");
		StandIn.Run(seconds);
	}

	public static void NothingLogged() { Assert.Empty(StandIn.Errors.Select(e => e.ToString())); }
}
