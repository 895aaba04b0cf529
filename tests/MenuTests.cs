/*
 * Covers the main menu, the options profile and the save slots, writing files in the folder that
 * Game.Empty makes current. Profile writes a profile through GLOptions.SaveOptions and then
 * changes the in-memory sound and music, so a later check passes only if the value comes back from
 * the file. The slot tests go through SaveLoad, SaveLoad2 and SaveLoad3 and the saveslotinfo
 * fields the slot list shows. The last tests fill every public static field by reflection to show
 * that each one survives a save and a load.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>A profile on disk, as closeoptionsbt or a save writes it.</summary>
	static void Profile(float sound, int music, int autosave, int days1 = 0)
	{
		saveslotinfo.soundvolume = sound;
		saveslotinfo.musicvolume = music;
		saveslotinfo.autosavesetup = autosave;
		saveslotinfo.savedays1 = days1;
		GLOptions.SaveOptions();
		// Changed after writing, so code that skipped the file would see 0.9 and 0 instead of the
		// saved values.
		saveslotinfo.soundvolume = 0.9f;
		saveslotinfo.musicvolume = 0;
	}

	[Fact]
	public void LogoOpensTheMainMenuWithTheProfileSettings()
	{
		Game.Empty();
		StandIn.Place<logostarttween>("logo");
		// The logo runs in game time: no scene after 10 s, and the main menu by 11 s.
		StandIn.Run(10f);
		Assert.Null(StandIn.Scene);
		StandIn.Run(1f);
		Assert.Equal("mainmenu", StandIn.Scene);

		Game.Empty();
		// A first start, the sound never touched, writes its first profile; the next start reads it.
		var firstStart = new AssemblyLoadContext("first start", true).LoadFromAssemblyPath(typeof(saveslotinfo).Assembly.Location);
		firstStart.GetType("GLOptions").GetMethod("SaveOptions", System.Type.EmptyTypes).Invoke(null, null);
		AudioListener.volume = 0.5f;
		StandIn.Place<mainmenuload>("first");
		StandIn.Frame(0.05f);
		Assert.Equal(1f, AudioListener.volume);

		Game.Empty();
		// Sound 0.3 with music setting 1 must reach the listener and switch the music player off
		// on the first frame.
		Profile(0.3f, 1, 0);
		var load = StandIn.Place<mainmenuload>("mainmenuload");
		load.musicplayer.SetActive(true);
		var menu = StandIn.Place<mainmenubtn>("slots");
		menu.buttonid = 1;
		StandIn.Frame(0.05f);
		Assert.Equal(0.3f, AudioListener.volume);
		Assert.False(load.musicplayer.activeSelf);
		Assert.False(menu.loadslots.activeSelf);
		Game.Click(menu);
		Assert.True(menu.loadslots.activeSelf);
		Assert.False(menu.mainbuttons.activeSelf);
		// Button 3 quits the application.
		menu.buttonid = 3;
		Game.Click(menu);
		Assert.True(StandIn.Quit);
		Game.NothingLogged();
	}

	[Fact]
	public void OptionsAreWrittenToTheProfileAndReadBack()
	{
		Game.Empty();
		Profile(0.5f, 0, 0);
		var texter = StandIn.Place<optionstexter>("optionstexter");
		var master = StandIn.Place<optionsmaster>("optionsmaster");
		var music = StandIn.Place<changeoptionsbtn>("music");
		// Option 5 toggles music, option 4 toggles autosave, and the slider at 0.7 sets the sound.
		music.optionid = 5;
		var autosave = StandIn.Place<changeoptionsbtn>("autosave");
		autosave.optionid = 4;
		var bar = StandIn.Place<soundbarscript>("soundbar");
		bar.soundbar.GetComponent<UISlider>().value = 0.7f;
		Game.Click(music);
		Game.Click(autosave);
		Assert.True(master.checkmutemusic.activeSelf);
		Assert.True(master.checkautosave.activeSelf);
		Assert.True(texter.musicoff.activeSelf);
		Assert.True(texter.soundon.activeSelf && texter.autosaveon.activeSelf);
		// Closing options writes the profile that the next part of the test reads.
		Game.Click(StandIn.Place<closeoptionsbt>("close"));

		Game.Empty();
		// The in-memory values are reset so the checks must come from the file: autosave 1, volume
		// 0.7 and the music object switched off.
		saveslotinfo.musicvolume = 0;
		AudioListener.volume = 1f;
		var check = StandIn.Place<profileloadcheck>("profileloadcheck");
		check.Music.SetActive(true);
		StandIn.Frame(0.05f);
		Assert.Equal((1, 0.7f), (saveslotinfo.autosavesetup, AudioListener.volume));
		Assert.False(check.Music.activeSelf);
		AudioListener.volume = 1f;
		StandIn.Place<optionschecker>("optionschecker");
		StandIn.Frame(0.05f);
		Assert.Equal(0.7f, AudioListener.volume);
		Game.NothingLogged();
	}

	[Fact]
	public void SlotsStartANewCareerOrLoadASave()
	{
		Game.NewCareer();
		gamerdata.nickname = "Saver";
		gamerdata.days = 12;
		// Slot 2 holds a save from day 12, and the profile records its nickname and day count for
		// the slot list.
		SaveLoad2.Save2();
		Profile(1f, 0, 0);
		saveslotinfo.savedays2 = 12;
		saveslotinfo.savenick2 = "Saver";
		GLOptions.SaveOptions();

		Game.Empty();
		var list = StandIn.Place<loadslotmain>("loadslots");
		Assert.True(list.load1empty.activeSelf);
		Assert.Equal("Saver", list.slot2nick.text);
		Assert.Equal("Day 12", list.slot2days.text);
		var empty = StandIn.Place<loadthisbtn>("slot1");
		empty.loadslotnr = 1;
		Game.Click(empty);
		// An empty slot starts a new career, with load mode 1 and the loading screen; a filled
		// slot selects load mode 2.
		Assert.Equal((1, "Loadscreen"), (gamermaster.loadcontroler, StandIn.Scene));
		var saved = StandIn.Place<loadthisbtn>("slot2");
		saved.loadslotnr = 2;
		Game.Click(saved);
		Assert.Equal(2, gamermaster.loadcontroler);

		Game.Empty();
		gamermaster.loadcontroler = 2;
		StandIn.Place<loadingscript>("loadingscript");
		StandIn.Frame(0.05f);
		// Load mode 2 restores slot 2 and opens the game scene.
		Assert.Equal(("Saver", 12, "game"), (gamerdata.nickname, gamerdata.days, StandIn.Scene));

		var delete = StandIn.Place<deleteslotbtn>("delete2");
		delete.deleteslotnr = 2;
		delete.reloadthis = list.gameObject;
		// Deleting reloads the list, which then shows slot 2 empty, and the profile file keeps
		// savedays2 at 0.
		Game.Click(delete);
		Assert.True(list.load2empty.activeSelf);
		GLOptions.LoadOptions();
		Assert.Equal(0, saveslotinfo.savedays2);
		Game.NothingLogged();
	}

	[Fact]
	public void SaveButtonAndMorningAutosaveWriteTheSlot()
	{
		Game.NewCareer();
		saveslotinfo.savenumber = 3;
		gamerdata.nickname = "Keeper";
		gamerdata.credits = 321;
		var saving = StandIn.Place<savedtext>("saved", false);
		var save = StandIn.Place<settingsbtns>("save");
		save.settingsnr = 1;
		save.openthis = saving.gameObject;
		Game.Click(save);
		// Save button 1 with savenumber 3 writes slot 3 and its profile entry, and shows Saving
		// for under a second.
		Assert.Equal("Saving", saving.gamesavedx.text);
		Assert.Equal((321, "Keeper"), (saveslotinfo.savecash3, saveslotinfo.savenick3));
		StandIn.Run(1f);
		Assert.False(saving.gameObject.activeSelf);

		gamerdata.nickname = "Changed";
		// Load3 brings back the nickname saved just before.
		SaveLoad3.Load3();
		Assert.Equal("Keeper", gamerdata.nickname);

		saveslotinfo.autosavesetup = 1;
		var master = Game.CareerScene();
		var autosave = StandIn.Place<autosavetext>("autosave", false);
		master.autosavetext = autosave.gameObject;
		// With autosave on, gametrigger 2 saves at the start of the morning on the next frame.
		// savedays3 is zeroed before the profile is read, so only the file can supply it.
		gamermaster.gametrigger = 2;
		StandIn.Frame(0.05f);
		saveslotinfo.savedays3 = 0;
		GLOptions.LoadOptions();
		Assert.Equal(gamerdata.days - 1, saveslotinfo.savedays3); // saved as the morning begins
		Assert.True(autosave.gameObject.activeSelf);
		saveslotinfo.autosavesetup = 0;

		var quit = StandIn.Place<settingsbtns>("quit");
		// Button 3 quits to the main menu.
		quit.settingsnr = 3;
		Game.Click(quit);
		Assert.Equal("mainmenu", StandIn.Scene);
		Game.NothingLogged();
	}

	static FieldInfo[] Fields(System.Type type)
	{
		// Picks the public static fields that are not constants, which are the ones a save or the
		// profile is expected to keep.
		return type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral).ToArray();
	}

	/// <summary>Gives every static field of the type a value of its own (or clears it), by name.</summary>
	static void Fill(System.Type type, bool clear)
	{
		// Strings get v plus the field name. Numbers get the name's length times 7 plus its last
		// character's code, so days gives 4 × 7 + 115 = 143. Clearing sets null or 0.
		foreach (var f in Fields(type))
			f.SetValue(null, clear ? (f.FieldType == typeof(string) ? null : System.Convert.ChangeType(0, f.FieldType))
				: f.FieldType == typeof(string) ? (object)("v" + f.Name) : System.Convert.ChangeType(f.Name.Length * 7 + f.Name[^1], f.FieldType));
	}

	[Fact]
	public void EachSlotAndTheProfileKeepEveryField()
	{
		Game.Empty();
		System.Action[] saves = { SaveLoad.Save, SaveLoad2.Save2, SaveLoad3.Save3 };
		System.Action[] loads = { SaveLoad.Load, SaveLoad2.Load2, SaveLoad3.Load3 };
		for (int slot = 0; slot < 3; slot++)
		{
			// For each slot: fill, save, clear, load. Every field must then equal its filled
			// value, so a field the slot drops shows up as 0 or null.
			Fill(typeof(gamerdata), false);
			var expected = Fields(typeof(gamerdata)).Select(f => f.GetValue(null)).ToArray();
			saves[slot]();
			Fill(typeof(gamerdata), true);
			loads[slot]();
			Assert.Equal(expected, Fields(typeof(gamerdata)).Select(f => f.GetValue(null)).ToArray());
		}

		Fill(typeof(saveslotinfo), false);
		saveslotinfo.savenumber = 0; // not part of the profile
		var profile = Fields(typeof(saveslotinfo)).Select(f => f.GetValue(null)).ToArray();
		GLOptions.SaveOptions();
		Fill(typeof(saveslotinfo), true);
		GLOptions.LoadOptions();
		Assert.Equal(profile, Fields(typeof(saveslotinfo)).Select(f => f.GetValue(null)).ToArray());
		// NewCareer resets the statics this test scrambled.
		Game.NewCareer();
	}

	[Fact]
	public void SaveFilesRebuildNoTypeFromOutsideTheGame()
	{
		var binder = new VersionDeserializationBinder();
		// SaveData binds whatever assembly version is named with it.
		Assert.Equal(typeof(SaveData), binder.BindToType("Other, Version=9.9.9.9", "SaveData"));
		// A type from outside the game, or a blank assembly name, is refused with
		// SerializationException.
		Assert.Throws<SerializationException>(() => binder.BindToType("System.Private.CoreLib", "System.IO.FileInfo"));
		Assert.Throws<SerializationException>(() => binder.BindToType("", "SaveData"));
	}
}
