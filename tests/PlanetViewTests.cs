using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static PlayerRun;

// Jobs 10 (planet view) and 11 (system view and date) from the start, then the rules they rest on: the game's own gravity,
// burning up and landing, the planet's shadow, the date. Both views lie in the x-y plane, planet one at the planet view's
// origin and the sun at the system view's; the save keeps each body's type, position, velocity and landing (physObj*).
public class PlanetViewTests
{
	const string Status = "Canvas/Info View/Ship Status: ";
	const string Date = "Canvas/Info View/Date: ";
	const string Atmosphere = "Canvas/Info View/Planet Data/Atmosphere Data: ";
	const string PerSecond = "Canvas/Power Spender/PS Mask/Per Second: ";
	const string PlantCost = "Thing Maker List/ItemPotatoPlant/Cost: ";
	const string PlantCount = "Thing Maker List/ItemPotatoPlant/Count: ";
	const string NotLanded = "Requires landed probetato";
	const string PvCamera = "camera: Planet View Hold/PV Camera Anchor/Main Camera";
	const string SvCamera = "camera: System View Hold/SV Camera Anchor/SV Camera";
	static readonly string[] SystemView = { "mercury", "venus", "planetOneSV", "mars", "ceres", "jupiter", "saturn", "uranus", "neptune", "pluto", "eris" };

	// A new user's first twenty seconds: the boot-up starts, the first messages come; leaving saves the game
	const string Boot = "wait 20; quit";
	// Pressing the Kinetigen through the boot-up (9, 25 and 49 presses) until the planet looker has zoomed in
	static readonly string BootByKinetigen = "wait 12" + string.Concat (Enumerable.Repeat ("; key space; wait 0.2", 100)) + "; wait 10";

	static string Buy (string item, int times = 1)
	{
		// Each buy is one click on the item's Expand Button, and times repeats that click.
		return string.Concat (Enumerable.Repeat ("; click " + item + "/Expand Button", times));
	}

	// The text after the first line of the show that holds that path
	static string Value (string shown, string path) => Lines (shown, path).FirstOrDefault ();

	static float Watts (string shown)
	{
		// The first word is taken with commas dropped and parsed in the invariant culture, so "0.4
		// per second" gives 0.4 whatever LANG is.
		return float.Parse (Value (shown, PerSecond).Split (' ') [0].Replace (",", ""), System.Globalization.CultureInfo.InvariantCulture);
	}

	static int Day (string shown)
	{
		// With the dots removed the date reads as one number, "0001.02.03" as 10203, which grows
		// as the date moves on.
		return int.Parse (Value (shown, Date).Replace (".", ""));
	}

	// Prepared: the power a long stretch of play would have earned, so that the test need not play it
	static void GivePower (PlayerRun run)
	{
		// 100,000,000 power pays for every buy in these tests.
		run.EditSave (save => SetField (save, "power", 100000000f));
	}

	// The saved bodies of that type, each as (position, velocity, landed), in its view
	static (double x, double y, double vx, double vy, bool landed)[] Bodies (object save, string type)
	{
		// The physObj lists run in parallel: index i is the same body in all six.
		var types = (List<string>)Field (save, "physObjType");
		var x = (List<float>)Field (save, "physObjPosX");
		var y = (List<float>)Field (save, "physObjPosY");
		var vx = (List<float>)Field (save, "physObjVelX");
		var vy = (List<float>)Field (save, "physObjVelY");
		var landed = (List<bool>)Field (save, "physObjLanded");
		return Enumerable.Range (0, types.Count).Where (i => types [i] == type).Select (i => ((double)x [i], (double)y [i], (double)vx [i], (double)vy [i], landed [i])).ToArray ();
	}

	static double Radius (object save, string type)
	{
		var b = Bodies (save, type).Single ();
		// This is the distance from the view's origin: planet one in the planet view, the sun in
		// the system view.
		return Math.Sqrt (b.x * b.x + b.y * b.y);
	}

	static double Degrees (double x, double y)
	{
		// Angles come out in (-180, 180], counted from the +x axis.
		return Math.Atan2 (y, x) * 180 / Math.PI;
	}

	// Job 10. A probetato is thrown from the ship and falls to the planet; without the foil it burns up, and three burnt give
	// the data that reveals the Probetato Foil; with the foil one lands, and only then is the Potato Plant buyable; a landed
	// plant adds its power (not while it falls) and finds the ruins, whose analysis leads to the Pod Module, then Return to
	// Earth, whose pod lands and reveals the System Peeker. The ship keeps its orbit all along.
	[Fact]
	public void Job10_ThingsBuiltFallLandAndLeadFromTheRuinsToTheSystemPeeker ()
	{
		using var run = new PlayerRun ();
		run.Play (Boot);
		// The ship's orbit radius is taken before anything is thrown.
		double orbit = Radius (run.ReadSave (), "hopper");
		GivePower (run);

		// The shows are, in order: three probetatos burnt; the foil bought and a plant tried while
		// the new probetato falls; that probetato landed; a plant just bought; that plant landed.
		string[] shows = Shows (run.Play ("wait 1" + Buy ("ItemProbetato", 3) + "; wait 30; show; click ProbetatoFoil/Expand Button"
			+ Buy ("ItemProbetato") + Buy ("ItemPotatoPlant") + "; show; wait 30; show" + Buy ("ItemPotatoPlant") + "; show; wait 30; show; quit"), Status);
		Assert.Equal ("Atmosphere: thick", Value (shows [0], Atmosphere));
		Assert.Contains ("ProbetatoFoil/Title: Probetato Foil", shows [0]);
		Assert.Equal (NotLanded, Value (shows [1], PlantCost));
		Assert.Equal ("0", Value (shows [1], PlantCount));
		Assert.EndsWith ("watts", Value (shows [2], PlantCost));
		// Show 3 is taken right after the plant is bought, while it still falls, so the 230 W
		// difference comes from the landed plant alone.
		Assert.Equal (230f, Watts (shows [4]) - Watts (shows [3]));
		Assert.Contains ("Planet Data/Inhabitants Data: Analysis: ", shows [4]);
		object save = run.ReadSave ();
		Assert.True (Bodies (save, "probetato").Single ().landed);
		Assert.True (Bodies (save, "potatoplant").Single ().landed);
		// The ship's radius must stay within 2% of its starting orbit.
		Assert.InRange (Radius (save, "hopper"), orbit * 0.98, orbit * 1.02);

		// Prepared: the analysis of the ruins all but done (of HoldResearch.ruinsDataRequired, 1,000,000), as an hour of the
		// plant's power would have made it
		SetField (save, "ruinsData", 999900f);
		// The remaining 100 data are made during the three-second wait, before the Pod Module is
		// clicked.
		run.WriteSave (save);
		string shown = run.Play ("wait 3; click PodModule/Expand Button; wait 1; click ReturnToEarth/Expand Button; wait 40; show"
			+ Buy ("ItemProbetato") + "; quit");
		Assert.Contains ("SystemPeeker/Title: System Peeker", shown);
		// The probetato just made is where the ship is, thrown at half its speed
		save = run.ReadSave ();
		var ship = Bodies (save, "hopper").Single ();
		// The earlier probetato has landed, so the one still flying is the one just bought.
		var thrown = Bodies (save, "probetato").Single (b => !b.landed);
		Assert.InRange (Math.Sqrt ((thrown.x - ship.x) * (thrown.x - ship.x) + (thrown.y - ship.y) * (thrown.y - ship.y)), 0, 0.2);
		// The ratio of the two speeds must lie between 0.45 and 0.55.
		Assert.InRange (Math.Sqrt (thrown.vx * thrown.vx + thrown.vy * thrown.vy) / Math.Sqrt (ship.vx * ship.vx + ship.vy * ship.vy), 0.45, 0.55);
	}

	// Job 11. Once the System Peeker is researched its button switches the planet looker's cameras for the system view's and
	// back; meanwhile the planets go round the sun, each at its distance, and the date shown moves on.
	[Fact]
	public void Job11_PlanetsGoRoundTheSunTheDateMovesOnAndTheToggleSwitchesViews ()
	{
		using var run = new PlayerRun ();
		// Pressing the Kinetigen brings the planet looker to its zoomed-in state before the save
		// is taken.
		run.Play (BootByKinetigen + "; quit");
		object before = run.ReadSave ();
		// Prepared: the System Peeker researched, as the stage after the pod's landing has it
		object save = run.ReadSave ();
		((List<string>)Field (save, "researchComplete")).Add ("SystemPeeker");
		// Both the research list entry and the flag are set.
		SetField (save, "systemPeekerResearched", true);
		run.WriteSave (save);

		string[] shows = Shows (run.Play ("wait 16; show; click SV Toggle/System Peeker; show; wait 15; show; click SV Toggle/Planet Looker; show; quit"), Status);
		Assert.Contains (PvCamera, shows [0]);
		Assert.DoesNotContain (SvCamera, shows [0]);
		Assert.Contains (SvCamera, shows [1]);
		Assert.DoesNotContain (PvCamera, shows [1]);
		// The date must move on during the 15 s in the system view.
		Assert.True (Day (shows [2]) > Day (shows [1]));
		Assert.Contains (PvCamera, shows [3]);
		Assert.DoesNotContain (SvCamera, shows [3]);
		object after = run.ReadSave ();
		foreach (string planet in SystemView) {
			Assert.InRange (Radius (after, planet) / Radius (before, planet), 0.98, 1.02);
			var a = Bodies (before, planet).Single ();
			var b = Bodies (after, planet).Single ();
			// Every planet must have turned more than a degree. A wrap across ±180° gives a
			// difference near 360°, which still passes.
			Assert.NotInRange (Math.Abs (Degrees (b.x, b.y) - Degrees (a.x, a.y)), 0, 1);
		}
	}

	// Gravity: the game's pull (PhysicsController.FixedUpdate) holds every body of both views on its circle for a whole year
	// and across a save and load (a loaded body goes on from its saved place and velocity). The date (SpaceTime) counts a day
	// for each degree planet one turns round the sun; a new game starts it on 0001.01.01 at angle 0 (the +x axis).
	[Fact]
	public void Gravity_KeepsEveryOrbitCircularAndTheDateCountsTheDegreesTurned ()
	{
		using var run = new PlayerRun ();
		run.Play (Boot);
		object before = run.ReadSave ();
		var one = Bodies (before, "planetOneSV").Single ();
		// This counts the days from 0001.01.01 to the start date.
		double days = ((DateTime)Field (before, "initDate") - new DateTime (1, 1, 1)).TotalDays;
		Assert.InRange (days, 10, 179);
		// At one day per degree the day count must match planet one's angle within a degree, and
		// the range above keeps that angle between 10° and 179°.
		Assert.InRange (days, Math.Abs (Degrees (one.x, one.y)) - 1, Math.Abs (Degrees (one.x, one.y)) + 1);

		run.Play ("wait 60; quit");
		object after = run.ReadSave ();
		// The ship orbits planet one in the planet view and is held to the same 2%.
		foreach (string body in SystemView.Append ("hopper"))
			Assert.InRange (Radius (after, body) / Radius (before, body), 0.98, 1.02);
	}

	// Without the foil each probetato burns up in the atmosphere and raises the data one at a time; at three the Probetato
	// Foil idea appears, once; none of them landed, so the Potato Plant still waits.
	[Fact]
	public void BurnUp_WithoutTheFoilEachProbetatoRaisesTheAtmosphereDataUpToThree ()
	{
		using var run = new PlayerRun ();
		run.Play (Boot);
		GivePower (run);

		string[] shows = Shows (run.Play ("wait 1" + string.Concat (Enumerable.Repeat (Buy ("ItemProbetato") + "; wait 30; show", 4))), Status);
		// The third burn completes the data, and a fourth adds nothing more.
		Assert.Equal (new[] { "Probetato Data: 1/3", "Probetato Data: 2/3", "Atmosphere: thick", "Atmosphere: thick" }, shows.Select (s => Value (s, Atmosphere)));
		// This counts how often the Foil title appears per show, so 1 means it is shown exactly
		// once.
		Assert.Equal (new[] { 0, 0, 1, 1 }, shows.Select (s => s.Split ("ProbetatoFoil/Title").Length - 1));
		Assert.Equal (NotLanded, Value (shows [3], PlantCost));
	}

	// The planet's shadow: in it the solar panels make nothing (no Solar Ambience yet), out of it they work again. It lies on
	// the planet's far side from the sun (its anchor copies the system view planet's, which points at the sun), so the ship is
	// in shadow where planet one's position from the sun points.
	[Fact]
	public void Shadow_DimsTheSolarPanelsOnThePlanetsFarSideFromTheSun ()
	{
		// Four panels make 0.4 per second in sunlight, 0.1 each.
		string play = BootByKinetigen + Buy ("ItemSolar", 4);
		string[] perSecond;
		using (var run = new PlayerRun ())
			perSecond = Shows (run.Play (play + string.Concat (Enumerable.Repeat ("; wait 1; show", 60))), Status).Select (s => Value (s, PerSecond)).ToArray ();
		Assert.Equal ("0.4 per second", perSecond [0]);
		int dark = Array.IndexOf (perSecond, "0 per second");
		Assert.True (dark > 0);
		// The search starts at the first dark sample, so this finds where the light returns.
		int light = Array.IndexOf (perSecond, "0.4 per second", dark);
		Assert.True (light > dark);

		// The same play again (the game is deterministic), left halfway through the shadow
		using var again = new PlayerRun ();
		// Show k comes after k + 1 one-second waits, hence the +1 on the shadow's middle index.
		again.Play (play + string.Concat (Enumerable.Repeat ("; wait 1", (dark + light) / 2 + 1)) + "; quit");
		object save = again.ReadSave ();
		var ship = Bodies (save, "hopper").Single ();
		var one = Bodies (save, "planetOneSV").Single ();
		// The smallest angle between the two directions: ship at 175° and planet one at -178° give
		// 353, which becomes 7.
		double between = Math.Abs (Degrees (ship.x, ship.y) - Degrees (one.x, one.y)) % 360;
		// Within 10° means the ship lies in the direction planet one sits from the sun, the
		// planet's far side.
		Assert.InRange (Math.Min (between, 360 - between), 0, 10);
	}
}
