using System;
using System.Collections;
using System.IO;
using System.Linq;
using Xunit;
using static PlayerRun;

// Jobs 12 (planet booster and the sun), 13 (time travel and return to Earth), 14 (planet puzzles) and 15 (finale), then
// the rules they rest on. Each starts from a save in tests/data that the game's own save code wrote at that stage (the
// game was played on to it, from a save given a large power and the story's ideas, and left with `quit`):
//   booster.dat   the checkpoint the Planet Booster idea saves as it is researched, just before the booster is launched
//   blackhole.dat the sun has reached its target mass: Approach Event Horizon in the Idea Lister
//   earth.dat     back in orbit round ReEarth in 2072, Scan ReEarth researched: its first two light shafts are showing
//   mars.dat      at Mars, two of its segments opened, one of the last two targets hit
//   neptune.dat   at Neptune, its moons out and orbiting it, 8 of their 12 targets hit
//   saturn.dat    inside Saturn, one orb target left
//   sun.dat       Saturn escaped, the planets home, the sun open: Reality Jumper in the Idea Lister
// The save is copied into the run's folder as dataThing.dat, so the game loads it and the stage runs on from there.
public class LateStageTests
{
	/// <summary>
	/// The trailing space belongs to the prefix, so the text after it is the bare status, such as
	/// "inside Saturn".
	/// </summary>
	const string Status = "Canvas/Info View/Ship Status: Ship Status: ";
	const string SunMass = "Canvas/Info View/Planet Data/Sun Mass Data: ";
	const string Ideas = "Idea Lister List/";
	const string Message = "Word Outputter List/UI Message(Clone): ";

	/// <summary>
	/// CreateDirectory does nothing if the folder exists, but File.Copy does not overwrite: if the
	/// run already has a save this throws, so it must come before the run's first play.
	/// </summary>
	static string Play (PlayerRun run, string save, string commands)
	{
		Directory.CreateDirectory (run.data);
		File.Copy (Path.Combine (AppContext.BaseDirectory, "data", save), run.SavePath);
		return run.Play (commands);
	}

	/// <summary>
	/// Each repetition starts with "; ", so the result follows a command with no trailing
	/// semicolon, and callers go on with "; ...". Repeat ("key space", 2) gives "; key space; key
	/// space".
	/// </summary>
	static string Repeat (string commands, int times)
	{
		return string.Concat (Enumerable.Repeat ("; " + commands, times));
	}

	// The last `show` of the output (when the interface is up, the ship's status comes first)
	static string LastShow (string output)
	{
		// If no show holds the status line, LastIndexOf gives -1 and Substring throws.
		return output.Substring (output.LastIndexOf ("Canvas/Info View/Ship Status: ", StringComparison.Ordinal));
	}

	// Each of the texts is shown, in that order (the messages are listed oldest first)
	static void InOrder (string output, params string[] texts)
	{
		// Each search starts after the previous match, so matches cannot overlap and a text
		// expected twice must be shown twice.
		int at = 0;
		foreach (string text in texts) {
			int found = output.IndexOf (text, at, StringComparison.Ordinal);
			Assert.True (found >= 0, "not shown (in order): " + text);
			at = found + text.Length;
		}
	}

	static float SunMassPercent (string line)
	{
		// "Sol: mass at 20%" gives 20. The invariant culture reads "." as the decimal mark on any
		// machine; a line without the prefix, such as the black-hole one, throws.
		return float.Parse (line.Replace ("Sol: mass at ", "").TrimEnd ('%'), System.Globalization.CultureInfo.InvariantCulture);
	}

	[Fact]
	public void BoosterSaveTheBoosterLandsThenPotatoesFeedTheSunUntilItCollapsesAndThePlanetFallsIn ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "booster.dat", "wait 3; click PlanetBooster/Expand Button; wait 60; show" + Repeat ("click ItemPotatoLauncher/Expand Button", 5)
			+ "; click ItemSpudGun/Expand Button; wait 25; show; wait 30; show; click ApproachEventHorizon/Expand Button; wait 10; show; quit");

		// The booster falls, lands and fires up: it holds the planet's orbit, the sun's mass is shown, the weapons can be made;
		// each shot's mass comes from the things made (800 of them, x 6)
		InOrder (shown, Status + "planet boosting", "ItemSpudGun/Cost: 42,000,000 watts", Message + "Planet Booster launched.",
			Message + "The Planet Booster has fired up.");
		Assert.Contains ("ItemSpudGun/Description: Fires 1 spud into the sun with 14,400 mass/10secs.", shown);
		Assert.Contains ("ItemPotatoLauncher/Description: Fires 1 tater into the sun with 43,200 mass/12secs.", shown);
		// A volley (five launchers, one gun) adds its mass and the progress shows it; more volleys reach the target
		string[] mass = Lines (shown, SunMass);
		// Four shows give four mass lines.
		Assert.Equal (4, mass.Length);
		Assert.Equal ("Sol: mass at 20%", mass [0]);
		Assert.InRange (SunMassPercent (mass [1]), 21f, 99f);
		Assert.Equal ("Sol: literally a black hole", mass [2]);
		InOrder (shown, "Sol: literally a black hole", Ideas + "ApproachEventHorizon/Title: Approach Hole", Status + "approaching the event horizon");
		// The planet falls in towards the black hole (its orbit was 6)
		object save = run.ReadSave ();
		Assert.True ((bool)Field (save, "approachEventHorizon"));
		// Below the orbit of 6 it had, and not below 0.
		Assert.InRange ((float)Field (save, "planetOneRad"), 0f, 5f);
	}

	[Fact]
	public void BoosterSaveInFrench_GunsAndLaunchersAreNotCountedIntoTheMassOfEachShot_WhenBoughtNorWhenLoaded ()
	{
		using var run = new PlayerRun ();
		// This first play only puts the save in place and quits, so EditSave can change it before
		// the game reads it again.
		Play (run, "booster.dat", "quit");
		// Prepared: the game was in French
		run.EditSave (save => { SetField (save, "language", "FR"); SetField (save, "languageInt", 1); });
		string bought = run.Play ("wait 3; click PlanetBooster/Expand Button; wait 60; click ItemSpudGun/Expand Button; click ItemPotatoLauncher/Expand Button; "
			+ "click ItemSpudGun/Expand Button; wait 1; show; quit");
		// Reloading the save just quit checks the figures as the loading code computes them.
		string loaded = run.Play ("wait 1; show; quit");

		// Each shot's mass still comes from the 800 other things (x 6), as in English, with two guns and a launcher made
		foreach (string shown in new[] { bought, loaded }) {
			Assert.Contains ("ItemSpudGun/Count: 2\n", shown);
			Assert.Contains ("ItemSpudGun/Description: Tire une patate dans le Soleil d'une masse de 14,400 toutes les 10 s.", shown);
			Assert.Contains ("ItemPotatoLauncher/Description: Tire 1 dauphine vers le Soleil (masse 43,200 )toutes les 12 s.", shown);
		}
	}

	[Fact]
	public void BlackHoleSaveTravelsTo2072LandsOnReEarthAndLaunchesAgain ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "blackhole.dat", "wait 3; click ApproachEventHorizon/Expand Button; wait 25; show" + Repeat ("wait 2; show", 33) + Repeat ("key space", 12)
			+ "; click ReturnToEarthAgain/Expand Button; wait 40; show" + Repeat ("key space", 30) + "; click LaunchToOrbit/Expand Button; wait 30; show; quit");

		// The time-travel sequence rolls the years on, its narrative line by line, to 2072; the system is reset there round ReEarth:
		// nothing made, the one idea is to go back down; the ship lands and ending one plays; Launch To Orbit takes it back up
		Assert.Contains ("Time Travel Canvas(Clone)/Panel/Year Text: Year:", shown);
		// "Year: \\n2072 AD" in the source is a backslash followed by n in the shown text, not a
		// line break.
		InOrder (shown, "The universe has stopped expanding.", "Everything is cold and still.", "Now time is running backwards", "Before the beginning, there is nothing.",
			"Nothing at all.", "And then, everything.", "The year 2072.", "The universe has been born again", "It looks just like home.", "Almost.", "Year: \\n2072 AD");
		// No other status appears, and "home again?" comes first.
		Assert.Equal (new[] { "home again?", "on a potato mission" }, Lines (shown, Status).Distinct ());
		Assert.Contains ("Orbiting Mass: ReEarth", shown);
		Assert.Contains ("No Things: ", shown);
		Assert.Contains (Ideas + "ReturnToEarthAgain/Title: Return to ReEarth.", shown);
		Assert.Contains (Ideas + "LaunchToOrbit/Title: Launch To Orbit", shown);
		Assert.Contains ("audio: Sound Controller/SFX: potato chanting", shown);
		Assert.Contains (Ideas + "PlanetScanner/Title: Scan ReEarth", LastShow (shown));
		InOrder (LastShow (shown), Message + "We made it back to 2072.", Message + "Touchdown. We've landed on ReEarth.", Message + "We're back in orbit.");
		object save = run.ReadSave ();
		Assert.True ((bool)Field (save, "endingOnePlayed"));
		Assert.True ((bool)Field (save, "reEarth"));
		Assert.InRange ((int)Field (save, "realYear"), 2072, 2079);
	}

	// The interface sounds' switch turns off the looping ambience too
	[Fact]
	public void BlackHoleSaveInterfaceSoundsOff_TheTimeTravelAmbienceFallsSilent ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "blackhole.dat", "wait 3; click ApproachEventHorizon/Expand Button; wait 25; click \"Settings Button\"; click UI/Toggle/Off; show");
		// The \n ends the figure, so 0 cannot match a longer figure that starts with 0.
		Assert.Contains ("audio: Sound Controller/SFX: Audio/Events/Time Travel/time travel ambiance 0\n", shown);
	}

	[Fact]
	public void EarthSaveMashersHitTheLightShaftsAndTheSolvedPlanetUnlocksMars ()
	{
		using var run = new PlayerRun ();
		// Thirty masher clicks, 8 s apart.
		string shown = Play (run, "earth.dat", "wait 1" + Repeat ("click ItemPlanetMasher/Expand Button; wait 8", 30)
			+ "; wait 30; show; click JumpToPlanetTwo/Expand Button; wait 30; show; quit");

		// Each hit advances the puzzle: two targets turn the planet to show four more, the sixth opens it; solved, it unlocks the
		// skip to Mars
		InOrder (LastShow (shown), Message + "Direct hit! One target down.", Message + "Second target hit.", Message + "ReEarth turned and showed us four more targets.",
			Message + "Hit! Two more to go.", Message + "Hit! Just one left.", Message + "That's all of them.", Message + "ReEarth's shell has split open",
			Message + "I think they want us to do the same to the other planets.", Message + "Skip complete. Welcome to Mars.");
		Assert.Contains (Ideas + "JumpToPlanetTwo/Title: Skip To Mars", shown);
		Assert.Contains ("Orbiting Mass: Mars", LastShow (shown));
		Assert.Contains (Ideas + "ScanPlanetTwo/Title", LastShow (shown));
		object save = run.ReadSave ();
		Assert.Equal ("planetTwo", Field (save, "currentPlanet"));
		// Mars's moon is pushed once, into an orbit round Mars (at the origin): still going round it, not flying off
		int moon = ((IList)Field (save, "physObjType")).IndexOf ("phobos");
		Assert.True (moon >= 0);
		float x = (float)((IList)Field (save, "physObjPosX")) [moon], y = (float)((IList)Field (save, "physObjPosY")) [moon];
		float vx = (float)((IList)Field (save, "physObjVelX")) [moon], vy = (float)((IList)Field (save, "physObjVelY")) [moon];
		// The cosine of the angle between position and velocity. It is 0 when the velocity is
		// square to the line from Mars, e.g. at (2, 0) moving (0, 1); ±0.1 is about 84° to 96°. A
		// moon at the origin or at rest gives NaN, which fails the range.
		float outward = (x * vx + y * vy) / (MathF.Sqrt (x * x + y * y) * MathF.Sqrt (vx * vx + vy * vy));
		Assert.InRange (outward, -0.1f, 0.1f);
	}

	[Fact]
	public void MarsSaveTheLastTargetOpensMarsItsMoonLightsUpAndNeptuneIsUnlocked ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "mars.dat", "wait 1; show" + Repeat ("click ItemPlanetMasher/Expand Button; wait 8", 4) + "; wait 50; show");

		Assert.Contains ("Orbiting Mass: Mars", shown);
		InOrder (LastShow (shown), Message + "Mars has sent up its moon, and the moon is glowing!", Message + "Mars has moved into a new orbit, just like ReEarth.",
			Message + "The next signal is coming from Neptune.");
		Assert.Contains (Ideas + "JumpToPlanetThree/Title: Skip To Neptune", LastShow (shown));
	}

	[Fact]
	public void NeptuneSaveHitsOnTheOrbitingMoonsCarryOnAndUnlockSaturnWhereTheShipDropsIn ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "neptune.dat", "wait 1; show" + Repeat ("click ItemPlanetMasher/Expand Button; wait 8", 34) + "; wait 30; show; quit");
		// The moons let out round Neptune are saved where they are, and come back there
		object save = run.ReadSave ();
		// These fields come back as float arrays, not lists.
		float[] x = (float[])Field (save, "neptuneMoonsPosX"), y = (float[])Field (save, "neptuneMoonsPosY");
		// A squared distance above 0.01 is more than 0.1 from the origin, so the moons were not
		// saved at the centre.
		Assert.All (x.Zip (y), p => Assert.True (p.First * p.First + p.Second * p.Second > 0.01f));
		// A second play of the same run loads the save the quit just wrote; its output is
		// appended, so the checks below see both plays.
		shown += run.Play ("wait 1; click JumpToPlanetFour/Expand Button; wait 10; click ScanPlanetFour/Expand Button; wait 3; click EnterPlanetFour/Expand Button; wait 60; show");

		Assert.Contains ("Orbiting Mass: Neptune", shown);
		Assert.Contains (Ideas + "JumpToPlanetFour/Title: Skip To Saturn", shown);
		InOrder (LastShow (shown), Message + "Neptune's core is glowing. Here it goes...", Message + "Neptune is in its new orbit too.",
			Message + "Skip complete. Saturn is enormous from up here.", Message + "Dropping into Saturn.", Message + "Orbit stabilised, deep inside Saturn.");
		Assert.Contains (Status + "inside Saturn", LastShow (shown));
		Assert.Contains (Ideas + "ScanPlanetFourAgain/Title", LastShow (shown));
	}

	[Fact]
	public void SaturnSaveLastOrbThenTheEscapeBringsThePlanetsHomeAndOpensTheSun ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "saturn.dat", "wait 1; show" + Repeat ("click ItemPlanetMasher/Expand Button; wait 4.3", 8)
			+ "; wait 5; show; click EscapePlanetFour/Expand Button; wait 80; show");

		// The first status line is from the opening show, the last from the show after the escape.
		Assert.Equal ("inside Saturn", Lines (shown, Status).First ());
		Assert.Equal ("looking for home", Lines (shown, Status).Last ());
		Assert.Contains (Ideas + "EscapePlanetFour/Title: Escape Saturn", shown);
		InOrder (LastShow (shown), Message + "Saturn's core is unstable!", Message + "We're out! Something is happening to the planets.",
			Message + "The planets have gathered around Sol.", Message + "We won't need the Thing Maker or the Idea Lister any more.");
		Assert.Contains ("No Things: ", LastShow (shown));
		Assert.Contains (Ideas + "RealityJumper/Title: Reality Jumper", LastShow (shown));
	}

	[Fact]
	public void SunSaveJumpsThroughTheRealitiesToTheEndingAndItsCreditsThenRestartReloadsTheLastSave ()
	{
		using var run = new PlayerRun ();
		string shown = Play (run, "sun.dat", "wait 3; click RealityJumper/Expand Button; wait 10" + Repeat ("click Reality Jumper Button; wait 15", 5)
			+ "; show; wait 30; show; wait 308; show; wait 14; show; click Scroll/Restart; show; click End Restart/No; click Scroll/Again; wait 5; show");

		InOrder (shown,
			// the jumps through the realities; the last one jumps by itself to home
			Message + "Jump complete. Everything here is made of cubes.", Message + "This reality has a giant talking potato in it.",
			Message + "Everything here is completely flat.", Message + "Everything here is a perfect sphere.",
			Message + "Wait. I didn't press anything. Something else is using the Reality Jumper.", Message + "This... looks like home.",
			// the ending's music over its bars (the interface is gone), then the credits and their buttons
			"audio: Sound Controller/Music: the descent 1",
			"Credit List/Credit: Designed & Developed by", "Credit List/Credit: Sam Rivers", "Credit List/Credit: Special Thanks",
			"Scroll/Again/Text: Do that ending thing again", "Scroll/Restart/Text: Delete save and restart",
			"End Restart/Heading: Are you sure that you want to delete everything and restart?");
		// The descent plays on from the ending's start, through its last bar (the third show, before bar 60 brings the credits) and the credits
		Assert.Equal (Enumerable.Repeat ("the descent 1", 4), Lines (shown, "audio: Sound Controller/Music: ").Take (4));
		// Doing the ending again reloads the last save, which is kept: the interface is back, the Reality Jumper idea with it
		Assert.Contains (Ideas + "RealityJumper/Title: Reality Jumper", LastShow (shown));
		// Read from the save after the reload, with Reality Jumper the first revealed idea.
		Assert.Equal ("RealityJumper", ((IList)Field (run.ReadSave (), "researchRevealed")) [0]);
	}
}
