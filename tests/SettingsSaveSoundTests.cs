using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static PlayerRun;

// Jobs 8 (settings), 9 (save and load) and 16 (sound), run through the player from the start, then the rules they rest on.
public class SettingsSaveSoundTests : IClassFixture<SettingsSaveSoundTests.BootedSave>
{
	// The boot-up played through with the Kinetigen key, then the wait for the title's music
	static readonly string Booted = "wait 20; " + string.Concat (Enumerable.Repeat ("key space; wait 0.3; ", 100)) + "wait 30";
	const string BuyThreePanels = "send ItemSolar BuildItem; send ItemSolar BuildItem; send ItemSolar BuildItem";
	const string Exit = "click \"Settings Button\"; click \"Exit Button\"; click \"Exit Sure/Yes\"";

	// A game the player booted up, with three solar panels bought, saved by the exit button: the save the rule tests start from.
	public class BootedSave
	{
		public readonly byte[] save;

		/// <summary>
		/// xUnit builds this fixture once for the class, so the slow boot-up is played only once
		/// and every rule test starts from its bytes.
		/// </summary>
		public BootedSave ()
		{
			using var run = new PlayerRun ();
			// The 100 Kinetigen presses in Booted make enough power for the three panels at 17, 20
			// and 23 watts (60 in all).
			run.Play (Booted + "; " + BuyThreePanels + "; wait 1; " + Exit);
			// These bytes are kept in memory, and FromBootedSave writes a fresh copy for each
			// test, so one test's changes never reach another.
			save = File.ReadAllBytes (run.SavePath);
		}
	}

	readonly BootedSave booted;

	public SettingsSaveSoundTests (BootedSave booted)
	{
		this.booted = booted;
	}

	[Fact]
	public void Job8_SettingsOpenAndClose_FrenchChosenAndDoneReloadsTheGameInFrench ()
	{
		using var run = new PlayerRun ();
		string shown = run.Play ("wait 20; click \"Settings Button\"; show; click \"Settings Panel/Close\"; show; click \"Settings Button\"; "
			+ "click \"Language Button\"; click FR; click \"Language Panel/Done\"; wait 5; show");
		string[] shows = Shows (shown);

		// There is one entry per "show" in the script.
		Assert.Equal (3, shows.Length);
		Assert.Contains ("Canvas/Settings Panel/settingsHeader: Settings\n", shows [0]);
		Assert.Contains ("Canvas/Settings Panel/Music/Label: Music is on\n", shows [0]);
		// Once Close is clicked, no line under the panel is shown at all.
		Assert.DoesNotContain ("Settings Panel/", shows [1]);
		// Reloaded in French, with the settings closed, and the language saved
		Assert.Contains ("Canvas/Info View/Settings Button/Text: Paramètres\n", shows [2]);
		Assert.Contains ("Canvas/Info View/Ship Name/Ship Name Text: Voltigeur R-Type\n", shows [2]);
		Assert.Contains ("Kinetigen01/Title: Générateur manuel amélioré\n", shows [2]);
		Assert.DoesNotContain ("Settings Panel/", shows [2]);
		Assert.Equal ("FR", Field (run.ReadSave (), "language"));
	}

	[Fact]
	public void Job9_SaveAndLoad_ExitThenStartAgainRestoresTheGamePlusThePowerEarnedWhileAway ()
	{
		using var run = new PlayerRun ();
		string before = run.Play (Booted + "; " + BuyThreePanels + "; wait 1; show; " + Exit + "; show");
		Assert.Single (Shows (before));    // the exit button saved and quit: the last show never ran
		Assert.Contains ("ItemSolar/Count: 3\n", before);
		float saved = (float)Field (run.ReadSave (), "power");

		// Prepared: an hour passes before the game starts again
		Change (run, "timeClose", t => ((DateTime)t).AddHours (-1));
		// The first show lands about 0.1 s after loading, so very little runs on before the away
		// power is read. The range of 1 below allows for that and for the power being shown as a
		// whole number.
		string[] after = Shows (run.Play ("wait 0.1; show; wait 10; show"));

		Assert.Contains ("ItemSolar/Count: 3\n", after [0]);
		// This is the fourth cost: 23 x 1.15 = 26.45, shown as 26.
		Assert.Contains ("ItemSolar/Cost: 26 watts\n", after [0]);
		Assert.Contains ("Idea Lister List/Solar01/Title: Clean Solar Panels\n", after [0]);
		// 0.3 per second for the 300 seconds the battery holds, told in a message, and the battery idea revealed
		Assert.InRange (Power (after [0]), (int)(saved + 90f), (int)(saved + 90f) + 1);
		Assert.Contains ("Our things kept working while you were away and made 90 power.", after [1]);
		Assert.Contains ("Idea Lister List/PowerBattery01/Title: Spud Incubator\n", after [0]);
	}

	[Fact]
	public void Job16_Sound_MusicAndEffectsPlayWithTheGameAndFollowTheVolumes ()
	{
		using var run = new PlayerRun ();
		string[] shows = Shows (run.Play (Booted + "; show; key space; show; "
			+ "send \"Sound Controller\" ChangeOstVolume 0.5; send \"Sound Controller\" ChangeUiVolume 0.4; key space; show; wait 200; show"));

		// The title's music, then the Kinetigen's clicks
		Assert.Contains ("audio: Sound Controller/Music: lost 0.8\n", shows [0]);
		// No click sound plays before the key is pressed.
		Assert.DoesNotContain ("click_secondary", shows [0]);
		Assert.Contains ("audio: Sound Controller/UI: click_secondary 0.8\n", shows [1]);
		// At the volumes set, and the next song once this one has ended
		Assert.Contains ("audio: Sound Controller/Music: lost 0.5\n", shows [2]);
		Assert.Contains ("audio: Sound Controller/UI: click_secondary 0.4\n", shows [2]);
		// The pattern takes any lower-case song name, so the test does not tie the order of songs.
		Assert.Matches ("audio: Sound Controller/Music: [a-z ]+ 0.5\n", shows [3]);
	}

	[Fact]
	public void SavedFieldsRoundTripThroughQuitAndRestart ()
	{
		using var run = FromBootedSave ();
		// Prepared: power for an idea, more things and a probetato in orbit
		Change (run, "power", p => 5000f);
		run.Play ("wait 1; send Kinetigen01 ResearchItem; send ItemPotato BuildItem; send ItemPotato BuildItem; wait 1; "
			+ "send ItemProbetato BuildItem; type \"Ship Name\" Zorg; send \"Sound Controller\" ChangeOstVolume 0.5; "
			+ "send \"Sound Controller\" ChangeUiVolume 0; wait 10; quit");
		// first is the save from the quit. second is the same game loaded and quit again with
		// nothing done in between.
		object first = run.ReadSave ();
		string shown = run.Play ("wait 0.1; show; quit");
		object second = run.ReadSave ();

		Assert.Contains ("Canvas/Info View/Ship Name/Ship Name Text: Zorg\n", shown);
		// Counts follow the Thing Maker rows: 3 panels, 2 potatoes, 1 probetato, then the rest at
		// 0.
		Assert.Equal (new[] { 3, 2, 1, 0 }, (List<int>)Field (first, "itemCounts"));
		Assert.Equal (new[] { "Kinetigen01" }, (List<string>)Field (first, "researchComplete"));
		Assert.Contains ("probetato", (List<string>)Field (first, "physObjType"));
		// Every field comes back, except what runs on: the clock and the time away (power, its message, badge and idea), the
		// message queue, the date, the moving objects, and the boot-up count that the late intro replays
		string[] runsOn = { "timeClose", "power", "solarPowerGained", "beenIdleOnce", "informerWordoutputter", "researchRevealed",
			"queuedMessages", "queuedPadding", "queuedType", "initDate", "realDate", "prevAngle", "kinetigenInt", "physObjPosX",
			"physObjPosY", "physObjVelX", "physObjVelY" };
		// Every public field of the save is checked, so a newly added field must come back or be
		// listed in runsOn.
		foreach (var f in first.GetType ().GetFields ())
			if (f.Name.StartsWith ("message") && f.Name.EndsWith ("List"))    // the messages come back, then those that came since
				Assert.True (Same (f.GetValue (first), ((IEnumerable)f.GetValue (second)).Cast<object> ().Take (((IList)f.GetValue (first)).Count)), f.Name);
			else if (!runsOn.Contains (f.Name))
				Assert.True (Same (f.GetValue (first), f.GetValue (second)), f.Name + " did not come back");
		List<string[]> said = Messages (first);
		// Shown and queued messages are joined because a queued message may be shown by the second
		// run. Only the first run's messages must come first and in order.
		Assert.Equal (said, Messages (second).Take (said.Count));
		// The time between the two runs counts as time away, so power may only grow, and by less
		// than 100.
		Assert.InRange ((float)Field (second, "power"), (float)Field (first, "power"), (float)Field (first, "power") + 100f);
		// The away power reveals PowerBattery01 (see Job9), so it is left out of the comparison.
		Assert.Equal (((List<string>)Field (first, "researchRevealed")).Where (r => r != "PowerBattery01"),
			((List<string>)Field (second, "researchRevealed")).Where (r => r != "PowerBattery01"));
		List<float> x1 = (List<float>)Field (first, "physObjPosX"), x2 = (List<float>)Field (second, "physObjPosX");
		// Objects keep moving while the game runs, so each position only has to stay within half a
		// unit.
		for (int i = 0; i < x1.Count; i++)
			Assert.InRange (x2 [i], x1 [i] - 0.5f, x1 [i] + 0.5f);
	}

	[Fact]
	public void VolumeAtZeroTurnsThatSoundOffAndTheSwitchShowsIt_SettingsKeptAfterRestart ()
	{
		using var run = FromBootedSave ();
		string[] shows = Shows (run.Play ("wait 15; click \"Settings Button\"; show; send \"Sound Controller\" ChangeOstVolume 0; "
			+ "send \"Sound Controller\" ChangeMasterVolume 0; send \"Sound Controller\" ChangeUiVolume 0; key space; show; "
			+ "send \"Sound Controller\" ChangeOstVolume 0.6; show; quit"));

		// Before any change, music plays at 0.8.
		Assert.Matches ("audio: Sound Controller/Music: [a-z ]+ 0.8\n", shows [0]);
		Assert.Contains ("Sound/Label: Sound is on\n", shows [0]);
		Assert.Contains ("Music/Label: Music is off\n", shows [1]);
		Assert.Contains ("Sound/Label: Sound is off\n", shows [1]);
		Assert.Contains ("UI/Label: UI sounds are off\n", shows [1]);
		Assert.Matches ("audio: Sound Controller/Music: [a-z ]+ 0\n", shows [1]);
		Assert.Contains ("audio: Sound Controller/UI: click_secondary 0\n", shows [1]);
		// Raising the music again turns its switch back on, while the master and UI switches stay
		// off.
		Assert.Contains ("Music/Label: Music is on\n", shows [2]);
		Assert.Matches ("audio: Sound Controller/Music: [a-z ]+ 0.6\n", shows [2]);

		// This is a fresh start that reads the settings from the save written by the quit.
		string again = run.Play ("wait 15; click \"Settings Button\"; key space; show");
		Assert.Contains ("Sound/Label: Sound is off\n", again);
		Assert.Contains ("UI/Label: UI sounds are off\n", again);
		Assert.Contains ("Music/Label: Music is on\n", again);
		Assert.Matches ("audio: Sound Controller/Music: [a-z ]+ 0.6\n", again);
		Assert.Contains ("audio: Sound Controller/UI: click_secondary 0\n", again);
	}

	[Fact]
	public void ScientificallyAccurateModeShowsJoules_KeptAfterRestart_InTheChosenLanguage_OffGivesWatts ()
	{
		using var run = FromBootedSave ();
		string on = run.Play ("wait 1; click \"Settings Button\"; click \"Power Unit Toggle/On\"; show; quit");
		Assert.Contains ("Canvas/Power Spender/PS Mask/Power Units: joules\n", on);
		Assert.Matches ("ItemSolar/Description: .* 0\\.1J/sec\\. [0-9]+% of total energy\\.\n", on);
		Assert.Equal ("J", Field (run.ReadSave (), "powerUnitStr"));

		// Prepared: the game was in French
		run.EditSave (save => { SetField (save, "language", "FR"); SetField (save, "languageInt", 1); });
		string[] shows = Shows (run.Play ("wait 1; show; click \"Settings Button\"; click \"Power Unit Toggle/Off\"; show; quit"));
		// The French text still shows joules, so the unit choice survived both the restart and the
		// language change.
		Assert.Matches ("ItemSolar/Description: .* 0\\.1J/s\\. [0-9]+% du total d'énergie\\.\n", shows [0]);
		Assert.Contains ("Canvas/Power Spender/PS Mask/Power Units: watts\n", shows [1]);
		Assert.Matches ("ItemSolar/Description: .* 0\\.1W/s\\. ", shows [1]);
		Assert.Equal ("W", Field (run.ReadSave (), "powerUnitStr"));
	}

	[Fact]
	public void LanguageChangeSavesAndReloadsInTheNewLanguage_TheGameAndTheShipsNameKept ()
	{
		using var run = FromBootedSave ();
		string shown = run.Play ("wait 1; type \"Ship Name\" Zorg; send Options SetLanguage AR; send Options ChangeLanguage; wait 1; click \"Settings Button\"; show");

		// Arabic, shaped into its presentation forms and ordered for a left-to-right text box
		Assert.Contains ("Canvas/Info View/Settings Button/Text: \uFE95\uFE8D\uFEA9\uFE8D\uFEAA\uFECB\uFEF9\uFE8D\n", shown);
		// the language's own name is shaped once (shaping it twice would reverse it again)
		Assert.Contains ("/Language Button/Text: " + ArabicSupport.ArabicFixer.Fix ("عَرَبِيّ") + "\n", shown);
		Assert.Contains ("Canvas/Settings Panel/Credits Button/Text: " + ArabicSupport.ArabicFixer.Fix ("الرصيد") + "\n", shown);
		Assert.Contains ("Canvas/Info View/Ship Name/Ship Name Text: Zorg\n", shown);
		Assert.Contains ("ItemSolar/Count: 3\n", shown);
		Assert.Equal ("AR", Field (run.ReadSave (), "language"));
		Assert.Equal ("Zorg", Field (run.ReadSave (), "shipName"));
	}

	[Fact]
	public void RestartDeletesTheSaveAndStartsANewGame ()
	{
		using var run = FromBootedSave ();
		// The 20-second wait lets the new game boot up before the show.
		string shown = run.Play ("wait 1; click \"Settings Button\"; click \"Restart Button\"; click \"Restart Sure/Yes\"; wait 20; show");

		// The new game has not been saved yet, so no file is there.
		Assert.False (File.Exists (run.SavePath));
		Assert.Contains ("Canvas/Info View/Ship Status: Ship Status: booting up\n", shown);
		Assert.Contains ("ItemSolar/Count: 0\n", shown);
		Assert.Contains ("Canvas/Power Spender/PS Mask/Power: 0\n", shown);
		Assert.DoesNotContain ("Solar01", shown);
	}

	[Fact]
	public void SecondTimeAway_TheBatteryIdeaRaisesTheCap_ToldInTheOtherMessage ()
	{
		using var run = FromBootedSave ();
		// Prepared: an hour away, and power for the battery idea
		Change (run, "timeClose", t => ((DateTime)t).AddHours (-1));
		Change (run, "power", p => 2000f);
		run.Play ("wait 1; send PowerBattery01 ResearchItem; wait 1; quit");
		// The battery idea raises the cap from 300 to 900 seconds.
		Assert.Equal (900, Field (run.ReadSave (), "idlePowerCap"));
		float saved = (float)Field (run.ReadSave (), "power");

		Change (run, "timeClose", t => ((DateTime)t).AddHours (-1));
		string[] shows = Shows (run.Play ("wait 0.1; show; wait 20; show"));

		// 0.3 per second for the 900 seconds the battery now holds
		Assert.InRange (Power (shows [0]), (int)(saved + 270f), (int)(saved + 270f) + 1);
		// This is the second time away (beenIdleOnce), so the other message is used rather than
		// the one in Job9.
		Assert.Contains ("Word Outputter List/UI Message(Clone): Welcome back. While you were away, our things made 270 power.\n", shows [1]);
	}

	// ---------------------------------------------------------------- reading the player and the save

	// The messages shown, then those queued
	static List<string[]> Messages (object save) => ((List<string[]>)Field (save, "messageTextList")).Concat ((List<string[]>)Field (save, "queuedMessages")).ToList ();

	PlayerRun FromBootedSave ()
	{
		var run = new PlayerRun ();
		// A fresh run's data folder may not exist yet. CreateDirectory does nothing when it does.
		Directory.CreateDirectory (run.data);
		File.WriteAllBytes (run.SavePath, booted.save);
		return run;
	}

	/// <summary>
	/// Reads the field, applies the change and writes the result back into the save file.
	/// </summary>
	static void Change (PlayerRun run, string name, Func<object, object> change) => run.EditSave (save => SetField (save, name, change (Field (save, name))));

	/// <summary>
	/// Lists are compared element by element and in order, recursing into nested lists. Strings are
	/// compared whole, not as lists of chars.
	/// </summary>
	static bool Same (object a, object b)
	{
		if (a is IEnumerable x && b is IEnumerable y && !(a is string))
			return x.Cast<object> ().Count () == y.Cast<object> ().Count () && x.Cast<object> ().Zip (y.Cast<object> ()).All (p => Same (p.First, p.Second));
		return Equals (a, b);
	}
}
