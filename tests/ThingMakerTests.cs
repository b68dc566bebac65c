using System.Linq;
using Xunit;
using static PlayerRun;

// Jobs 4 (Thing Maker) and 5 (Idea Lister), run through the player from the start, then the rules they rest on.
public class ThingMakerTests
{
	// The first messages, then the Kinetigen key pressed n times (each press makes 1 watt until Kinetigen01)
	static string Start (int presses) => "wait 20; " + Keys (presses);

	/// <summary>
	/// A row's Expand Button is what buys the thing or researches the idea.
	/// </summary>
	static string Click (string row) => "click \"" + row + "/Expand Button\"; ";

	// Three solar panels bought from the start (17, 20 and 23 watts), then power for Solar01 (140)
	static readonly string ThreePanelsThenPowerForSolar01 = Start (17) + Click ("ItemSolar") + Keys (20) + Click ("ItemSolar") + Keys (23) + Click ("ItemSolar") + Keys (140);

	[Fact]
	public void Job4_ThingMaker_FromStartTheSolarPanelIsRevealedThenBoughtAndThePotatoComesStarred ()
	{
		using var run = new PlayerRun ();
		string[] shows = Shows (run.Play ("wait 20; " + Keys (9) + "wait 5; show; " + Keys (8) + "show; " + Click ("ItemSolar") + "show"));

		// At 9 power the panel is still below 80% of its 17, so it is listed with its name
		// starred.
		Assert.Equal ("****** ***** ******", Value (shows [0], "ItemSolar/Title"));
		Assert.Equal ("Repair Solar Panel", Value (shows [1], "ItemSolar/Title"));
		Assert.Equal ("******", Value (shows [1], "ItemPotato/Title"));
		Assert.Equal ("120 watts", Value (shows [1], "ItemPotato/Cost"));
		// Bought: the cost taken, one more, the next cost, power coming in, the build sound
		Assert.Equal ("0", Value (shows [2], "PS Mask/Power"));
		Assert.Equal ("1", Value (shows [2], "ItemSolar/Count"));
		Assert.Equal ("20 watts", Value (shows [2], "ItemSolar/Cost"));
		Assert.Equal ("0.1 per second", Value (shows [2], "PS Mask/Per Second"));
		Assert.Contains ("audio: Sound Controller/SFX: solarpanel", shows [2]);
	}

	[Fact]
	public void Job5_IdeaLister_Solar01AppearsAtThreePanelsAndResearchingItTakes140TriplesThePanelsAndRemovesTheRow ()
	{
		using var run = new PlayerRun ();
		string[] shows = Shows (run.Play (Start (17) + Click ("ItemSolar") + Keys (20) + Click ("ItemSolar") + "show; " + Keys (23) + Click ("ItemSolar")
			+ Keys (140) + "show; " + Click ("Solar01") + "show"));

		// With only two panels, Solar01 is not listed yet.
		Assert.Null (Value (shows [0], "Solar01/Title"));
		Assert.Equal ("Clean Solar Panels", Value (shows [1], "Solar01/Title"));
		Assert.Equal ("140 watts", Value (shows [1], "Solar01/Cost"));
		Assert.StartsWith ("They need a bit of love. Works best in sunlight. 0.1W/sec.", Value (shows [1], "ItemSolar/Description"));

		Assert.InRange (Power (shows [2]), Power (shows [1]) - 140, Power (shows [1]) - 139);    // 0.3 per second runs on
		Assert.Null (Value (shows [2], "Solar01/Title"));
		Assert.StartsWith ("They need a bit of love. Works best in sunlight. 0.3W/sec.", Value (shows [2], "ItemSolar/Description"));
		// 3 panels x 0.3 = 0.9.
		Assert.Equal ("0.9 per second", Value (shows [2], "PS Mask/Per Second"));
		Assert.Contains ("audio: Sound Controller/UI: Research", shows [2]);
		// The ideas it leads to; the first idea stays
		Assert.Equal ("Polished Solar Panels", Value (shows [2], "Solar02/Title"));
		Assert.Equal ("Solar Ambience", Value (shows [2], "SolarAmbience/Title"));
		Assert.Equal ("Kinetigen Tweak", Value (shows [2], "Kinetigen01/Title"));
	}

	[Fact]
	public void ThingRevealedWhenPowerReaches80PercentOfItsCost_TheNextThenComesStarred ()
	{
		using var run = new PlayerRun ();
		// The solar panel costs 17: 80% is 13.6, rounded to 14
		string[] shows = Shows (run.Play (Start (13) + "wait 0.1; show; " + Keys (1) + "wait 0.1; show"));

		Assert.Equal ("13", Value (shows [0], "PS Mask/Power"));
		Assert.Equal ("****** ***** ******", Value (shows [0], "ItemSolar/Title"));
		Assert.Null (Value (shows [0], "ItemPotato/Title"));
		Assert.Equal ("14", Value (shows [1], "PS Mask/Power"));
		Assert.Equal ("Repair Solar Panel", Value (shows [1], "ItemSolar/Title"));
		Assert.Equal ("******", Value (shows [1], "ItemPotato/Title"));
	}

	[Fact]
	public void EachPurchaseTakesTheCostAddsOneAndRaisesTheCostBy15PercentRounded ()
	{
		using var run = new PlayerRun ();
		string[] shows = Shows (run.Play (Start (60) + "show; " + Click ("ItemSolar") + "show; " + Click ("ItemSolar") + "show; " + Click ("ItemSolar") + "show"));

		// 17 x 1.15 = 19.55 -> 20, 20 x 1.15 = 23, 23 x 1.15 = 26.45 -> 26
		Assert.Equal (new[] { 60, 43, 23, 0 }, shows.Select (Power));
		Assert.Equal (new[] { "0", "1", "2", "3" }, shows.Select (s => Value (s, "ItemSolar/Count")));
		Assert.Equal (new[] { "17 watts", "20 watts", "23 watts", "26 watts" }, shows.Select (s => Value (s, "ItemSolar/Cost")));
		// 3 panels x 0.1 = 0.3.
		Assert.Equal ("0.3 per second", Value (shows [3], "PS Mask/Per Second"));
	}

	// Once a thing costs 2,000 times what it first cost, each purchase raises the cost by 10%
	[Fact]
	public void CostRiseSlowsTo10PercentOnceTheCostIs2000TimesItsFirst ()
	{
		using var run = new PlayerRun ();
		// This run only creates a save for EditSave to change. Nothing is bought in it.
		run.Play (Start (9) + "quit");
		// Prepared: the solar panel (first 17) at 34,000, and the power for it
		run.EditSave (save => { ((System.Collections.Generic.List<float>)Field (save, "itemCosts")) [0] = 34000f; SetField (save, "power", 40000f); });
		// 34,000 is 2,000 x 17, so the rise is 10%: 34,000 x 1.10 = 37,400. A 15% rise would give
		// 39,100.
		Assert.Equal ("37,400 watts", Value (run.Play ("wait 1; " + Click ("ItemSolar") + "show"), "ItemSolar/Cost"));
	}

	[Fact]
	public void ThingOrIdeaCostingMoreThanThePowerHeld_IsRefusedWithTheDisabledSoundAndNothingChanges ()
	{
		using var run = new PlayerRun ();
		string[] shows = Shows (run.Play (Start (16) + "show; " + Click ("ItemSolar") + "show; wait 2; " + Click ("Kinetigen01") + "show"));

		// The first show comes before any click. Every show after a refused click must look
		// unchanged.
		foreach (string shown in shows.Skip (1)) {
			Assert.Equal ("16", Value (shown, "PS Mask/Power"));
			Assert.Equal ("0", Value (shown, "ItemSolar/Count"));
			Assert.Equal ("17 watts", Value (shown, "ItemSolar/Cost"));
			// No panel was bought, so no power comes in that could change the checked values.
			Assert.Equal ("0 per second", Value (shown, "PS Mask/Per Second"));
			Assert.Equal ("Kinetigen Tweak", Value (shown, "Kinetigen01/Title"));
			Assert.Contains ("audio: Sound Controller/SFX: Disabled", shown);
		}
		Assert.DoesNotContain ("audio: Sound Controller/SFX: Disabled", shows [0]);
		Assert.DoesNotContain ("audio: Sound Controller/UI: Research", shows [2]);
	}

	[Fact]
	public void ThingWhoseConditionIsNotMet_IsRefusedWithTheDisabledSoundThoughThePowerIsThere ()
	{
		using var run = new PlayerRun ();
		run.Play (Start (9) + "quit");
		// Prepared: power enough for the Potato Plant (284,000), which needs a landed probetato
		run.EditSave (save => SetField (save, "power", 300000f));
		// The row is listed because 300,000 is past 80% of 284,000, yet buying it is refused.
		string[] shows = Shows (run.Play ("wait 0.5; show; " + Click ("ItemPotatoPlant") + "show"));

		Assert.Equal ("Potato Plant", Value (shows [0], "ItemPotatoPlant/Title"));
		Assert.Equal ("Requires landed probetato", Value (shows [0], "ItemPotatoPlant/Cost"));
		Assert.Equal (Power (shows [0]), Power (shows [1]));
		Assert.Equal ("0", Value (shows [1], "ItemPotatoPlant/Count"));
		Assert.Equal ("Requires landed probetato", Value (shows [1], "ItemPotatoPlant/Cost"));
		Assert.Contains ("audio: Sound Controller/SFX: Disabled", shows [1]);
		Assert.DoesNotContain ("audio: Sound Controller/SFX: potatoplant", shows [1]);
	}

	[Fact]
	public void ResearchReplayedOnLoad_ADoneIdeaStaysDoneAndTheRevealedOnesComeBack ()
	{
		using var run = new PlayerRun ();
		run.Play (ThreePanelsThenPowerForSolar01 + Click ("Solar01") + "quit");
		// This second run loads the save and replays the research recorded in it.
		string shown = run.Play ("wait 0.5; show");

		Assert.Null (Value (shown, "Solar01/Title"));
		Assert.StartsWith ("They need a bit of love. Works best in sunlight. 0.3W/sec.", Value (shown, "ItemSolar/Description"));
		Assert.Equal ("0.9 per second", Value (shown, "PS Mask/Per Second"));
		Assert.Equal ("Kinetigen Tweak", Value (shown, "Kinetigen01/Title"));
		Assert.Equal ("Polished Solar Panels", Value (shown, "Solar02/Title"));
		Assert.Equal ("Solar Ambience", Value (shown, "SolarAmbience/Title"));
		Assert.Equal (new[] { "Solar01" }, (System.Collections.Generic.List<string>)Field (run.ReadSave (), "researchComplete"));
	}

	[Fact]
	public void ChainOfThings_EachRevealedThingBringsTheNext_FromSolarPanelToPotatoLauncher ()
	{
		using var run = new PlayerRun ();
		run.Play (Start (9) + "quit");
		// Prepared: power past 80% of the Potato Launcher's cost (120,000,000), as a long game would hold
		run.EditSave (save => SetField (save, "power", 200000000f));
		string shown = run.Play ("wait 1; " + Click ("ItemProbetato") + Click ("ItemSpudnik") + "wait 1; show");

		// Titles are collected in list order, so the chain's order is checked too.
		string[] titles = shown.Split ('\n').Where (l => l.Contains ("Thing Maker List/") && l.Contains ("/Title: ")).Select (l => l.Substring (l.IndexOf (": ") + 2)).ToArray ();
		Assert.Equal (new[] { "Repair Solar Panel", "Potato", "Probetato", "Spudnik", "Potato Plant", "Tater Tower", "Spud Gun", "Potato Launcher" }, titles);
		// The things made by the chain's own classes are bought: each takes its cost and the next cost is 15% up
		Assert.Equal ("1", Value (shown, "ItemProbetato/Count"));
		// 680 x 1.15 = 782, and 14,000 x 1.15 = 16,100 for the Spudnik.
		Assert.Equal ("782 watts", Value (shown, "ItemProbetato/Cost"));
		Assert.Equal ("1", Value (shown, "ItemSpudnik/Count"));
		Assert.Equal ("16,100 watts", Value (shown, "ItemSpudnik/Cost"));
	}

	// ---------------------------------------------------------------- reading the player

	// The text shown at the end of that path (e.g. "ItemSolar/Count"), or null when it is not shown
	static string Value (string shown, string path)
	{
		// The leading slash keeps "ItemSolar/Count" from matching inside a longer name. The first
		// matching line wins.
		string line = shown.Split ('\n').FirstOrDefault (l => l.Contains ("/" + path + ": "));
		// The value is the text after the first ": " on that line.
		return line?.Substring (line.IndexOf (": ") + 2);
	}
}
