using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static PlayerRun;

// Jobs 1-3: new game and boot-up, the Kinetigen, power per second.
public class BootTests
{
	[Fact]
	public void Job1_NewGameShowsCreditsThenFirstMessagesAndStartingThings ()
	{
		using var run = new PlayerRun ();
		// Splitting on the status line that opens each show makes shows [0] the text before the
		// first show, shows [1] the show after wait 5, and so on.
		string[] shows = run.Play ("wait 5; show; click Kinetigen Button; show; wait 15; show; click Kinetigen Button; show").Split ("Canvas/Info View/Ship Status");
		Assert.Contains ("Credits/Credit: Audio by Alex Moor", shows [1]);
		Assert.DoesNotContain ("Systems rebooting...", shows [1]);
		Assert.Contains ("PS Mask/Power: 0\n", shows [2]); // the Kinetigen button is not live during the credits
		Assert.DoesNotContain ("Credits/Credit", shows [3]);
		Assert.Contains ("Word Outputter List/UI Message(Clone): Systems rebooting...", shows [3]);
		Assert.Contains ("Ship Status: booting up", shows [3]);
		Assert.Contains ("Thing Maker List/ItemSolar/Cost: 17 watts", shows [3]);
		Assert.Contains ("Idea Lister List/Kinetigen01/Title: Kinetigen Tweak", shows [3]);
		// The \n ends the figure, so Power 1 cannot also match 10 or 1.5.
		Assert.Contains ("PS Mask/Power: 1\n", shows [4]);
	}

	[Fact]
	public void Job2_KinetigenKeyBootsTheShip ()
	{
		using var run = new PlayerRun ();
		// 9 + 25 + 49 = 83 presses and nothing is spent, so Power reads 83.
		string shown = run.Play ("wait 20; " + Keys (9) + "wait 1; " + Keys (25) + "wait 1; " + Keys (49) + "wait 15; show");
		Assert.Contains ("That woke up the Thing Maker", shown);
		Assert.Contains ("Ship Status: in orbit", shown);
		Assert.Contains ("PS Mask/Power: 83\n", shown);
	}

	[Fact]
	public void Job3_BoughtSolarPanelAddsPowerEverySecond ()
	{
		using var run = new PlayerRun ();
		// Twenty presses buy one 17-watt panel and leave 3.
		string shown = run.Play ("wait 20; " + Keys (20) + "click ItemSolar/Expand Button; wait 1; show; wait 20; show");
		Assert.Contains ("ItemSolar/Count: 1", shown);
		Assert.Contains ("PS Mask/Per Second: 0.1 per second", shown);
		int[] power = Powers (shown);
		Assert.Equal (3, power [0]);
		// 3 + 20 × 0.1 = 5 at most; the lower bound allows one watt short.
		Assert.InRange (power [1], 4, 5);
	}

	// The grids need 9, 25 and 49 presses: one fewer reveals nothing.
	[Fact]
	public void BootGridsRevealThingMakerIdeaListerAndTitleAtTheirLastSquare ()
	{
		using var run = new PlayerRun ();
		// Each grid gets one press fewer than it needs and a long wait, then the single key space
		// completes it: shows [1], [3] and [5] come before, [2], [4] and [6] after.
		string[] shows = run.Play ("wait 20; " + Keys (8) + "wait 10; show; key space; wait 40; show; "
			+ Keys (24) + "wait 40; show; key space; wait 40; show; " + Keys (48) + "wait 15; show; key space; wait 15; show").Split ("Canvas/Info View/Ship Status");
		Assert.DoesNotContain ("That woke up the Thing Maker", shows [1]);
		Assert.Contains ("That woke up the Thing Maker", shows [2]);
		Assert.DoesNotContain ("The Idea Lister is online", shows [3]);
		Assert.Contains ("The Idea Lister is online", shows [4]);
		Assert.Contains ("Ship Status: booting up", shows [5]);
		Assert.Contains ("Ship Status: in orbit", shows [6]);
		Assert.Contains ("Visual systems restored", shows [6]);
	}

	[Fact]
	public void KinetigenResearchRaisesTheGainOfKeyAndButton ()
	{
		using var run = new PlayerRun ();
		// 83 boot presses + 117 = 200 power; researching Kinetigen01 spends all of it, then one
		// key press and one button click add 3 each.
		string shown = run.Play ("wait 20; " + Keys (9) + "wait 1; " + Keys (25) + "wait 1; " + Keys (49) + "wait 15; " + Keys (117)
			+ "show; click Kinetigen01/Expand Button; show; key space; show; click Kinetigen Button; show");
		Assert.Equal (new[] { 200, 0, 3, 6 }, Powers (shown));
		// Once researched, the idea leaves the list, so its title is absent from the last show.
		Assert.DoesNotContain ("Kinetigen01/Title", shown.Substring (shown.LastIndexOf ("PS Mask/Heading")));
	}

	// Only a letter, digit, space or enter becomes the key: a key with no character is not taken, another character ends the wait unchanged.
	[Fact]
	public void KinetigenKeyRebindsInSettingsAndRefusesOtherKeys ()
	{
		using var run = new PlayerRun ();
		string[] shows = run.Play ("wait 20; click Settings Button; click Key Button; key a; key space; key a; key a; show; "
			+ "click Key Button; key f1; key escape; show; key -; key a; key space; show; quit").Split ("Canvas/Info View/Ship Status");
		// The first a is taken as the key, so the later space adds nothing and the two a presses
		// give 2.
		Assert.Contains ("Key Button/Text: A\n", shows [1]);
		Assert.Contains ("PS Mask/Power: 2\n", shows [1]);
		Assert.Contains ("Key Button/Text: PRESS KEY", shows [2]); // still waiting
		Assert.Contains ("PS Mask/Power: 3\n", shows [3]); // "-" ended the wait refused: "a" is still the key, space is not
		Assert.Contains ("PS Mask/Power: 4\n", run.Play ("wait 1; key space; key a; show")); // and kept when the game comes back
	}

	[Fact]
	public void NewGameFollowsTheSystemLanguage ()
	{
		using var run = new PlayerRun ();
		// The second argument is a locale name; the new game takes its language from it.
		string shown = run.Play ("wait 5; show; wait 15; show", "fr_FR.UTF-8");
		Assert.Contains ("Credits/Credit: Audio par Alex Moor", shown);
		Assert.Contains ("Settings Button/Text: Paramètres", shown);
		Assert.Contains ("Kinetigen Button/Brand: Générateur manuel", shown);
		Assert.Contains ("Kinetigen01/Title: Générateur manuel amélioré", shown);
		Assert.Contains ("Per Second: 0 par seconde", shown);
	}

	// The ship passes through the planet's shadow about every 40 s; solar panels then give nothing (no light multiplier researched).
	[Fact]
	public void SolarGivesLessInTheShadow ()
	{
		using var run = new PlayerRun ();
		// Seventeen presses buy one panel at exactly its cost, and 45 one-second shows outlast one
		// shadow pass.
		string shown = run.Play ("wait 20; " + Keys (17) + "click ItemSolar/Expand Button; " + string.Concat (Enumerable.Repeat ("wait 1; show; ", 45)));
		var perSecond = Regex.Matches (shown, @"Per Second: (\S+) per second").Select (m => m.Groups [1].Value).ToList ();
		Assert.Contains ("0", perSecond);
		Assert.Contains ("0.1", perSecond);
		// A last figure of 0.1 means the panel is back in the light before 45 s.
		Assert.Equal ("0.1", perSecond.Last ());
	}

	[Fact]
	public void PerSecondFigureAddsUpTheThingsBuilt ()
	{
		using var run = new PlayerRun ();
		run.Play ("wait 20; " + Keys (9) + "wait 1; " + Keys (25) + "wait 1; " + Keys (49) + "wait 15; click ItemSolar/Expand Button; quit");
		// as if 9 more panels and 2 potatoes had been bought: 10 x 0.1 + 2 x 1 per second
		run.EditSave (save => {
			((IList)Field (save, "itemCounts")) [0] = 10;
			((IList)Field (save, "itemCounts")) [1] = 2;
		});
		string shown = run.Play ("wait 1; show; wait 5; show");
		Assert.Contains ("Per Second: 3 per second", shown);
		int[] power = Powers (shown);
		// At 3 per second the 5 s wait adds 15; the range allows a second either way.
		Assert.InRange (power [1] - power [0], 14, 16);
	}

	// A game saved mid boot-up comes back booting, and power per second goes on filling the grids with no press.
	[Fact]
	public void SolarPowerFillsTheBootGridsOfAReloadedGame ()
	{
		using var run = new PlayerRun ();
		run.Play ("wait 20; " + Keys (17) + "click ItemSolar/Expand Button; quit");
		run.EditSave (save => {
			// The save keeps the 17 presses, so the reload resumes the boot where it stopped.
			Assert.Equal (17, (int)Field (save, "kinetigenInt"));
			((IList)Field (save, "itemCounts")) [0] = 50; // as if 49 more panels had been bought
		});
		// 50 panels give 5 per second; the 40 s wait leaves room for a pass through the shadow,
		// where they give nothing.
		string shown = run.Play ("wait 1; show; wait 40; show");
		Assert.Contains ("Ship Status: booting up", shown);
		Assert.Contains ("Ship Status: in orbit", shown);
	}
}
