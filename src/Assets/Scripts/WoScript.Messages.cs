/*
 * Stores the ship computer's lines as public string arrays, one field per message, each built by
 * Same so that every language slot carries the same text. The fields are grouped by story stage,
 * from boot-up through probes, research results, the time travel, each planet and the reality
 * jumps, to the welcome-back greeting. The file holds only text and the one helper, and nothing
 * here picks a slot or shows a line. If Unity saves this component in a scene or prefab, the
 * serialized arrays take the place of these initial values.
 */
using UnityEngine;

public partial class WoScript : MonoBehaviour {

  // Language order: ENG, FR, GE, SP, BP, RU, AR, TK, TC, SC, KO, JP. Every slot holds the English line.
  static string[] Same (string line) {
    // Same must stay static, because C# field initializers cannot call instance members. Each call
    // allocates a new array, so no two fields share one, and writing a slot of m2 leaves m3
    // untouched. The length of 12 has to match the language list above: an index of 12 or more
    // throws IndexOutOfRangeException.
    return new string[] { line, line, line, line, line, line, line, line, line, line, line, line };
  }

  // Boot-up (m1-m4 again after the time travel, then m65)
  public string[] m1 = Same("Systems rebooting...");
  /// <summary>
  /// m2 to m4 name no planet and no date, which lets them read sensibly on a second boot as well as
  /// the first.
  /// </summary>
  public string[] m2 = Same("Hull intact. Memory banks mostly scrambled.");
  public string[] m3 = Same("Checking power systems...");
  public string[] m4 = Same("Hello? Is someone there?");
  public string[] m5 = Same("Main power is offline, but the Kinetigen still works.");
  /// <summary>
  /// A step that needs different wording per input comes as a _desktop and a _phone field: the
  /// desktop text names the space bar, the phone text says tap. Edit both together.
  /// </summary>
  public string[] m6_desktop = Same("Press the Kinetigen button, or the space bar, to make some power.");
  public string[] m6_phone = Same("Tap the Kinetigen button at the bottom of the screen to make some power.");
  public string[] m7_desktop = Same("That woke up the Thing Maker, over on the left. It turns power into things.");
  /// <summary>
  /// The phone text sends the player to the Watt Spender, while m7_desktop places the Thing Maker
  /// on the left, so the two lines describe different screen layouts.
  /// </summary>
  public string[] m7_phone = Same("That woke up the Thing Maker. Switch to the Watt Spender to see it.");
  public string[] m8 = Same("Good. The Kinetigen is working.");
  public string[] m9 = Same("This ship is the Hopper R-Type. I'm its computer.");
  public string[] m10 = Same("We're in orbit around a planet.");
  public string[] m11 = Same("I don't recognise it, and I can't find a record of how we got here.");
  /// <summary>
  /// m12 to m15 explain the solar panels. The shadow penalty stated in m15 is later softened by
  /// solarAmbience (half power in shadow), so wording changes may need to touch both.
  /// </summary>
  public string[] m12 = Same("Our solar panels are broken, so all our power comes from the Kinetigen.");
  public string[] m13 = Same("The Thing Maker can repair them if we give it enough power.");
  public string[] m14 = Same("Repaired panels make power every second, even while you rest.");
  public string[] m15 = Same("They work best in sunlight, and less in the planet's shadow.");
  public string[] m16 = Same("Keep the Kinetigen going and I'll try to wake up the rest of the ship.");
  public string[] m17 = Same("Something called the Idea Lister is still booting up.");
  public string[] m18 = Same("The Idea Lister is online. Its ideas cost power, but they make our things better.");
  /// <summary>
  /// This line is phone only and has no _desktop twin; it explains the top buttons that swap the
  /// two panels.
  /// </summary>
  public string[] m18_1_phone = Same("Use the buttons at the top to switch between the Thing Maker and the Idea Lister.");
  public string[] m19 = Same("Visual systems restored. That's the planet below us, in the Planet Looker.");
  public string[] m20 = Same("Let's build up our power and find out where we are.");

  // Probetatoes, potato plants and the ruins
  public string[] m21 = Same("Probetato away!");
  public string[] m22 = Same("Probetato launched. Let's hope it lands somewhere soft.");
  public string[] m23 = Same("Probetato launched. Follow it down in the Planet Looker.");
  public string[] m24 = Same("Our first probetato is on its way down. Let's see what it finds.");
  /// <summary>
  /// m27 mentions Potato Plants before m28 reports one launched, so the text assumes a probetato
  /// lands first.
  /// </summary>
  public string[] m27 = Same("A probetato has landed and it's sending back data. Potato Plants could harvest power down there.");
  public string[] m28 = Same("Potato Plant launched. If it lands, it'll harvest power from the surface.");
  public string[] m29 = Same("The Potato Plant has landed, and it's found something: ruins!");
  public string[] m29_1 = Same("A Tater Tower has landed. It's already churning out power-potatoes.");
  /// <summary>
  /// The Analysis readout line again splits by input; only the phone text says where the readout is
  /// (in the Planet Looker).
  /// </summary>
  public string[] m30_desktop = Same("I'll analyse them with our spare power. Watch the Analysis readout for progress.");
  public string[] m30_phone = Same("I'll analyse them with our spare power. Check the Analysis readout in the Planet Looker for progress.");
  /// <summary>
  /// m31 and m33 form one argument: the carvings count the years since a ship like this one left,
  /// so m33 concludes the planet is Earth. m33 also introduces the Pod Module that m36 and m37
  /// follow to the surface.
  /// </summary>
  public string[] m31 = Same("Ruins analysed. They were built by Potato-Sapiens, and their carvings count the years since a ship like ours left this planet.");
  public string[] m33 = Same("So this planet must be Earth. We need a closer look, so I've drawn up a Pod Module in the Idea Lister.");
  public string[] m36 = Same("The pod has landed safely.");
  public string[] m37 = Same("It's boosting our radar from the surface. We can see much further now.");
  public string[] m38 = Same("I've put a System Peeker idea in the Idea Lister.");

  // Research done
  public string[] kinetigen01 = Same("Kinetigen tweaked. Each press makes three times the power.");
  /// <summary>
  /// The kinetigen lines run 01 to 08 in upgrade order. From kinetigen05 on they speak of modifying
  /// it "this time", matching n16, which says the Kinetigen is easier to modify in this universe.
  /// </summary>
  public string[] kinetigen02 = Same("Kinetigen overclocked. It's humming louder than it should.");
  public string[] kinetigen03 = Same("Atomic Kinetigen online. Each press could power a tiny town.");
  public string[] kinetigen04 = Same("Super Kinetigen installed. Try not to make any galaxies wince.");
  public string[] kinetigen05 = Same("The Kinetigen was easier to modify this time. Much better.");
  public string[] kinetigen06 = Same("Great Kinetigen ready. Sweet alt-universe power.");
  public string[] kinetigen07 = Same("Excellent Kinetigen installed. Lovely.");
  public string[] kinetigen08 = Same("The Best Kinetigen. It doesn't get better than this.");
  /// <summary>
  /// kinetigenSolar02 promises each spark is worth twice as much, and n17 later announces a further
  /// spark upgrade, which is kinetigenSolar03 here.
  /// </summary>
  public string[] kinetigenSolar01 = Same("Kinetigen Sparkifier installed. Catch the sparks for a burst of power.");
  public string[] kinetigenSolar02 = Same("Kinetigen Spark Catcher fitted. Each spark is worth twice as much.");
  public string[] kinetigenSolar03 = Same("Kinetigen Spark Lover installed. It really loves those sparks.");
  /// <summary>
  /// Every figure in these research lines (three times, 15, 30 and 90 minutes, half power, twice
  /// the power) is plain text with no link to the effect it describes. A change to an effect must
  /// be copied here by hand.
  /// </summary>
  public string[] powerBattery01 = Same("Spud Incubator ready. The taters will keep working for 15 minutes while you're away.");
  public string[] powerBattery02 = Same("Potato Incubator ready. Our things will keep working for 30 minutes while you're away.");
  public string[] powerBattery03 = Same("Tater Incubator ready. I'll keep working for 90 minutes while you're away.");
  public string[] solar01 = Same("Solar panels cleaned. All that red dust is gone.");
  public string[] solar02 = Same("Solar panels polished. They're very shiny now.");
  public string[] solar03 = Same("Golden solar panels installed. A bit of luxury.");
  public string[] solarAmbience = Same("Solar panels now make half power in shadow, from ambient light.");
  public string[] potato01 = Same("Maris Pipers planted. Quality mash.");
  public string[] potato02 = Same("Maris Peers planted. Even better than Maris Pipers.");
  public string[] probetato01 = Same("Probetato roots now bore deeper into the surface.");
  public string[] probetato02 = Same("Probetato planters installed. Better foundations, more power.");
  public string[] probetatoFoil = Same("Probetatoes are now wrapped in foil, so they won't burn up on the way down.");
  public string[] spudnik01 = Same("Spudniks wrapped in golden foil. They reflect power back to us much better.");
  public string[] spudnik02 = Same("Graphene Spudnik wraps fitted. Finally, a use for graphene.");
  public string[] potatoPlant01 = Same("Potato Plant roots are sucking the nutrients out of the surface.");
  public string[] potatoPlant02 = Same("Potato Plant planters installed. Self-replicating power, or something like that.");
  public string[] taterTower01 = Same("Tater Towers are now Monolithic Hashies. Unhealthier, and more powerful.");
  public string[] taterTower02 = Same("Tater Towers greased up for better conductivity.");
  public string[] spudGun01 = Same("Spud Guns lined with solar panels.");
  public string[] spudGun02 = Same("High-density spuds loaded. Each one is twice as heavy.");
  public string[] potatoLauncher01 = Same("Potato Launchers covered in protective panels.");
  public string[] potatoLauncher02 = Same("Neutron potatoes loaded. Sol will feel those.");
  public string[] superSolar01 = Same("Super Solar Panels now clean themselves.");
  public string[] superSolar02 = Same("Super Solar Panels now polish themselves too.");
  public string[] properPotato01 = Same("We've got the best potatoes now. Don't eat them.");
  public string[] properPotato02 = Same("Now we've actually got the best potatoes.");
  public string[] planetMasher01 = Same("Paprika Potato Wedges ready. Somehow that helps.");
  public string[] planetMasher02 = Same("Potato Wedges salted at last.");
  public string[] spudalite01 = Same("Spudalite beams greased up. Light slips through the atmosphere faster.");
  public string[] spudalite02 = Same("Spudalite beams are fan-assisted now, and running cooler.");
  public string[] potatank01 = Same("Potatank sacks ready to store our power harvest.");
  public string[] potatank02 = Same("Potatank baskets ready. Much better storage.");
  public string[] planetMasher201 = Same("Planet Mashers now leave generative residue on the surface.");
  public string[] planetMasher202 = Same("Planet Mashers now leave creamy mash on the surface.");
  public string[] tallTater01 = Same("Taller Taters ready. Taller can only mean good things.");
  public string[] tallTater02 = Same("Wider Taters ready, since they couldn't get any taller.");
  public string[] irishPride = Same("The best genetic-things are in. Every potato thing makes twice the power.");

  // The pod, the System Peeker, the booster and the black hole
  public string[] returnToEarth = Same("Pod away! It's heading for the surface.");
  /// <summary>
  /// Follows returnToEarth: the pod goes down while the ship stays in orbit, which is why later
  /// lines still speak from orbit.
  /// </summary>
  public string[] returnToEarth_1 = Same("The ship will stay up here and keep making things.");
  public string[] systemPeeker_desktop = Same("System Peeker ready. Use the Planet Looker / System Peeker toggle to see the whole solar system.");
  public string[] systemPeeker_phone = Same("System Peeker ready. Tap the System Peeker button to see the whole solar system.");
  /// <summary>
  /// planetBooster_0 to _3 run in order: launch, firing, weapons ready, then the goal of feeding
  /// potatoes into the sun until it becomes a black hole. approachEventHorizon follows once that
  /// goal is met.
  /// </summary>
  public string[] planetBooster_0 = Same("Planet Booster launched. Once it lands, it can push the whole planet.");
  public string[] planetBooster_1 = Same("The Planet Booster has fired up. It'll hold our orbit however heavy Sol gets.");
  public string[] planetBooster_2 = Same("Spud Guns and Potato Launchers are ready in the Thing Maker.");
  public string[] planetBooster_3 = Same("Keep firing potatoes into the sun until it collapses into a black hole. Then we can go back in time.");
  public string[] approachEventHorizon = Same("Approaching the event horizon. Time is about to get very strange.");

  // The time travel sequence
  public string[] tT_year = Same("Year");
  /// <summary>
  /// tT_bc and tT_ad begin with a space, so a year number joins them directly: 500 followed by "
  /// BC" reads "500 BC". Keep the leading spaces when editing.
  /// </summary>
  public string[] tT_bc = Same(" BC");
  public string[] tT_ad = Same(" AD");
  /// <summary>
  /// tT_01 to tT_10 narrate the jump in order: time stops, runs backwards, nothing, then
  /// everything, and tT_07 names the year 2072. m65 repeats 2072, so the two must change together.
  /// </summary>
  public string[] tT_01 = Same("The universe has stopped expanding.");
  public string[] tT_02 = Same("Everything is cold and still. This is the end of time.");
  public string[] tT_03 = Same("Now time is running backwards, all the way back.");
  public string[] tT_04 = Same("Before the beginning, there is nothing.");
  public string[] tT_05 = Same("Nothing at all.");
  public string[] tT_06 = Same("And then, everything.");
  public string[] tT_07 = Same("The year 2072.");
  public string[] tT_08 = Same("The universe has been born again, and so has the Earth.");
  public string[] tT_09 = Same("It looks just like home.");
  public string[] tT_10 = Same("Almost.");
  public string[] m65 = Same("We made it back to 2072. That planet looks a lot like Earth. Let's call it ReEarth.");

  // ReEarth
  public string[] m68 = Same("Touchdown. We've landed on ReEarth.");
  /// <summary>
  /// n01 to n04 describe ReEarth from the surface and end by pointing to Launch To Orbit. n04_5
  /// sits between n04 and n05 in both name and story, as the launch itself.
  /// </summary>
  public string[] n01 = Same("The surface is covered in Potato-Sapiens, and these ones are alive.");
  public string[] n02 = Same("They're chanting. At us, I think.");
  public string[] n03 = Same("This is Earth, but it isn't our Earth. Something went differently this time round.");
  public string[] n04 = Same("They keep pointing at the sky. Launch To Orbit is in the Idea Lister when you're ready.");
  public string[] n04_5 = Same("Launching back into orbit. Hold on to something.");
  public string[] n05 = Same("We're back in orbit.");
  public string[] n06 = Same("I think going through the beginning of time put us in a different universe.");
  public string[] n07 = Same("That would explain all the potatoes.");
  /// <summary>
  /// n08 asks the player to open the picture, and n09 to n11 then read it. n12 adds Scan ReEarth,
  /// which n21 asks for and n22 reports as done.
  /// </summary>
  public string[] n08 = Same("The Potato-Sapiens sent us a message as we left. It's a picture. Open it for a closer look.");
  public string[] n09 = Same("It seems to be a diagram of ReEarth.");
  public string[] n10 = Same("Those marks match the shafts of light on the surface.");
  public string[] n11 = Same("I think they want us to hit them with something.");
  public string[] n12 = Same("I've added Scan ReEarth to the Idea Lister so we can find out where they are.");
  public string[] n13 = Same("Whatever comes next, we'll need a lot more power.");
  public string[] n14 = Same("Good news: we're better at making solar panels now.");
  public string[] n15 = Same("Super Solar Panels are in the Thing Maker.");
  public string[] n16 = Same("The Kinetigen looks easier to modify in this universe. Check the Idea Lister.");
  public string[] n17 = Same("There's a new spark upgrade for the Kinetigen too.");
  public string[] n18 = Same("The stars look slightly wrong from up here.");
  public string[] n19 = Same("The sun is back to its normal size, though. No black holes. I checked.");
  public string[] n20 = Same("I wonder what the Potato-Sapiens want with us.");
  public string[] n20_01 = Same("They went to a lot of trouble to draw that picture.");
  public string[] n21 = Same("Let's find out. Scan ReEarth when you have the power.");
  /// <summary>
  /// Two targets here, hit in n25 and n26. n27 then reveals four more and counts its own hit as one
  /// of them, so n28 leaves two to go, n29 leaves one and n30 finishes all four. A different target
  /// count means rewriting this whole run.
  /// </summary>
  public string[] n22 = Same("Scan complete. Two targets are glowing on the surface.");
  public string[] n23 = Same("Potato Wedges from the Thing Maker should be able to hit them.");
  public string[] n24 = Same("Aim for the shafts of light.");
  public string[] n25 = Same("Direct hit! One target down.");
  public string[] n26 = Same("Second target hit. Something is moving down there...");
  public string[] n27 = Same("ReEarth turned and showed us four more targets. That's one of them.");
  public string[] n28 = Same("Hit! Two more to go.");
  public string[] n29 = Same("Hit! Just one left.");
  public string[] n30 = Same("That's all of them. I'm reading a lot of energy. Stand back.");
  /// <summary>
  /// n31 to n36 move ReEarth's core into a new orbit and pass the story on to Mars through Skip To
  /// Mars, which n37 then completes.
  /// </summary>
  public string[] n31 = Same("ReEarth's shell has split open, and its core is moving by itself!");
  public string[] n32 = Same("It's settled into a new orbit. The Potato-Sapiens built a machine inside their planet.");
  public string[] n33 = Same("There's a signal coming from the core.");
  public string[] n34 = Same("It's pointing us at Mars.");
  public string[] n34_1 = Same("There's another picture attached.");
  public string[] n35 = Same("Decoding it now...");
  public string[] n36 = Same("I think they want us to do the same to the other planets. Skip To Mars is in the Idea Lister.");

  // Mars, Neptune and Saturn
  public string[] n37 = Same("Skip complete. Welcome to Mars.");
  public string[] n37_01 = Same("There's a new signal coming from the surface. Scan Mars to find it.");
  public string[] n37_13 = Same("Mars has sent up its moon, and the moon is glowing!");
  /// <summary>
  /// Each planet closes its arc with a new-orbit line, n38 for Mars and n41 for Neptune, after its
  /// core has moved.
  /// </summary>
  public string[] n38 = Same("Mars has moved into a new orbit, just like ReEarth.");
  public string[] n39 = Same("The next signal is coming from Neptune. The Skipper Engine is ready when you are.");
  public string[] n40 = Same("Skip complete. Neptune is cold, blue and a very long way from the sun.");
  public string[] n40_01 = Same("The Potato-Sapiens have left something for us here. Scan Neptune to find it.");
  /// <summary>
  /// n40_03 to n40_07 form one chain after the first hit on Neptune: it opens, the moons line up,
  /// new targets appear, the player keeps hitting, and the core glows.
  /// </summary>
  public string[] n40_03 = Same("That hit opened Neptune up like a clam.");
  public string[] n40_04 = Same("Neptune's moons have lined up around it.");
  public string[] n40_05 = Same("There are new targets between them.");
  public string[] n40_06 = Same("Keep hitting them.");
  public string[] n40_07 = Same("Neptune's core is glowing. Here it goes...");
  public string[] n41 = Same("Neptune is in its new orbit too.");
  public string[] n42 = Same("The last signal is coming from Saturn. Skip over when you're ready.");
  public string[] n43_1 = Same("Skip complete. Saturn is enormous from up here.");
  /// <summary>
  /// The debris is described as a Hopper R-Type, the ship's own name from m9; keep the two names
  /// the same.
  /// </summary>
  public string[] n43_2 = Same("There's debris in orbit with us. It looks like pieces of a Hopper R-Type. Like us.");
  /// <summary>
  /// The scan fails in the storm, which is why n45 to n46 take the ship inside Saturn before n49
  /// asks for Scan Saturn Again.
  /// </summary>
  public string[] n44 = Same("The scan can't see through the storm.");
  public string[] n45 = Same("The signal is coming from deep inside Saturn's atmosphere.");
  public string[] n45_00 = Same("Dropping into Saturn. It's probably safe.");
  public string[] n45_01 = Same("We're inside the clouds. The pressure is fine. Mostly.");
  public string[] n46 = Same("Orbit stabilised, deep inside Saturn.");
  public string[] n47 = Same("There's a structure at the centre of the planet.");
  public string[] n48 = Same("It's shielded.");
  public string[] n49 = Same("Scan Saturn Again to find a way through.");
  /// <summary>
  /// n49_06 to n49_12 run in order: the structure turns, the shield falls, the orbs light up to be
  /// hit, then the core goes unstable. n49_11 repeats the push toward Escape Saturn before n49_12
  /// confirms the escape.
  /// </summary>
  public string[] n49_06 = Same("The structure is turning...");
  public string[] n49_07 = Same("The shield is down!");
  public string[] n49_08 = Same("Orbs around the core are lighting up.");
  public string[] n49_09 = Same("Hit every one of them.");
  public string[] n49_10 = Same("Saturn's core is unstable! We need to leave, now.");
  public string[] n49_11 = Same("Seriously. Escape Saturn is in the Idea Lister. Please press it.");
  public string[] n49_12 = Same("We're out! Something is happening to the planets.");

  // The sun and the Reality Jumper
  public string[] n50 = Same("The planets have gathered around Sol.");
  /// <summary>
  /// From here the text says the Thing Maker and Idea Lister are no longer needed and points only
  /// to the Reality Jumper named in n53.
  /// </summary>
  public string[] n51 = Same("We won't need the Thing Maker or the Idea Lister any more.");
  public string[] n52 = Same("The Potato-Sapiens' machine is finished. I think it was built for us.");
  public string[] n53 = Same("Reality Jumper installed next to the Kinetigen. Press it when you're ready to jump.");
  /// <summary>
  /// n54 to n61 come in pairs, one line describing a reality and one rejecting it (cubes, a talking
  /// potato, flatness, spheres). n62 to n64 end the run with a jump the player did not make.
  /// </summary>
  public string[] n54 = Same("Jump complete. Everything here is made of cubes.");
  public string[] n55 = Same("This isn't home. Let's try the next reality.");
  public string[] n56 = Same("This reality has a giant talking potato in it.");
  public string[] n57 = Same("It seems friendly, but this still isn't home.");
  public string[] n58 = Same("Everything here is completely flat.");
  public string[] n59 = Same("Definitely not home. Jump again.");
  public string[] n60 = Same("Everything here is a perfect sphere.");
  public string[] n61 = Same("Closer, but not quite. One more jump?");
  public string[] n62 = Same("Wait. I didn't press anything. Something else is using the Reality Jumper.");
  public string[] n63 = Same("It's jumping again by itself!");
  public string[] n64 = Same("This... looks like home.");
  /// <summary>
  /// n65 is the closing line; m65 in the boot-up group is a separate field despite the shared
  /// number.
  /// </summary>
  public string[] n65 = Same("We made it. Thank you for everything, Captain.");

  // Power earned while away: these go round the number (Localise.PowerGained and FirstPowerGained)
  public string[] powergained_1 = Same("Welcome back. While you were away, our things made ");
  /// <summary>
  /// powergained_1 above ends with a space and this line starts with one, so for 500 the joined
  /// text reads "Welcome back. While you were away, our things made 500 power." The first-time pair
  /// joins the same way, with its second half adding the Incubator hint.
  /// </summary>
  public string[] powergained_2 = Same(" power.");
  public string[] powergained_1first = Same("Welcome back! Our things kept working while you were away and made ");
  public string[] powergained_2first = Same(" power. Incubator ideas will keep them working for longer.");

}
