/*
 * Keeps a whole game session in one binary file, dataThing.dat, under
 * Application.persistentDataPath, and rebuilds the scene from it on start. Save fills a new
 * DataThings object through private Save* helpers that read static game state, then writes it with
 * BinaryFormatter; SaveLanguage reads the file back, changes only the two language fields and
 * writes it again. Load reads the file and pushes values back through Load* helpers in a fixed
 * order: ship values and PhysicsController.reEarth come first because every later step branches on
 * them, planet puzzle state comes before physics objects, and items come before the sun-mass step,
 * which counts them. When no file exists, Load starts a new game through SetupNewGame instead.
 * Both paths end in a coroutine that polls the UI each frame and runs the intro once, tracked by
 * the waitingForGo field; the three completion flags carry puzzle progress from LoadCurrentPlanet
 * into LoadPhysicsObjects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour, so it can run the StartFresh and StartLateGame coroutines by name. Load reaches
/// its own instance through GameController.loadSaveFile when it sets up a new game. Its four bool
/// fields are the only instance state; everything else it reads or writes is static or hangs off
/// GameController.
/// </summary>
public class LoadSaveFile : MonoBehaviour
{
    /// <summary>
    /// Set to true by LoadCurrentPlanet when the saved planet is past the first one, or when
    /// planetOne has exactly 6 hits. LoadPhysicsObjects reads it to reparent planetOneSV, and the
    /// end of LoadCurrentPlanet reads it to remove planetOneSV from the physics list. Only
    /// LoadCurrentPlanet resets it, and that method runs only in the reEarth phase, so on pre-Earth
    /// loads it keeps its default of false.
    /// </summary>
    bool earthComplete;
    /// <summary>
    /// Set to true by LoadCurrentPlanet for planetThree and planetFour saves. The "mars" case in
    /// LoadPhysicsObjects reads it to move Mars under the third RotateObjs child in the system
    /// view.
    /// </summary>
    bool marsComplete;
    /// <summary>
    /// Set to true only for planetFour saves. The "neptune" case in LoadPhysicsObjects reads it to
    /// move Neptune under the second RotateObjs child.
    /// </summary>
    bool neptuneComplete;
    /// <summary>
    /// Ends the polling loop in both StartFresh and StartLateGame once the intro has been set up.
    /// The shown code never sets it back to false, so on a given instance the intro setup runs at
    /// most once, whichever coroutine gets there first.
    /// </summary>
    bool waitingForGo;

    /// <summary>
    /// Writes the full game state. Each Save* helper fills its own group of DataThings fields, and
    /// the order matters in one place: SaveResearch must run before SaveCurrentPlanet, because the
    /// planetThree branch there scans data.researchRevealed. Fields that no helper sets keep the
    /// defaults of a new DataThings.
    /// </summary>
    public void Save()
    {

        // Stamps the current time before anything is gathered. SaveShipThings calls RecordTime
        // again just before it copies GameController.timeClose, so the stamp is taken twice per
        // save.
        GameController.gameController.RecordTime();

        // FileMode.Open throws FileNotFoundException when the file is missing, so on the very
        // first save an empty file is created here so the open below can succeed.
        if (!File.Exists(Application.persistentDataPath + "/dataThing.dat"))//when no data exists
        {
            // FileMode.Create makes a zero-length file; the handle is closed at once so the same
            // path can be opened again straight after.
            FileStream quickFile = File.Open(Application.persistentDataPath + "/dataThing.dat", FileMode.Create);
            quickFile.Close();
        }

        // BinaryFormatter writes the whole object graph of data, including its lists and arrays,
        // so DataThings and every type it holds must be marked serializable or Serialize throws.
        BinaryFormatter bf = new BinaryFormatter();
        // Opens the existing file for read and write with the position at the start, so Serialize
        // writes from byte zero.
        FileStream file = File.Open(Application.persistentDataPath + "/dataThing.dat", FileMode.Open);

        // A new DataThings per save, so anything not copied in this call (for example the planet
        // puzzle fields when reEarth is false) goes to disk with its default value.
        DataThings data = new DataThings();

        //HoldResources (Power, Solar multipliers etc)
        //********************************************
        SaveShipThings(data);
        //********************************************


        //HoldResources.thingMakeList (itemCounts and costs)
        //********************************************
        SaveItems(data);
        //********************************************


        //Physics Objects (New planet etc!)
        //********************************************
        SavePhysicsObjects(data);
        //********************************************


        //HoldResearch (Ideas)

        SaveResearch(data);


        //WordOutputter (Message List so they come back when re-loaded. New check on Seen message)

        SaveWordOutputter(data);
        


        //Booster Automated Stuff.
        SaveSunMassProgress(data);

       
        // Puzzle state is only written in the reEarth phase, which matches Load: LoadCurrentPlanet
        // also runs only when reEarth is true, so save and load stay in step.
        if(PhysicsController.reEarth == true)
        {
            // This depends on SaveResearch having already filled data.researchRevealed; the
            // planetThree branch looks in that list for "JumpToPlanetFour" to decide where the
            // moons are.
            SaveCurrentPlanet(data);
        }
        





        // Writes the complete DataThings graph in one call.
        bf.Serialize(file, data);
        // Closing the stream flushes the serialized bytes to disk and releases the file so
        // SaveLanguage or Load can open it later.
        file.Close();

        // Log line written after every completed save.
        Debug.Log("Saved");
    }




    /// <summary>
    /// Updates only the language in an existing save, without gathering any other state. It reads
    /// the whole file, changes two fields on the deserialized object and writes the object back
    /// over the same file.
    /// </summary>
    public void SaveLanguage()
    {

        // With no save file there is nothing to patch. The language chosen now stays only in
        // Localise until the first full Save, where SaveShipThings copies it in.
        if (!File.Exists(Application.persistentDataPath + "/dataThing.dat"))//when no data exists there is no game to keep the language in
        {
            return;
        }

        // The full read completes and the stream is closed before the file is opened again for
        // writing, so the two handles never overlap.
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Open(Application.persistentDataPath + "/dataThing.dat", FileMode.Open);
        // The cast throws InvalidCastException if the file holds a different root type, and
        // Deserialize throws if the bytes are not a valid BinaryFormatter stream.
        DataThings data = (DataThings)bf.Deserialize(file);
        file.Close();


        // Only these two fields change; every other value comes from the file unchanged, so
        // gameplay progress made since the last Save is not written here.
        data.language = Localise.language;
		data.languageInt = Localise.languageInt;

        BinaryFormatter outFormatter = new BinaryFormatter();
        // Opened with FileMode.Open, so writing starts at byte zero of the existing file.
        FileStream outFile = File.Open(Application.persistentDataPath + "/dataThing.dat", FileMode.Open);
  

        // Writes the patched object in place of the old one.
        outFormatter.Serialize(outFile, data);
        outFile.Close();
    }




    /// <summary>
    /// Game entry point. With a save file it restores everything and then starts StartLateGame;
    /// without one it starts StartFresh and builds a new game. In both cases
    /// BootUpControl.bootingUp may be set for the boot sequence.
    /// </summary>
    public void Load()
    {
        // The same path that Save and SaveLanguage use; nothing else here chooses between save
        // slots.
        if(File.Exists(Application.persistentDataPath + "/dataThing.dat"))
        {
            // Reads the whole save into memory and closes the file before any game object is
            // touched, so the file is not held open while the scene is rebuilt.
            BinaryFormatter bf = new BinaryFormatter();
            FileStream file = File.Open(Application.persistentDataPath + "/dataThing.dat", FileMode.Open);

            DataThings data = (DataThings)bf.Deserialize(file);
            file.Close();


            // Marks the session as restored. The else branch sets it to true for a new game.
            GameController.playingFreshGame = false;

            // Raised for the whole restore and lowered again after the items are refreshed at the
            // end of this branch.
            GameController.gameLoading = true;


            // Must run first: it restores PhysicsController.reEarth, GameController.currentPlanet,
            // Localise.language and BootUpControl.kinetigenInt, and every later step here branches
            // on one of these.
            LoadShipThings(data);
            // Applies the language that LoadShipThings has just restored.
            GameController.localise.ChangeLanguage(Localise.language);

            // Planet state is loaded before physics objects because LoadCurrentPlanet sets the
            // completion flags and the marsPV, neptunePV and saturnPV references.
            // LoadPhysicsObjects uses those flags to reparent planets and those references as
            // gravity sources for the objects it creates.
            if(PhysicsController.reEarth == true)
            {
                LoadCurrentPlanet(data);
            }
            

            // Runs in both phases. In the pre-Earth phase the completion flags are still false, so
            // no planet is reparented.
            LoadPhysicsObjects(data);

            // The two phases rebuild different item and research sets. Pre-Earth starts the item
            // list with a BuildSolar item; re-Earth starts it with BuildNewSolar and uses a
            // separate list of research names.
            if (PhysicsController.reEarth == false)
            {
                LoadPreEarthItems(data);
                LoadPreEarthResearch(data);
            }
            else
            {
                // Items come before research here, as in the pre-Earth branch. ThingMakerList must
                // be filled before LoadSunMassProgress sums the item counts.
                LoadReEarthItems(data);
                LoadReEarthResearch(data);

                // Puzzle sound effects are loaded only in the reEarth phase, the only phase with
                // planet puzzles.
                GameController.soundController.LoadPuzzleSFX();
            }



            // Runs after research is rebuilt. An empty idea list shows the noIdeas object instead
            // of leaving the panel blank.
            if (HoldResearch.ideaList.childCount == 0)
            {
                GameController.holdResources.noIdeas.SetActive(true);
            }

            // Same check for the item list: with no items, noThings is shown.
            if (HoldResources.thingMakerList.childCount == 0)
            {
                GameController.holdResources.noThings.SetActive(true);

            }


            
            // Messages are restored after the planet and items, so the message log and queue are
            // the last visible state to come back before power is recomputed.
            LoadWordOutputter(data);

            // Must follow the item loaders: it counts every child in thingMakerList to work out
            // sunMassMultiplier.
            LoadSunMassProgress(data);

            // Power gain is recomputed from the restored items and research before TimePassed
            // runs, so the time since timeClose uses the restored rates.
            GameController.holdResources.UpdatePowerGain();
            // Called once per load, after all state is restored.
            GameController.gameController.TimePassed();

            // Refreshes each item's display once power and time have been settled. Children
            // without an ItemData component are skipped.
            foreach (Transform child in HoldResources.thingMakerList)
            {
                ItemData itemData = child.gameObject.GetComponent<ItemData>();
                if (itemData != null)
                {
                    itemData.UpdateInfo();
                }

            }

            // Restore finished. This is cleared before StartLateGame is started, so the coroutine
            // always runs with gameLoading false.
            GameController.gameLoading = false;

            // Started by name. StartCoroutine(string) finds the IEnumerator method on this
            // MonoBehaviour, and only coroutines started this way can be stopped with
            // StopCoroutine(string).
            StartCoroutine("StartLateGame");


            // The same threshold of 93 is checked in StartLateGame. A save below it goes back into
            // the boot-up sequence, with bootingUp set and SetupIntro chosen over LateIntro.
            if(BootUpControl.kinetigenInt < 93)
            {
                BootUpControl.bootingUp = true;
            }

        }
        else
        {
            // No save file: the intro coroutine is started first, then the new game is built. The
            // coroutine does no work before its first yield, so the intro cannot run ahead of
            // SetupNewGame.
            StartCoroutine("StartFresh");

            // Tells the rest of the game that this session did not come from a file.
            GameController.playingFreshGame = true;
            // Called through the GameController reference, not directly. SetupNewGame fills the
            // default values that LoadShipThings would otherwise read from the file.
            GameController.loadSaveFile.SetupNewGame();

            

            // A new game always enters the boot-up sequence, whatever the kinetigen value.
            BootUpControl.bootingUp = true;
        }
    }

    /// <summary>
    /// Polls once per frame until the UI reports seriouslyImHidingIt, then sets up the intro a
    /// single time and ends.
    /// </summary>
    IEnumerator StartFresh()
    {
        // The loop runs until waitingForGo is set, either here or in StartLateGame.
        while (!waitingForGo)
        {
            // Nothing happens until the UI flag turns true; frames before that only yield.
            if (GameController.uiController.seriouslyImHidingIt == true)
            {
                GameController.bootUpControl.SetupIntro();

                // Setting the flag ends this loop on the next check and stops StartLateGame from
                // running the intro again.
                waitingForGo = true;
            }

            // Yielding null resumes the loop on the next frame, so the check costs one comparison
            // per frame.
            yield return null;
        }
    }

    /// <summary>
    /// The loaded-game version of StartFresh. It waits for the same UI flag, then picks the early
    /// intro or the late intro from the restored kinetigen value.
    /// </summary>
    IEnumerator StartLateGame()
    {
        while (!waitingForGo)
        {
            if (GameController.uiController.seriouslyImHidingIt == true)
            {
                // Below 93 the player is still in the boot phase, so the same intro as a new game
                // is used.
                if (BootUpControl.kinetigenInt < 93)
                {
                    GameController.bootUpControl.SetupIntro();   
                }
                else
                {
                    // Music is started only when the restored noMusic option is off.
                    if (SoundController.noMusic == false)
                    {
                        GameController.soundController.ChooseRandomSong();
                        // Invoke calls PlayNextSong on the sound controller after 12 seconds,
                        // which gives LateIntro time to run before the track changes.
                        GameController.soundController.Invoke("PlayNextSong", 12);
                    }
  
                    // Runs whether or not music was started.
                    GameController.bootUpControl.LateIntro();
                }

                // Ends the loop and stops StartFresh from setting up an intro on the same
                // instance.
                waitingForGo = true;
            }

            // Resume next frame and check the UI flag again.
            yield return null;
        }
    }


    public void CheckForSave()
    {
    }


    /// <summary>
    /// Builds the starting state of a new game: planet and ship values, sun start values, calendar,
    /// the first idea and first item, sound switches, language from the system setting, and the
    /// default kinetigen key. Load calls it only when no save file exists.
    /// </summary>
    public void SetupNewGame()
    {
        // Saving is turned on from the start; a loaded game takes this flag from the file instead.
        GameController.saveEnabled = true;



        //planet and probe info
        GameController.currentPlanet = "planetOne";

        // Starting ship status. UpdateShipStatus is called straight after so the displayed status
        // matches it.
        GameController.shipStatus = 6;
        GameController.localise.UpdateShipStatus();


        // Starting orbiting mass, shown through the "orbiting" data entry.
        GameController.orbitingMass = 1;
        GameController.localise.UpdateData("orbiting");


        //SpaceTime
        PotatoProjectiles.startSunMass = PhysicsController.sol.rb.mass;
        // Records the sun's mass and x scale as they are in the scene, before anything changes
        // them. LoadSunMassProgress records the same two values before it overwrites the sun with
        // saved ones.
        PotatoProjectiles.startSunDiameter = PhysicsController.sol.gameObject.transform.localScale.x;

        // A new game starts at a multiplier of 1. LoadSunMassProgress instead derives the
        // multiplier from item counts.
        PotatoProjectiles.sunMassMultiplier = 1;
        

        // Both dates use year 1. The integer year fields below hold the years shown to the player,
        // initYear 0 and realYear 2343, so DateTime is used here for month and day only.
        SpaceTime.initDate = new DateTime(1, 1, 1);
        // Year 1, month 4, day 12.
        SpaceTime.realDate = new DateTime(1, 4, 12);

        SpaceTime.initYear = 0;
        // Starting in-game year. LoadShipThings copies realYear into initYear on reEarth loads,
        // but a new game keeps these two apart.
        SpaceTime.realYear = 2343;


        //first idea, first brick on bottom
        var research = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        // The research behaviour is added at runtime; LoadPreEarthResearch adds the same component
        // when the name "Kinetigen01" is found in a save.
        research.AddComponent<Kinetigen01>();
        // The object name is the key SaveResearch stores, since it rebuilds researchRevealed from
        // ideaList child names. A different name here would stop this idea from being restored.
        research.name = "Kinetigen01";

        // Also recorded in the revealed list, so the list and the idea panel agree before the
        // first save.
        GameController.holdResearch.researchRevealed.Add(research.name);


        //first item
        GameObject itemGO = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        // The first item is the plain solar builder. LoadPreEarthItems recreates this same item at
        // index 0 of the item list on pre-Earth loads.
        itemGO.AddComponent<BuildSolar>();
        // Kept in HoldResources.itemSolar so other code can reach the solar item without searching
        // the list.
        HoldResources.itemSolar = itemGO.GetComponent<ItemData>();
        itemGO.name = "ItemSolar";

        // All three sound switches start on. A loaded game takes them from the save instead.
        GameController.soundController.masterOn = true;
        GameController.soundController.ostOn = true;
        GameController.soundController.uiOn = true;


        // Maps the platform language name to the game's language code and index. For example,
        // SystemLanguage.German gives "GE" and 2, and SystemLanguage.Japanese gives "JP" and 11.
        // Any language not listed, such as Italian, falls to the default of "ENG" and 0.
        switch(UnityEngine.Application.systemLanguage.ToString())
        {
            // Index 0 is used for English both here and in the default case.
            case "English":
                Localise.language = "ENG";
			    Localise.languageInt = 0;
                break;

            case "French":
                Localise.language = "FR";
			    Localise.languageInt = 1;
                break;

            case "German":
                Localise.language = "GE";
			    Localise.languageInt = 2;
                break;

            case "Spanish":
                Localise.language = "SP";
			    Localise.languageInt = 3;
                break;

            // Portuguese is stored under the code "BP" with index 4.
            case "Portuguese":
                Localise.language = "BP";
			    Localise.languageInt = 4;
                break;

            case "Russian":
                Localise.language = "RU";
			    Localise.languageInt = 5;
                break;

            // Arabic uses the code "AR". LoadShipThings checks for that exact code when it
            // restores the ship name.
            case "Arabic":
                Localise.language = "AR";
			    Localise.languageInt = 6;
                break;

            case "Turkish":
                Localise.language = "TK";
			    Localise.languageInt = 7;
                break;

            // The platform reports the two Chinese scripts as separate languages, and each gets
            // its own code and index (8 and 9).
            case "ChineseTraditional":
                Localise.language = "TC";
			    Localise.languageInt = 8;
                break;

            case "ChineseSimplified":
                Localise.language = "SC";
			    Localise.languageInt = 9;
                break;

            case "Korean":
                Localise.language = "KO";
			    Localise.languageInt = 10;
                break;

            case "Japanese":
                Localise.language = "JP";
			    Localise.languageInt = 11;
                break;

            // Fallback for every other system language, and for SystemLanguage.Unknown.
            default:
                Localise.language = "ENG";
			    Localise.languageInt = 0;
                break;
        }



        // Default power unit label. LoadShipThings restores it from data.powerUnitStr on later
        // loads.
        Localise.powerUnitStr = "W";

        // Input key name and its on-screen label are set separately. Both are saved and restored
        // as separate fields.
        GameController.kinetigen.kinetigenKey = "space";
        GameController.options.currentKey.text = "SPACEBAR";
        // Runs last, after the language code has been chosen, so every text is switched to it.
        GameController.localise.ChangeLanguage(Localise.language);
    }


    /// <summary>
    /// Copies ship-level and global values from the save into static game state and refreshes the
    /// matching UI. It also decides the phase: reEarth is read here and controls several branches
    /// below.
    /// </summary>
    private void LoadShipThings(DataThings data)
    {
        // Plain restores of flags that SaveShipThings stores from the same fields.
        GameController.beenIdleOnce = data.beenIdleOnce;
        // Language code and index are restored together. Load then applies them with
        // ChangeLanguage.
        Localise.language = data.language;
		Localise.languageInt = data.languageInt;
  
        Localise.powerUnitStr = data.powerUnitStr;

        GameController.bootUpControl.firstMessageSent = data.firstMessageSent;
        GameController.midAction = data.midAction;

        // The save-enabled flag comes from the file rather than being forced on, so a game saved
        // with saving off loads with saving off.
        GameController.saveEnabled = data.saveEnabled;

        // Restored early because the rest of this method and all of Load branch on it.
        PhysicsController.reEarth = data.reEarth;
        if(PhysicsController.reEarth == true)
        {
            // In the reEarth phase the system-view toggle is shown. Its HideOnStart component is
            // told not to hide it, so the toggle stays visible.
            GameController.svToggle.SetActive(true);
            HideOnStart hider = GameController.svToggle.GetComponent<HideOnStart>();
            hider.dontHide = true;
        }



        // Stored power, applied as saved.
        HoldResources.power = data.power;

        HoldResources.kinetigenPower = data.kinetigenPower;

        // The idle power cap is restored as saved; nothing here checks it against current power.
        HoldResources.idlePowerCap = data.idlePowerCap;

        HoldResources.lightMultiplier = data.lightMultiplier;


        // Whole units only: a saved 12.7 becomes 12. Prev is then set to the same value so the two
        // start out equal.
        HoldResources.solarPowerGained = Mathf.Floor(data.solarPowerGained);
        HoldResources.solarPowerGainedPrev = HoldResources.solarPowerGained;


        
        // The time of the last save. Load later calls TimePassed after all state is in place.
        GameController.timeClose = data.timeClose;

        // Dates and years are restored in pairs, in the same layout SaveShipThings wrote.
        SpaceTime.initDate = data.initDate;
        SpaceTime.realDate = data.realDate;

        SpaceTime.initYear = data.initYear;
        SpaceTime.realYear = data.realYear;

        // The previous angle and years are restored as saved.
        SpaceTime.prevAngle = data.prevAngle;
        SpaceTime.prevInitYear = data.prevInitYear;
        SpaceTime.prevRealYear = data.prevRealYear;

        // In the reEarth phase the start date and year are moved up to the current ones. For
        // example, a saved realYear of 2350 sets initYear to 2350 before UpdateDateSpan runs.
        if(PhysicsController.reEarth == true)
        {
            SpaceTime.initDate = SpaceTime.realDate;
            SpaceTime.initYear = SpaceTime.realYear;
        }

        // Recomputed after the reEarth adjustment, so the span uses the adjusted start values.
        GameController.spaceTime.UpdateDateSpan();

        // Any language except Arabic shows the saved ship name as is.
        if(Localise.language != "AR")
        {
            GameController.locReference.shipName.text = data.shipName;
        }
        else
        {
            // For Arabic the name goes through ArabicSupport.ArabicFixer.Fix, which reshapes the
            // letters for display.
            GameController.locReference.shipName.text = ArabicSupport.ArabicFixer.Fix(data.shipName);
        }

        

        // Status is restored and then redisplayed through Localise.
        GameController.shipStatus = data.shipStatus;
        GameController.localise.UpdateShipStatus();

        // Orbiting mass is restored and then redisplayed.
        GameController.orbitingMass = data.orbitingMass;
        GameController.localise.UpdateData("orbiting");


        // Atmosphere and ruins progress exist only before the return to Earth; a reEarth load
        // leaves them untouched.
        if (PhysicsController.reEarth == false)
        {
            HoldResearch.atmosphereData = data.dataAtmosphere;
            GameController.localise.UpdateData("atmosphere");
            // The slider is set straight from the restored atmosphere value.
            GameController.holdResearch.atmosphereProgress.value = HoldResearch.atmosphereData;


            HoldResearch.ruinsRevealed = data.ruinsRevealed;
            HoldResearch.ruinsAnalysed = data.ruinsAnalysed;
            HoldResearch.ruinsData = data.ruinsData;

            // Three outcomes: revealed but not analysed calls RevealRuins; analysed calls
            // RuinsAnalysed whatever the revealed flag says; neither calls nothing. The ruins
            // display is refreshed in all three cases.
            if (HoldResearch.ruinsRevealed == true && HoldResearch.ruinsAnalysed == false)
            {
                GameController.holdResearch.RevealRuins();
            }
            else if (HoldResearch.ruinsAnalysed == true)
            {
                GameController.holdResearch.RuinsAnalysed();
            }
            GameController.localise.UpdateData("ruins");
        }
        

        
        // The landed-probe holder gets its saved local rotation from four stored quaternion
        // components. This runs in both phases.
        GameController.landedProbeHold.localRotation = new Quaternion(data.planetOneRotationX, data.planetOneRotationY, data.planetOneRotationZ, data.planetOneRotationW);

        // Story and ending flags are restored so the related sequences keep their progress.
        PlanetLookerToggle.storySaid = data.storySaid;
        GameController.endingOnePlayed = data.endingOnePlayed;



        //sound option levels
        GameController.soundController.masterVolume = data.masterVolume;
        // Volume levels and on/off switches are stored separately, so a muted channel keeps its
        // level.
        GameController.soundController.ostVolume = data.ostVolume;
        GameController.soundController.uiVolume = data.uiVolume;

        GameController.soundController.masterOn = data.masterOn;
        GameController.soundController.ostOn = data.ostOn;
        GameController.soundController.uiOn = data.uiOn;



        // The two previous message values are restored as saved.
        GameController.messageToPlayPrev = data.messageToPlayPrev;
        GameController.messageToPlayPrev2 = data.messageToPlayPrev2;

        // Force field hit count, restored as saved.
        ForceField.forceFieldHits = data.forceFieldHits;

        // The planet name drives the switch in both LoadCurrentPlanet and LoadPhysicsObjects, so
        // it must be in place before either runs.
        GameController.currentPlanet = data.currentPlanet;

        // Puzzle hitter flag, restored as saved.
        PlanetPuzzles.hittersEnabled = data.hittersEnabled;


        // Read again later in Load and in StartLateGame to choose between boot-up and the late
        // intro, with 93 as the threshold.
        BootUpControl.kinetigenInt = data.kinetigenInt;
        BootUpControl.bootUpStarted = data.bootUpStarted;

        // The three informer flags are restored as saved.
        GameController.informerControl.informerWordoutputter = data.informerWordoutputter;
        GameController.informerControl.informerThingmaker = data.informerThingmaker;
        GameController.informerControl.informerIdealister = data.informerIdealister;

        // Read by StartLateGame to decide whether a song is started.
        SoundController.noMusic = data.noMusic;

        // Key binding and its label text are restored as a pair, as in SetupNewGame.
        GameController.kinetigen.kinetigenKey = data.kinetigenKey;
        GameController.options.currentKey.text = data.currentKey;

        
    }



    /// <summary>
    /// Puts the current planet's puzzle back into its saved stage. It turns on the right puzzle,
    /// hides earlier planets, points shadow anchors and the hopper's gravity at the right planet
    /// view, restores the light-shaft targets and sets planetPuzzles.nextAction from the saved hit
    /// total. Load calls it only when reEarth is true and before LoadPhysicsObjects, which reads
    /// the flags and view references set here.
    /// </summary>
    private void LoadCurrentPlanet(DataThings data)
    {
        // The flags are cleared first so they reflect only the planet in this save.
        earthComplete = false;
        marsComplete = false;
        neptuneComplete = false;

        // The puzzle counters are restored before the switch. The planetOne branch reads
        // planetPuzzles.totalHits, while the other branches read data.totalHits, which holds the
        // same value.
        GameController.planetPuzzles.targetsToHit = data.targetsToHit;
        GameController.planetPuzzles.targetsHit = data.targetsHit;
        GameController.planetPuzzles.totalHits = data.totalHits;

        // Set only in the branches for planets two to four, where a shadow anchor has to follow a
        // new planet.
        CopyRotation copyRot = null;
        CopyShadowRotation copyShadow = null;

        switch (GameController.currentPlanet)
        {
            // The first planet's puzzle. Only this branch can leave earthComplete false.
            case "planetOne":

                // The same saved world rotation goes on both the puzzle and the landed-probe
                // holder, so the light shafts and landed objects stay lined up.
                GameController.gameController.planetOnePuzzle.transform.rotation = new Quaternion(data.puzzleRotX, data.puzzleRotY, data.puzzleRotZ, data.puzzleRotW);
                GameController.landedProbeHold.transform.rotation = new Quaternion(data.puzzleRotX, data.puzzleRotY, data.puzzleRotZ, data.puzzleRotW);

                GameController.gameController.planetOnePuzzle.SetActive(true);

                // The puzzle copies the rotation of the landed-probe holder, so from here on they
                // turn together.
                GameController.gameController.planetOnePuzzle.GetComponent<CopyRotation>().target = GameController.landedProbeHold;

                // Hides a nested image and the second child of the planet-one view once its puzzle
                // is active.
                PhysicsController.planetOnePv.transform.GetChild(0).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().enabled = false;
                PhysicsController.planetOnePv.transform.GetChild(1).gameObject.SetActive(false);


                // Six shafts in the same order SaveCurrentPlanet uses for lsActive and lsHit, so
                // index i means the same shaft on both sides.
                GameObject[] earthLightShaftObjs = new GameObject[] { GameController.planetPuzzles.earthLightShaft1, GameController.planetPuzzles.earthLightShaft2, GameController.planetPuzzles.earthLightShaft3, GameController.planetPuzzles.earthLightShaft4, GameController.planetPuzzles.earthLightShaft5, GameController.planetPuzzles.earthLightShaft6 };

                // For each shaft, restores whether it is active and whether it has been hit. A hit
                // shaft has its mesh and its first child's mesh hidden.
                for (int i = 0; i < 6; i++)
                {

                    earthLightShaftObjs[i].SetActive(data.lsActive[i]);

                    earthLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit = data.lsHit[i];

                    earthLightShaftObjs[i].GetComponent<MeshRenderer>().enabled = !data.lsHit[i];
                    earthLightShaftObjs[i].transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = !data.lsHit[i];

                    // A hit shaft's pillar is moved by pillarChange once, starting from the
                    // scene's original position. One hit shaft gives one offset, which matches the
                    // single move made when it was hit during play.
                    if (earthLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit == true)
                    {
                        ReEarthPillar pillarControl = earthLightShaftObjs[i].GetComponent<ReEarthPillar>();
                        pillarControl.pillar.localPosition = pillarControl.pillar.localPosition + pillarControl.pillarChange;
                    }

                }

                // Picks the next stage from the hit total: 0 or 1 gives EarthStage2, and 2 to 5
                // gives EarthStage3. For example, 4 hits gives EarthStage3.
                if (GameController.planetPuzzles.totalHits < 2)
                {
                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.EarthStage2;
                }

                else if(GameController.planetPuzzles.totalHits > 1 && GameController.planetPuzzles.totalHits < 6)
                {
                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.EarthStage3;
                }

                else if (GameController.planetPuzzles.totalHits == 6)
                {
                    // Both halves are moved up to their grandparent first. Their saved rotation is
                    // a world rotation, while their saved position is local to that new parent, so
                    // the reparenting must come before the values are applied.
                    GameController.planetPuzzles.earthTop.gameObject.transform.SetParent(GameController.planetPuzzles.earthTop.gameObject.transform.parent.parent);
                    GameController.planetPuzzles.earthBottom.gameObject.transform.SetParent(GameController.planetPuzzles.earthBottom.gameObject.transform.parent.parent);

                    // Moves the puzzle's Ring object to layer 9.
                    GameController.gameController.planetOnePuzzle.transform.Find("Ring").gameObject.layer = 9;

                    GameController.planetPuzzles.earthTop.transform.rotation = new Quaternion(data.pOneTopRotX, data.pOneTopRotY, data.pOneTopRotZ, data.pOneTopRotW);
                    GameController.planetPuzzles.earthBottom.transform.rotation = new Quaternion(data.pOneBotRotX, data.pOneBotRotY, data.pOneBotRotZ, data.pOneBotRotW);

                    GameController.planetPuzzles.earthTop.transform.localPosition = new Vector3(data.pOneTopPosX, data.pOneTopPosY, data.pOneTopPosZ);
                    GameController.planetPuzzles.earthBottom.transform.localPosition = new Vector3(data.pOneBotPosX, data.pOneBotPosY, data.pOneBotPosZ);

                    // Each half keeps its saved velocity, so a moving half carries on moving after
                    // the load.
                    GameController.planetPuzzles.earthTop.velocity = new Vector3(data.pOneTopVelX, data.pOneTopVelY, data.pOneTopVelZ);
                    GameController.planetPuzzles.earthBottom.velocity = new Vector3(data.pOneBotVelX, data.pOneBotVelY, data.pOneBotVelZ);

                    // At 6 hits the first planet counts as finished, and the end of this method
                    // then takes planetOneSV out of the physics list.
                    earthComplete = true;

                    // The planet-view camera's FlareLayer is turned on so lens flares show.
                    GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;

                }

                break;

            // Mars puzzle. Reaching this planet implies the first one is finished.
            case "planetTwo":

                earthComplete = true;

                // The saved rotation is applied to the Mars puzzle.
                GameController.gameController.planetTwoPuzzle.transform.rotation = new Quaternion(data.puzzleRotX, data.puzzleRotY, data.puzzleRotZ, data.puzzleRotW);


                // The puzzle's shadow anchor, the moon's shadow anchor and the hopper's shadow
                // anchor all end up pointing at Mars's own shadow anchor, so their shadows follow
                // that one transform.
                copyRot = GameController.gameController.planetTwoPuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();

                

                CopyRotation copyMarsMoon = GameController.gameController.planetTwoOrbitingProbeHold.Find("MarsMoon").Find("Shadow Anchor").GetComponent<CopyRotation>();
                copyShadow = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();
                copyMarsMoon.target = PhysicsController.mars.transform.Find("Shadow Anchor");

                copyRot.target = PhysicsController.mars.transform.Find("Shadow Anchor");
                copyShadow.target = copyRot.target;
                


                // Looked up by scene name. GameObject.Find only finds active objects, so
                // "PlanetTwo PV" must be active at this point; the Mars view is its second child.
                PhysicsController.marsPV = GameObject.Find("PlanetTwo PV").transform.GetChild(1).gameObject.GetComponent<PhysicsObject>();
                PhysicsController.marsPV.gameObject.SetActive(true);
                GameController.gameController.planetTwoPuzzle.SetActive(true);
                GameController.gameController.planetTwoOrbitingProbeHold.gameObject.SetActive(true);

                // Earth's puzzle, view and split halves are turned off, so only the Mars puzzle is
                // shown.
                GameController.gameController.planetOnePuzzle.SetActive(false);
                PhysicsController.planetOnePv.transform.parent.gameObject.SetActive(false);
                GameController.planetPuzzles.earthTop.gameObject.SetActive(false);
                GameController.planetPuzzles.earthBottom.gameObject.SetActive(false);



                // The hopper is now pulled by the Mars view object.
                PhysicsController.hopper.gravSource = PhysicsController.marsPV;



                // Six Mars shafts, in the same order as in SaveCurrentPlanet.
                GameObject[] marsLightShaftObjs = new GameObject[] {GameController.planetPuzzles.planetTwoLightShaft1, GameController.planetPuzzles.planetTwoLightShaft2, GameController.planetPuzzles.planetTwoLightShaft3, GameController.planetPuzzles.planetTwoLightShaft4, GameController.planetPuzzles.planetTwoLightShaft5, GameController.planetPuzzles.planetTwoLightShaft6};


                // Same restore as for Earth, but Mars shafts have no pillar to move.
                for (int i = 0; i < 6; i++)
                {

                    marsLightShaftObjs[i].SetActive(data.lsActive[i]);

                    marsLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit = data.lsHit[i];

                    marsLightShaftObjs[i].GetComponent<MeshRenderer>().enabled = !data.lsHit[i];
                    marsLightShaftObjs[i].transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = !data.lsHit[i];

                }


                // Below 8 hits the puzzle waits for stage 2.
                if (data.totalHits < 8)
                {
                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetTwoStage2;
                }

                // At 8 or more hits, segments 1 and 2 are opened out. Exactly 8 also turns on
                // shafts 3 and 4. Above 8 those two shafts keep the states already restored from
                // lsActive.
                if (data.totalHits >= 8)
                {
                    if(data.totalHits == 8)
                    {
                        GameController.planetPuzzles.planetTwoLightShaft3.SetActive(true);
                        GameController.planetPuzzles.planetTwoLightShaft4.SetActive(true);
                    }

                    // "seg" + 1 builds the child name "seg1"; the next line gives "seg2".
                    Transform segA = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + 1);
                    Transform segB = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + 2);

                    // The opened-out size of a segment; the same scale is used for segments 3 and
                    // 4 below.
                    segA.localScale = new Vector3(1, 0.3f, 2.1f);
                    segB.localScale = new Vector3(1, 0.3f, 2.1f);

                    // Every high and low, side and top part of both segments has passParent
                    // cleared, eight parts in all.
                    segA.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segA.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segA.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segA.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segB.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segB.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segB.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segB.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetTwoStage3;
                }

                // At 10 or more hits segments 3 and 4 open the same way. Because this check comes
                // after the one for 8, it also overwrites nextAction: with 11 hits both blocks run
                // and the result is PlanetTwoStage4.
                if (data.totalHits >= 10)
                {
                    // Exactly 10 also turns on shafts 5 and 6, just as exactly 8 turned on 3 and
                    // 4.
                    if(data.totalHits == 10)
                    {
                        GameController.planetPuzzles.planetTwoLightShaft5.SetActive(true);
                        GameController.planetPuzzles.planetTwoLightShaft6.SetActive(true);
                    }

                    

                    Transform segC = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + 3);
                    Transform segD = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + 4);

                    segC.localScale = new Vector3(1, 0.3f, 2.1f);
                    segD.localScale = new Vector3(1, 0.3f, 2.1f);

                    segC.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segC.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segC.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segC.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segD.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segD.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    segD.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
                    segD.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;

                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetTwoStage4;

                }


                // At 12 hits the model is only swapped for its expanded form if the save's
                // revealed research includes "JumpToPlanetThree". Otherwise the closed model from
                // the steps above stays.
                if (data.totalHits == 12)
                {
                    bool researchPlanetThree = false;
                    foreach (string researched in data.researchRevealed)
                    {
                        // Logs each revealed name until the match is found.
                        Debug.Log(researched);

                        if (researched == "JumpToPlanetThree")
                        {
                            researchPlanetThree = true;
                            break;
                        }
                    }

                    if (researchPlanetThree)
                    {
                        // The expanded sphere and inner ring take the place of the closed ones,
                        // and the puzzle is tilted to -45 degrees on x.
                        GameController.gameController.planetTwoPuzzle.transform.localEulerAngles = new Vector3(-45f, 0f, 0f);
                        Transform expandedSphere = GameController.gameController.planetTwoPuzzle.transform.Find("sphere_expanded");
                        Transform expandedFlatInner = GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner_expanded");
                        expandedSphere.gameObject.SetActive(true);
                        expandedFlatInner.gameObject.SetActive(true);
                        GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner").gameObject.SetActive(false);
                        GameController.gameController.planetTwoPuzzle.transform.Find("sphere").gameObject.SetActive(false);

                        // Twelve hinged parts, six on the sphere and six on the inner ring, each
                        // rotated to -120 degrees on x.
                        expandedSphere.Find("seg1").Find("high_1_6").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedSphere.Find("seg2").Find("high_1_5").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedSphere.Find("seg3").Find("high_1_4").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedSphere.Find("seg4").Find("high_1_3").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedSphere.Find("seg5").Find("high_1_2").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedSphere.Find("seg6").Find("high_1").localEulerAngles = new Vector3(-120f, 0f, 0f);

                        expandedFlatInner.Find("seg1_2").Find("high_1_12").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedFlatInner.Find("seg2_2").Find("high_1_11").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedFlatInner.Find("seg3_2").Find("high_1_10").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedFlatInner.Find("seg4_2").Find("high_1_9").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedFlatInner.Find("seg5_2").Find("high_1_8").localEulerAngles = new Vector3(-120f, 0f, 0f);
                        expandedFlatInner.Find("seg6_2").Find("high_1_7").localEulerAngles = new Vector3(-120f, 0f, 0f);

                        // The Mars moon loses its physics and is placed under MoonHold. MoonHold
                        // first looks at the moon; after the moon is parented, MoonHold's angle is
                        // set to -135 on x, and the moon sits at local z 5.5 with a scale of 9.
                        GameObject marsMoonGO = GameController.gameController.planetTwoOrbitingProbeHold.Find("MarsMoon").gameObject;
                        marsMoonGO.GetComponent<PhysicsObject>().RemovePhysics();
                        GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").LookAt(marsMoonGO.transform, Vector3.up);
                        marsMoonGO.transform.SetParent(GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold"));
                        marsMoonGO.transform.localEulerAngles = new Vector3(0, 0, 0);
                        GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles = new Vector3(-135, 0, 0);
                        marsMoonGO.transform.localPosition = new Vector3(0, 0, 5.5f);
                        marsMoonGO.transform.localScale = new Vector3(9, 9, 9);
                        // The moon's point-light flare brightness is set to 0.28.
                        marsMoonGO.transform.Find("Point light").gameObject.GetComponent<LensFlare>().brightness = 0.28f;

                        // The FlareLayer is turned on so the moon's flare shows.
                        GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
                    }
                }

                break;

            // Neptune puzzle. Both earlier planets count as finished.
            case "planetThree":

                earthComplete = true;
                marsComplete = true;

                // The saved rotation is applied to the Neptune puzzle.
                GameController.gameController.planetThreePuzzle.transform.rotation = new Quaternion(data.puzzleRotX, data.puzzleRotY, data.puzzleRotZ, data.puzzleRotW);


                // The puzzle's and the hopper's shadow anchors are pointed at Neptune's shadow
                // anchor.
                copyRot = GameController.gameController.planetThreePuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();

                
                copyShadow = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();

                copyRot.target = PhysicsController.neptune.transform.Find("Shadow Anchor");
                copyShadow.target = copyRot.target;



                // Looked up by name like the Mars view; the Neptune view is the second child of
                // "PlanetThree PV".
                PhysicsController.neptunePV = GameObject.Find("PlanetThree PV").transform.GetChild(1).gameObject.GetComponent<PhysicsObject>();
                PhysicsController.neptunePV.gameObject.SetActive(true);
                GameController.gameController.planetThreePuzzle.SetActive(true);
                GameController.gameController.planetThreeOrbitingProbeHold.gameObject.SetActive(true);


                // Earth's puzzle pieces are hidden, as in the Mars branch.
                GameController.gameController.planetOnePuzzle.SetActive(false);
                PhysicsController.planetOnePv.transform.parent.gameObject.SetActive(false);
                GameController.planetPuzzles.earthTop.gameObject.SetActive(false);
                GameController.planetPuzzles.earthBottom.gameObject.SetActive(false);

                // The Mars view is turned off through a name lookup. This works only while it is
                // still active, because GameObject.Find skips inactive objects.
                GameObject.Find("PlanetTwo PV").SetActive(false);


                // The hopper is now pulled by the Neptune view object.
                PhysicsController.hopper.gravSource = PhysicsController.neptunePV;

                // The default stage. It is replaced by PlanetThreeStage5 further down when there
                // are more than 12 hits.
                GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetThreeStage1;

                // Thirteen slots: slot 0 is the planet's own shaft, and slots 1 to 12 are filled
                // from the moons below.
                GameObject[] neptuneLightShaftObjs = new GameObject[] { GameController.planetPuzzles.planetThreeLightShaft1, null, null, null, null, null, null, null, null, null, null, null, null };

                //+1 in order so first 1 cuz 1, then moons in turn, and order of children irrelevant (big winner).
                int mainCounter = 1;
                // Each child of type moonsmall, moonmedium or moonlarge gives its first child as
                // the next shaft, in hierarchy order. SaveCurrentPlanet builds the array the same
                // way, so slot i matches lsActive[i] and lsHit[i].
                foreach (Transform child in GameController.gameController.planetThreeOrbitingProbeHold)
                {
                    PhysicsObject cPO = child.gameObject.GetComponent<PhysicsObject>();

                    if (cPO.type == "moonsmall" || cPO.type == "moonmedium" || cPO.type == "moonlarge")
                    {
                        neptuneLightShaftObjs[mainCounter] = child.transform.GetChild(0).gameObject;
                        mainCounter += 1;
                    }
                }


                //have to get moons before, im explicitly detertmining correct shaft key which is searching for children moons.

                int counter = 0;
                // The loop touches all 13 slots. It also counts every shaft that is active or has
                // been hit.
                for (int i = 0; i < 13; i++)
                {
                    neptuneLightShaftObjs[i].SetActive(data.lsActive[i]);

                    neptuneLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit = data.lsHit[i];

                    neptuneLightShaftObjs[i].GetComponent<MeshRenderer>().enabled = !data.lsHit[i];

                    if (neptuneLightShaftObjs[i].activeSelf || neptuneLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit) { counter++; }

                }

                // Only slot 0 has its child's renderer matched to the hit state; the moon shafts
                // change only their own renderer.
                neptuneLightShaftObjs[0].transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = !data.lsHit[0];


                   

                // Above 12 hits the inner halves are pulled apart to ±0.65 on y and widened to
                // 1.1, and the puzzle's turning axis is set to (0, 0.1, 0).
                if (data.totalHits > 12)
                {
                    GameController.gameController.planetThreePuzzle.transform.Find("innerLower").localPosition = new Vector3(0f, -0.65f, 0f);
                    GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").localPosition = new Vector3(0f, 0.65f, 0f);

                    GameController.gameController.planetThreePuzzle.transform.Find("innerLower").localScale = new Vector3(1.1f, 1f, 1.1f);
                    GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").localScale = new Vector3(1.1f, 1f, 1.1f);

                    GameController.gameController.planetThreePuzzle.GetComponent<RotateObject>().axis = new Vector3(0, 0.1f, 0f);


                    // The moons count as released once "JumpToPlanetFour" appears in the saved
                    // revealed list. SaveCurrentPlanet uses the same test to decide where to read
                    // the moons from.
                    bool moonsReleased = false;
                    foreach (string researched in data.researchRevealed)
                    {
                        if (researched == "JumpToPlanetFour")
                        {
                            moonsReleased = true;
                            break;
                        }
                    }

                    // The child count is taken before the loop, because released moons are moved
                    // out of this holder inside it.
                    int neptuneChildCount = GameController.gameController.planetThreeOrbitingProbeHold.childCount;


                    // Moons are restored only when more than one shaft was counted as active or
                    // hit.
                    if (counter > 1)
                    {

                        // Walks the children from last to first. Moving a child to OpenMoonHold
                        // removes it from this holder, and going downward keeps the indices still
                        // to be visited valid. The saved moon arrays are read at the same child
                        // index j.
                        for (int j = neptuneChildCount - 1; j > -1; j--)
                        {
                            Transform pTransform = GameController.gameController.planetThreeOrbitingProbeHold.GetChild(j);
                            PhysicsObject pPO = pTransform.gameObject.GetComponent<PhysicsObject>();

                            if (pPO.type == "moonsmall" || pPO.type == "moonmedium" || pPO.type == "moonlarge")
                            {
                                // The moon gets normal physics again and Neptune's view as its
                                // gravity source.
                                pPO.rb.isKinematic = false;

                                pPO.gravSource = PhysicsController.neptunePV;

                                // A released moon loses its physics and is moved under
                                // OpenMoonHold before its position is applied, so the saved local
                                // position is relative to the new parent.
                                if (moonsReleased)
                                {
                                    pPO.RemovePhysics();
                                    pPO.gameObject.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("OpenMoonHold"));
                                }


                                pTransform.localPosition = new Vector3(data.neptuneMoonsPosX[j], data.neptuneMoonsPosY[j], data.neptuneMoonsPosZ[j]);

                                // A moon that is still orbiting gets its saved velocity and
                                // rejoins the physics list. Released moons get neither.
                                if (!moonsReleased)
                                {
                                    pPO.rb.velocity = new Vector3(data.neptuneMoonsVelX[j], data.neptuneMoonsVelY[j], data.neptuneMoonsVelZ[j]);
                                    PhysicsController.physObjects.Add(pPO);
                                }

                                // Every restored moon has PointAtTarget turned on.
                                pTransform.gameObject.GetComponent<PointAtTarget>().enabled = true;

                            }
                        }



                    }






                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetThreeStage5;

                }


                // Exactly 25 hits with released moons shows the final unfolded form: the inner
                // halves, the main body and the shadow anchor are hidden, and "unfold" and its
                // orb's first child are shown.
                if (data.totalHits == 25)
                {
                    bool moonsReleased = false;
                    foreach (string researched in data.researchRevealed)
                    {
                        if (researched == "JumpToPlanetFour")
                        {
                            moonsReleased = true;
                            break;
                        }
                    }

                    if (moonsReleased)
                    {
                        GameController.gameController.planetThreePuzzle.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                        GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").gameObject.SetActive(false);
                        GameController.gameController.planetThreePuzzle.transform.Find("innerLower").gameObject.SetActive(false);
                        GameController.gameController.planetThreePuzzle.transform.Find("main").gameObject.SetActive(false);
                        GameController.gameController.planetThreePuzzle.transform.Find("unfold").gameObject.SetActive(true);
                        GameController.gameController.planetThreePuzzle.transform.Find("unfold").Find("orb").GetChild(0).gameObject.SetActive(true);
                        GameController.gameController.planetThreePuzzle.transform.Find("Shadow Anchor").gameObject.SetActive(false);

                        GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;

                        // The open moon holder now turns at 8 on y.
                        GameController.gameController.planetThreePuzzle.transform.Find("OpenMoonHold").gameObject.GetComponent<RotateObject>().axis = new Vector3(0f, 8f, 0f);

                        // Every child whose name contains "seg_" is sorted by which side of the
                        // centre it is on: a positive local y gives a 15-degree tilt at y 5.5,
                        // anything else -15 degrees at y -5.5. The y and z angles are kept.
                        foreach (Transform child in GameController.gameController.planetThreePuzzle.transform.Find("unfold"))
                        {
                            if (child.gameObject.name.IndexOf("seg_") > -1)
                            {
                                if (child.localPosition.y > 0)
                                {
                                    child.localEulerAngles = new Vector3(15f, child.localEulerAngles.y, child.localEulerAngles.z);
                                    child.localPosition = new Vector3(0f, 5.5f, 0f);
                                }
                                else
                                {
                                    child.localEulerAngles = new Vector3(-15f, child.localEulerAngles.y, child.localEulerAngles.z);
                                    child.localPosition = new Vector3(0f, -5.5f, 0f);
                                }
                            }
                        }
                    }
                }


                break;

            // Saturn puzzle. All three earlier planets count as finished.
            case "planetFour":

                earthComplete = true;
                marsComplete = true;
                neptuneComplete = true;


                
                // The shadow anchors follow Saturn's shadow anchor. Saturn's view is the third
                // child of "PlanetFour PV", and the line after the next turns on that parent's
                // second child as well.
                copyRot = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();
                PhysicsController.saturnPV = GameObject.Find("PlanetFour PV").transform.GetChild(2).gameObject.GetComponent<PhysicsObject>();

                copyShadow = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();
                copyRot.target = PhysicsController.saturn.transform.Find("Shadow Anchor");
                copyShadow.target = copyRot.target;

                PhysicsController.saturnPV.gameObject.SetActive(true);
                PhysicsController.saturnPV.transform.parent.GetChild(1).gameObject.SetActive(true);
                GameController.gameController.planetFourPuzzle.SetActive(true);
                GameController.gameController.planetFourOrbitingProbeHold.gameObject.SetActive(true);


                // Every earlier planet's puzzle and view is hidden. The two name lookups again
                // need those views to still be active.
                GameController.gameController.planetOnePuzzle.SetActive(false);
                PhysicsController.planetOnePv.transform.parent.gameObject.SetActive(false);
                GameController.planetPuzzles.earthTop.gameObject.SetActive(false);
                GameController.planetPuzzles.earthBottom.gameObject.SetActive(false);

                GameObject.Find("PlanetTwo PV").SetActive(false);

                GameController.gameController.planetThreePuzzle.SetActive(false);

                GameObject.Find("PlanetThree PV").SetActive(false);



                // The hopper is now pulled by the Saturn view object.
                PhysicsController.hopper.gravSource = PhysicsController.saturnPV;

                // Restored before the branches below, which choose between them on these two
                // flags.
                HoldResearch.enterSaturnResearched = data.enterSaturnResearched;
                HoldResearch.planetFourOrbitingFire = data.planetFourOrbitingFire;


                // Nine shafts: the two main ones, then the seven orb shafts, in the same order as
                // SaveCurrentPlanet.
                GameObject[] saturnLightShaftObjs = new GameObject[] { GameController.planetPuzzles.planetFourLightShaft1, GameController.planetPuzzles.planetFourLightShaft2, GameController.planetPuzzles.planetFourOrbLightShafts[0], GameController.planetPuzzles.planetFourOrbLightShafts[1], GameController.planetPuzzles.planetFourOrbLightShafts[2], GameController.planetPuzzles.planetFourOrbLightShafts[3], GameController.planetPuzzles.planetFourOrbLightShafts[4], GameController.planetPuzzles.planetFourOrbLightShafts[5], GameController.planetPuzzles.planetFourOrbLightShafts[6] };

                for (int i = 0; i < 9; i++)
                {

                    saturnLightShaftObjs[i].SetActive(data.lsActive[i]);

                    saturnLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit = data.lsHit[i];

                    saturnLightShaftObjs[i].GetComponent<MeshRenderer>().enabled = !data.lsHit[i];

                    // Only the orb shafts (index 2 and up) have a child mesh to hide when hit.
                    if (i > 1)
                    {
                        saturnLightShaftObjs[i].transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = !data.lsHit[i];
                    }

                    // A shaft that is active and not hit turns on its parent's second child.
                    if (saturnLightShaftObjs[i].activeSelf == true && saturnLightShaftObjs[i].GetComponent<MeshRenderer>().enabled == true)
                    {
                        saturnLightShaftObjs[i].transform.parent.GetChild(1).gameObject.SetActive(true);
                    }
                        

                    if (saturnLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit == true)
                    {
                        // On a hit shaft, the two main shafts move their orb by orbChange, and
                        // each orb shaft moves and grows its segment by segPosChange and
                        // segScaleChange, starting from the scene values.
                        if (i < 2)
                        {
                            SaturnOrb ringControl = saturnLightShaftObjs[i].GetComponent<SaturnOrb>();
                            ringControl.orb.localPosition = ringControl.orb.localPosition + ringControl.orbChange;
                        }

                        else
                        {
                            SaturnSeg segControl = saturnLightShaftObjs[i].GetComponent<SaturnSeg>();
                            segControl.seg.localPosition = segControl.seg.localPosition + segControl.segPosChange;

                            segControl.seg.localScale = segControl.seg.localScale + segControl.segScaleChange;

                        }

                        
                    }

                }


                //corrective action for landing hopper after re-entry.
                if (HoldResearch.enterSaturnResearched == false)
                {
                    // Before the enter research, the camera rig is parented to the hopper with a
                    // zero local position, so the view follows the hopper.
                    GameController.holdResearch.pvCam.transform.parent.SetParent(PhysicsController.hopper.transform);
                    GameController.holdResearch.pvCam.transform.parent.localPosition = Vector3.zero;
                }

                else if (HoldResearch.planetFourOrbitingFire == false)
                {
                    // Entered but without the orbiting fire: the camera goes back on the hopper,
                    // the orbit-correction coroutine is started by name on holdResearch, and the
                    // planet is faded.
                    GameController.holdResearch.pvCam.transform.parent.SetParent(PhysicsController.hopper.transform);
                    GameController.holdResearch.pvCam.transform.parent.localPosition = Vector3.zero;

                    GameController.holdResearch.StartCoroutine("PlanetFourOrbitCorrection");

                    GameController.planetPuzzles.FadePlanetFour();

                    // Setting alpha to 0 on the puzzle's material and on the shadow anchor's first
                    // child hides both while keeping their colours. Reading Renderer.material
                    // makes a per-object copy of the material.
                    Color fourAColour = GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color;
                    fourAColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color = fourAColour;

                    Color fourBColour = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color;
                    fourBColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color = fourBColour;

                }

                else if (data.totalHits > 26)
                {
                    Color fourAColour = GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color;
                    fourAColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color = fourAColour;

                    Color fourBColour = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color;
                    fourBColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color = fourBColour;



                    GameController.planetPuzzles.FadePlanetFour();

                    // Counts the hit shafts out of the nine.
                    int hitCounter = 0;
                    for (int i = 0; i < 9; i++)
                    {

                        saturnLightShaftObjs[i].SetActive(data.lsActive[i]);

                        saturnLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit = data.lsHit[i];

                        saturnLightShaftObjs[i].GetComponent<MeshRenderer>().enabled = !data.lsHit[i];

                        if (saturnLightShaftObjs[i].GetComponent<PlanetTarget>().targetHit == true)
                        {
                            hitCounter++;
                        }


                    }


                    // PointAnchor now turns at 5 on y.
                    GameController.gameController.planetFourPuzzle.transform.Find("PointAnchor").gameObject.GetComponent<RotateObject>().axis = new Vector3(0, 5, 0);
                    GameController.gameController.planetFourPuzzle.transform.Find("ForceField").gameObject.GetComponent<ForceField>().DisableForceField();

                    // Each point moves to ±0.02 on y, the side chosen by the sign of its current
                    // local y.
                    foreach (Transform child in GameController.gameController.planetFourPuzzle.transform.Find("PointAnchor"))
                    {
                        if(child.localPosition.y > 0)
                        {
                            child.localPosition = new Vector3(0f, 0.02f, 0f);
                        }
                        else
                        {
                            child.localPosition = new Vector3(0f, -0.02f, 0f);
                        }
                    }


                    // Picked from the hit count: up to 3 gives Stage2_1, 4–5 Stage2_2, 6–7
                    // Stage2_3, 8 or more Stage2_4. For example, 7 hits gives Stage2_3.
                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetFourStage2_1;

                    if (hitCounter > 3)
                    {
                        GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetFourStage2_2;

                        if (hitCounter > 5)
                        {
                            GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetFourStage2_3;

                            if (hitCounter > 7)
                            {
                                GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetFourStage2_4;

                                // All nine shafts hit also turns on the flare layer, the core
                                // light and its lens flare.
                                if (hitCounter == 9)
                                {

                                    GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;


                                    GameController.gameController.planetFourPuzzle.transform.Find("Core Light").gameObject.GetComponent<Light>().enabled = true;
                                    GameController.gameController.planetFourPuzzle.transform.Find("Core Light").gameObject.GetComponent<LensFlare>().enabled = true;

                                    
                                }
                            }
                        }
                    }



                }
                else
                {
                    Color fourAColour = GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color;
                    fourAColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.GetComponent<MeshRenderer>().material.color = fourAColour;

                    Color fourBColour = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color;
                    fourBColour.a = 0f;
                    GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color = fourBColour;

               
                    GameController.planetPuzzles.FadePlanetFour();

                    GameController.planetPuzzles.nextAction = GameController.planetPuzzles.PlanetFourStage1;

                }



                break;
        }



        // Once the first planet is finished its system-view body is taken out of the physics list,
        // stopped and parked at (0, 15, 0). The scan keeps the index of the last match.
        if (earthComplete == true)
        {

            int planetOneSVKey = 0;
            int removeKey = -1;

            foreach (PhysicsObject physObjThing in PhysicsController.physObjects)
            {
                if (physObjThing == PhysicsController.planetOneSV)
                {
                    removeKey = planetOneSVKey;
                }

                planetOneSVKey += 1;
            }

            PhysicsController.physObjects.RemoveAt(removeKey);
            PhysicsController.planetOneSV.rb.velocity = Vector3.zero;
            PhysicsController.planetOneSV.gameObject.transform.position = new Vector3(0f, 15f, 0f);

        }

    }


    /// <summary>
    /// Rebuilds the pre-Earth item list. The solar item is created fresh at index 0 and gets its
    /// saved values; then, if it is revealed, each existing child from index 1 upward gets the
    /// values saved at the same index. The save lists are indexed by position in thingMakerList, so
    /// order decides which values go where.
    /// </summary>
    private void LoadPreEarthItems(DataThings data)
    {
        var itemGO = GameObject.Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        itemGO.AddComponent<BuildSolar>();
        HoldResources.itemSolar = itemGO.GetComponent<ItemData>();
        itemGO.name = "ItemSolar";

        // Index 0 of each saved item list belongs to the solar item, because SaveItems walks
        // thingMakerList from its first child.
        HoldResources.itemSolar.count = data.itemCounts[0];
        HoldResources.itemSolar.cost = data.itemCosts[0];

        HoldResources.itemSolar.multiplier = data.itemMultiplier[0];
        // The display is refreshed with the restored values before ItemStart runs.
        HoldResources.itemSolar.UpdateInfo();
        HoldResources.itemSolar.ItemStart();

        // One panel per solar item owned: a count of 5 adds 5 panels.
        for (int i = 0; i < HoldResources.itemSolar.count; i++)
        {
            GameController.kinetigen.AddPanel();
        }

        if (data.itemRevealed[0] == true)
        {
            HoldResources.itemSolar.RevealItem();
        }
        else
        {
            // An unrevealed solar item shows a fixed placeholder title instead of being revealed.
            HoldResources.itemSolar.titleSpan.text = "****** ***** *****";
        }




        HoldResources.itemSolar.conditionsMet = data.itemConditions[0];

        // The other items are only restored when the solar item is revealed.
        bool revealingItems = HoldResources.itemSolar.revealed;
        int childIndex = 1;

        while (revealingItems == true)
        {
            // childCount is read again on every pass, so children added during the calls below are
            // also picked up. The loop ends when the index reaches the current count.
            if (HoldResources.thingMakerList.childCount <= childIndex)
            {
                revealingItems = false;
            }
            else
            {
                // The index is a list position, so this assumes the item children are in the same
                // order as when the game was saved.
                ItemData itemData = HoldResources.thingMakerList.GetChild(childIndex).gameObject.GetComponent<ItemData>();


                itemData.count = data.itemCounts[childIndex];
                itemData.cost = data.itemCosts[childIndex];

                itemData.multiplier = data.itemMultiplier[childIndex];

                //technically should/does call UpdateInfo within reveal
                itemData.UpdateInfo();

                // RevealItem runs only for items saved as revealed.
                if (data.itemRevealed[childIndex] == true)
                {
                    itemData.RevealItem();
                }


                itemData.conditionsMet = data.itemConditions[childIndex];

                // Each item's behaviour is found through the IMakeable interface and asked to
                // apply its data once its fields are set.
                IMakeable makeableScript = itemData.gameObject.GetComponent(typeof(IMakeable)) as IMakeable;
                makeableScript.SetData();

                itemData = null;

                childIndex += 1;
            }
        }

        // Free-falling probetato count, restored as saved.
        HoldResources.freefallProbetatoes = data.freefallProbetatoes;
    }
    /// <summary>
    /// The re-Earth version of the item rebuild. It creates a BuildNewSolar item at index 0 and
    /// only runs when the save has at least one item. Unlike the pre-Earth version, it does not
    /// call ItemStart and shows no placeholder title for an unrevealed first item.
    /// </summary>
    private void LoadReEarthItems(DataThings data)
    {
        // An empty saved item list skips the whole rebuild, though the probetato count below is
        // still restored.
        if (data.itemCounts.Count > 0)
        {
            //Add script to first child item
            var itemGO = GameObject.Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
            itemGO.AddComponent<BuildNewSolar>();
            HoldResources.itemSuperSolar = itemGO.GetComponent<ItemData>();
            itemGO.name = "ItemNewSolar";

            HoldResources.itemSuperSolar.count = data.itemCounts[0];
            HoldResources.itemSuperSolar.cost = data.itemCosts[0];
            HoldResources.itemSuperSolar.multiplier = data.itemMultiplier[0];
            HoldResources.itemSuperSolar.UpdateInfo();

            // One panel per owned item, as in the pre-Earth rebuild.
            for (int i = 0; i < HoldResources.itemSuperSolar.count; i++)
            {
                GameController.kinetigen.AddPanel();
            }

            if (data.itemRevealed[0] == true)
            {
                HoldResources.itemSuperSolar.RevealItem();
            }

            HoldResources.itemSuperSolar.conditionsMet = data.itemConditions[0];

            bool revealingItems = HoldResources.itemSuperSolar.revealed;
            int childIndex = 1;

            // Same growing-list walk as the pre-Earth version, starting at index 1.
            while (revealingItems == true)
            {
                if (HoldResources.thingMakerList.childCount <= childIndex)
                {
                    revealingItems = false;
                }
                else
                {
                    ItemData itemData = HoldResources.thingMakerList.GetChild(childIndex).gameObject.GetComponent<ItemData>();


                    itemData.count = data.itemCounts[childIndex];
                    itemData.cost = data.itemCosts[childIndex];

                    itemData.multiplier = data.itemMultiplier[childIndex];

                    //technically should/does call UpdateInfo within reveal
                    itemData.UpdateInfo();

                    if (data.itemRevealed[childIndex] == true)
                    {
                        itemData.RevealItem();

                    }

                    itemData.conditionsMet = data.itemConditions[childIndex];

                    IMakeable makeableScript = itemData.gameObject.GetComponent(typeof(IMakeable)) as IMakeable;
                    makeableScript.SetData();

                    itemData = null;

                    childIndex += 1;
                }
            }
        }


        // Restored whether or not items were rebuilt.
        HoldResources.freefallProbetatoes = data.freefallProbetatoes;
    }

    /// <summary>
    /// Recreates or repositions every saved physics object. Entries are read in save order, with
    /// physObjIndex as the shared index into all the physObj* lists. Each type either refers to a
    /// scene object or instantiates a prefab under the orbiting or landed holder of the current
    /// planet. Objects that end up in physO get their transform and velocity from the shared block
    /// at the end of the loop.
    /// </summary>
    private void LoadPhysicsObjects(DataThings data)
    {
        Transform landedProberHold = null;
        Transform orbittingProbeHold = null;
        PhysicsObject correctPlanetPv = null;

        // Picks the landed holder, orbiting holder and gravity source for the current planet. The
        // Mars, Neptune and Saturn views come from LoadCurrentPlanet, which runs earlier in
        // reEarth loads.
        switch (GameController.currentPlanet)
        {
            case "planetOne":

                landedProberHold = GameController.landedProbeHold;
                orbittingProbeHold = GameController.orbitingProbeHold;
                correctPlanetPv = PhysicsController.planetOnePv;

                break;

            case "planetTwo":

                landedProberHold = GameController.gameController.planetTwoLandedProbeHold;
                orbittingProbeHold = GameController.gameController.planetTwoOrbitingProbeHold;
                correctPlanetPv = PhysicsController.marsPV;

                break;

            case "planetThree":

                landedProberHold = GameController.gameController.planetThreeLandedProbeHold;
                orbittingProbeHold = GameController.gameController.planetThreeOrbitingProbeHold;
                correctPlanetPv = PhysicsController.neptunePV;

                break;

            case "planetFour":

                landedProberHold = GameController.gameController.planetFourLandedProbeHold;
                orbittingProbeHold = GameController.gameController.planetFourOrbitingProbeHold;
                correctPlanetPv = PhysicsController.saturnPV;

                break;
        }

        // Separate counters. debrisCount picks the next HopperDebris child. weaponCount indexes
        // physObjOrbitCorrected, which only has entries for spudgun, potatolauncher and spudalite,
        // in save order.
        int debrisCount = 0;
        int weaponCount = 0;

        // Advanced once per entry, whatever its type, so every parallel list stays lined up with
        // physObjType.
        int physObjIndex = 0;

        foreach (string type in data.physObjType)
        {
            // Left null when an entry has been fully handled inside the switch (landed objects,
            // the alternate hopper, debris) or is skipped, so the shared block below leaves it
            // alone.
            PhysicsObject physO = null;

            switch (type)
            {
                // The hopper already exists in the scene; only its saved transform and velocity
                // are applied below.
                case "hopper":
                    physO = PhysicsController.hopper;
                    break;

                case "hopperpod":
                    
                    // An orbiting pod is instantiated under the orbiting holder, becomes
                    // PhysicsController.hopperPod, joins the physics list and gets the planet view
                    // as its gravity source.
                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject hopperPodGO = GameObject.Instantiate(HoldPrefabs.hopperPod, orbittingProbeHold);
                        PhysicsController.hopperPod = hopperPodGO.GetComponent<PhysicsObject>();
                        physO = PhysicsController.hopperPod;

                        //sort out grav
                        PhysicsController.hopperPod.gravSource = correctPlanetPv;

                        PhysicsController.physObjects.Add(PhysicsController.hopperPod);



                        // The first child of the hopper and of the pod is the shadow anchor. The
                        // pod's anchor is given the same target as the hopper's, so both shadows
                        // follow the same planet.
                        Transform hopperShadowAnchor = PhysicsController.hopper.gameObject.transform.GetChild(0);
                        CopyShadowRotation hopperCopyScript = hopperShadowAnchor.GetComponent<CopyShadowRotation>();

                        Transform hopperPodShadowAnchor = PhysicsController.hopperPod.gameObject.transform.GetChild(0);
                        CopyShadowRotation hopperPodCopyScript = hopperPodShadowAnchor.GetComponent<CopyShadowRotation>();

                        hopperPodCopyScript.target = hopperCopyScript.target;

                    }
                    else
                    {
                        // A landed pod sits under the landed holder with its collider off and a
                        // kinematic body. Its transform is set here, and its shadow child is
                        // destroyed.
                        GameObject hopperPodGO = GameObject.Instantiate(HoldPrefabs.hopperPod, landedProberHold);
                        Collider hopperPodCollider = hopperPodGO.GetComponent<Collider>();
                        hopperPodCollider.enabled = false;


                        PhysicsController.hopperPod = hopperPodGO.GetComponent<PhysicsObject>();


                        PhysicsController.hopperPod.landed = true;
                        PhysicsController.hopperPod.rb.isKinematic = true;
                        hopperPodGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        hopperPodGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        PhysicsController.hopperPod.gravSource = correctPlanetPv;

                        GameObject shadow = PhysicsController.hopperPod.gameObject.transform.GetChild(0).gameObject;
                        GameObject.Destroy(shadow);
                    }



                    break;




                // The Earth system-view body is a scene object. Once the first planet is finished
                // it is parented under the first RotateObjs child, which is turned to -90 on x.
                case "planetOneSV":

                    physO = PhysicsController.planetOneSV;

                    if (earthComplete)
                    {
                        physO.transform.SetParent(GameController.systemViewTransform.Find("RotateObjs").GetChild(0));
                        GameController.systemViewTransform.Find("RotateObjs").GetChild(0).localEulerAngles = new Vector3(-90, 0, 0);
                    }

                    break;

                // Bodies without a completion step only refer to their scene object, which the
                // shared block repositions.
                case "mercury":
                    physO = PhysicsController.mercury;

                    break;

                case "venus":
                    physO = PhysicsController.venus;

                    break;


                // A finished Mars goes under the fourth RotateObjs child, turned to (45, 90, 0).
                case "mars":
                    physO = PhysicsController.mars;

                    if (marsComplete)
                    {
                        physO.transform.SetParent(GameController.systemViewTransform.Find("RotateObjs").GetChild(3));
                        GameController.systemViewTransform.Find("RotateObjs").GetChild(3).localEulerAngles = new Vector3(45, 90, 0);
                    }
                    break;

                case "ceres":
                    physO = PhysicsController.ceres;
                    break;


                case "jupiter":
                    physO = PhysicsController.jupiter;

                    break;


                case "saturn":
                    physO = PhysicsController.saturn;

                    break;

                case "uranus":
                    physO = PhysicsController.uranus;

                    break;

                // A finished Neptune goes under the second RotateObjs child, turned to (-45, 90,
                // 0).
                case "neptune":
                    physO = PhysicsController.neptune;

                    if (neptuneComplete)
                    {
                        physO.transform.SetParent(GameController.systemViewTransform.Find("RotateObjs").GetChild(1));
                        GameController.systemViewTransform.Find("RotateObjs").GetChild(1).localEulerAngles = new Vector3(-45, 90, 0);
                    }
                    break;

                case "pluto":
                    physO = PhysicsController.pluto;

                    break;

                case "eris":
                    physO = PhysicsController.eris;

                    break;

                // Shows the pattern most buildable types follow. Orbiting: instantiate under the
                // orbiting holder, set gravity, add to the physics list, and let the shared block
                // set transform and velocity. Landed: instantiate under the landed holder with its
                // collider off and a kinematic body, and set its transform here. A landed object
                // is not added to the physics list.
                case "probetato":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject probetatoGO = GameObject.Instantiate(HoldPrefabs.probetato, orbittingProbeHold);
                        PhysicsObject sPO = probetatoGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject probetatoGO = GameObject.Instantiate(HoldPrefabs.probetato, landedProberHold);
                        Collider probetatoGOCollider = probetatoGO.GetComponent<Collider>();
                        probetatoGOCollider.enabled = false;
                        PhysicsObject sPO = probetatoGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;
                        probetatoGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        probetatoGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }


                    break;


                case "potatoplant":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject potatoplantGO = GameObject.Instantiate(HoldPrefabs.potatoPlant, orbittingProbeHold);
                        PhysicsObject sPO = potatoplantGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject potatoplantGO = GameObject.Instantiate(HoldPrefabs.potatoPlant, landedProberHold);
                        Collider potatoplantGOCollider = potatoplantGO.GetComponent<Collider>();
                        potatoplantGOCollider.enabled = false;
                        PhysicsObject sPO = potatoplantGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;
                        potatoplantGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        potatoplantGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }


                    break;

                case "tatertower":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject tatertowerGO = GameObject.Instantiate(HoldPrefabs.taterTower, orbittingProbeHold);
                        PhysicsObject sPO = tatertowerGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject tatertowerGO = GameObject.Instantiate(HoldPrefabs.taterTower, landedProberHold);
                        Collider tatertowerGOCollider = tatertowerGO.GetComponent<Collider>();
                        tatertowerGOCollider.enabled = false;
                        PhysicsObject sPO = tatertowerGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;
                        tatertowerGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        tatertowerGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        // Tater towers also keep their saved z scale, read from physObjScaleZ.
                        tatertowerGO.transform.localScale = new Vector3(tatertowerGO.transform.localScale.x, tatertowerGO.transform.localScale.y, data.physObjScaleZ[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }


                    break;

                // Orbiting boosters follow the common pattern. A landed booster also becomes
                // thePlanetBooster, is marked unfolded and hovered, gets scale 1, turns on the
                // Earth system-view trail and an inner child, and turns the planet-one view toward
                // the system-view body.
                case "planetbooster":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject boosterGO = GameObject.Instantiate(HoldPrefabs.planetBooster, orbittingProbeHold);
                        PhysicsObject sPO = boosterGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject boosterGO = GameObject.Instantiate(HoldPrefabs.planetBooster, landedProberHold);
                        Collider boosterGOCollider = boosterGO.GetComponent<Collider>();
                        boosterGOCollider.enabled = false;
                        PhysicsObject sPO = boosterGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;
                        boosterGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        boosterGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;

                        GameController.gameController.thePlanetBooster = boosterGO;


                        PlanetBoosterControl boosterControl = boosterGO.GetComponent<PlanetBoosterControl>();

                        boosterControl.unFolded = true;
                        boosterControl.hovered = true;

                        boosterGO.transform.localScale = new Vector3(1f, 1f, 1f);

                        PhysicsController.planetOneSV.gameObject.GetComponent<TrailRenderer>().enabled = true;



                        GameController.gameController.thePlanetBooster.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);

                        // RotateTowards with a 360-degree step reaches the target in one call,
                        // because two rotations are never more than 180 degrees apart.
                        PhysicsController.planetOnePv.transform.parent.transform.rotation = Quaternion.RotateTowards(PhysicsController.planetOnePv.transform.parent.transform.rotation, PhysicsController.planetOneSV.gameObject.transform.GetChild(0).transform.rotation, 360f);






                        Debug.Log("Load Booster");

                    }


                    break;

                // Spudniks are always rebuilt as orbiting; their landed flag is not read.
                case "spudnik":

                    if (type == "spudnik")
                    {
                        GameObject spudnikGO = GameObject.Instantiate(HoldPrefabs.spudnik, orbittingProbeHold);
                        PhysicsObject sPO = spudnikGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);
                    }

                    break;

                // Spud guns are always orbiting. They are also added to PotatoProjectiles.spudguns
                // and take the next orbitCorrected value.
                case "spudgun":

                    if (type == "spudgun")
                    {
                        //Pass the transform first off as a parent.
                        GameObject spudgunGO = GameObject.Instantiate(HoldPrefabs.spudGun, orbittingProbeHold);
                        PhysicsObject sPO = spudgunGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);
                        PotatoProjectiles.spudguns.Add(sPO);

                        
                        // Read at weaponCount rather than physObjIndex, because only weapon
                        // entries were added to physObjOrbitCorrected.
                        sPO.orbitCorrected = data.physObjOrbitCorrected[weaponCount];

                        weaponCount += 1;
                    }

                    break;

                // Potato launchers work like spud guns but go into the potatolaunchers list.
                case "potatolauncher":

                    if (type == "potatolauncher")
                    {
                        //Pass the transform first off as a parent.
                        GameObject potatolauncherGO = GameObject.Instantiate(HoldPrefabs.potatoLauncher, orbittingProbeHold);
                        PhysicsObject sPO = potatolauncherGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);
                        PotatoProjectiles.potatolaunchers.Add(sPO);

                        
                        sPO.orbitCorrected = data.physObjOrbitCorrected[weaponCount];

                        weaponCount += 1;
                    }

                    break;

                // Landed planet mashers can sit on a moon or on a puzzle segment. For planetThree
                // the object first goes under the matching moon's second child. The puzzle-part
                // switch can then replace that parent. The saved local transform is applied last,
                // relative to whichever parent won.
                case "planetmasher":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        GameObject planetMasherGO = GameObject.Instantiate(HoldPrefabs.planetMasher, orbittingProbeHold);
                        PhysicsObject sPO = planetMasherGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject planetMasherGO = GameObject.Instantiate(HoldPrefabs.planetMasher, landedProberHold);
                        Collider planetMasherGOCollider = planetMasherGO.GetComponent<Collider>();
                        planetMasherGOCollider.enabled = false;
                        PhysicsObject sPO = planetMasherGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;
                        sPO.gravSource = correctPlanetPv;

                        if (data.currentPlanet == "planetThree")
                        {
                            // A moon is matched by both type and name. The names come from the
                            // grandparent that SavePhysicsObjects recorded, which for an object
                            // under a moon's second child is the moon itself.
                            if (data.physObjParentType[physObjIndex] == "moonsmall" || data.physObjParentType[physObjIndex] == "moonmedium" || data.physObjParentType[physObjIndex] == "moonlarge")
                            {
                                foreach (Transform moons in GameController.gameController.planetThreeOrbitingProbeHold)
                                {
                                    PhysicsObject moonsPO = moons.gameObject.GetComponent<PhysicsObject>();
                                    if (moonsPO.type == data.physObjParentType[physObjIndex] && moons.gameObject.name == data.physObjParentName[physObjIndex])
                                    {
                                        sPO.gameObject.transform.SetParent(moons.GetChild(1));
                                    }
                                }

                            }

                            // A single space means no puzzle part. "NeptuneSegN" picks child N + 2
                            // of the unfold object; for example "NeptuneSeg3" picks child 5. A
                            // name that matches no case leaves the parent as it is.
                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "NeptuneSeg0":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(2));
                                    break;
                                case "NeptuneSeg1":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(3));
                                    break;
                                case "NeptuneSeg2":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(4));
                                    break;
                                case "NeptuneSeg3":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(5));
                                    break;
                                case "NeptuneSeg4":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(6));
                                    break;
                                case "NeptuneSeg5":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(7));
                                    break;
                                case "NeptuneSeg6":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(8));
                                    break;
                                case "NeptuneSeg7":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(9));
                                    break;
                                case "NeptuneSeg8":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(10));
                                    break;
                                case "NeptuneSeg9":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(11));
                                    break;
                                case "NeptuneSeg10":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(12));
                                    break;
                                case "NeptuneSeg11":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(13));
                                    break;
                            }

                        }

                        // For Mars, "marsSegN" picks child N of the closed sphere; for example
                        // "marsSeg4" picks child 4.
                        if (data.currentPlanet == "planetTwo")
                        {
                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "marsSeg1":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(1));
                                    break;
                                case "marsSeg2":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(2));
                                    break;
                                case "marsSeg3":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(3));
                                    break;
                                case "marsSeg4":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(4));
                                    break;
                                case "marsSeg5":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(5));
                                    break;
                                case "marsSeg6":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(6));
                                    break;
                            }

                        }

                        // Applied after parenting, so the saved local values land in the right
                        // frame.
                        planetMasherGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        planetMasherGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);

                    }


                    break;

                // Potatanks use the same landed-parent rules as planet mashers. Their gravity
                // source is set after the transform.
                case "potatank":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        GameObject potatankGO = GameObject.Instantiate(HoldPrefabs.potatank, orbittingProbeHold);
                        PhysicsObject sPO = potatankGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject potatankGO = GameObject.Instantiate(HoldPrefabs.potatank, landedProberHold);
                        Collider potatankGOCollider = potatankGO.GetComponent<Collider>();
                        potatankGOCollider.enabled = false;
                        PhysicsObject sPO = potatankGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;

                        if (data.currentPlanet == "planetThree")
                        {
                            if (data.physObjParentType[physObjIndex] == "moonsmall" || data.physObjParentType[physObjIndex] == "moonmedium" || data.physObjParentType[physObjIndex] == "moonlarge")
                            {
                                foreach (Transform moons in GameController.gameController.planetThreeOrbitingProbeHold)
                                {
                                    PhysicsObject moonsPO = moons.gameObject.GetComponent<PhysicsObject>();
                                    if (moonsPO.type == data.physObjParentType[physObjIndex] && moons.gameObject.name == data.physObjParentName[physObjIndex])
                                    {
                                        sPO.gameObject.transform.SetParent(moons.GetChild(1));
                                    }
                                }

                            }

                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "NeptuneSeg0":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(2));
                                    break;
                                case "NeptuneSeg1":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(3));
                                    break;
                                case "NeptuneSeg2":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(4));
                                    break;
                                case "NeptuneSeg3":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(5));
                                    break;
                                case "NeptuneSeg4":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(6));
                                    break;
                                case "NeptuneSeg5":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(7));
                                    break;
                                case "NeptuneSeg6":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(8));
                                    break;
                                case "NeptuneSeg7":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(9));
                                    break;
                                case "NeptuneSeg8":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(10));
                                    break;
                                case "NeptuneSeg9":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(11));
                                    break;
                                case "NeptuneSeg10":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(12));
                                    break;
                                case "NeptuneSeg11":
                                    potatankGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(13));
                                    break;
                            }

                        }

                        if (data.currentPlanet == "planetTwo")
                        {
                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "marsSeg1":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(1));
                                    break;
                                case "marsSeg2":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(2));
                                    break;
                                case "marsSeg3":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(3));
                                    break;
                                case "marsSeg4":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(4));
                                    break;
                                case "marsSeg5":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(5));
                                    break;
                                case "marsSeg6":
                                    potatankGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(6));
                                    break;
                            }

                        }



                        potatankGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        potatankGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }


                    break;



                // Tall potatoes use the same rules and, like tater towers, also keep their saved z
                // scale.
                case "tallpotato":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject tallPotatoGO = GameObject.Instantiate(HoldPrefabs.tallPotato, orbittingProbeHold);
                        PhysicsObject sPO = tallPotatoGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject tallPotatoGO = GameObject.Instantiate(HoldPrefabs.tallPotato, landedProberHold);
                        Collider tallPotatoGOCollider = tallPotatoGO.GetComponent<Collider>();
                        tallPotatoGOCollider.enabled = false;
                        PhysicsObject sPO = tallPotatoGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;

                        if (data.currentPlanet == "planetThree")
                        {
                            if (data.physObjParentType[physObjIndex] == "moonsmall" || data.physObjParentType[physObjIndex] == "moonmedium" || data.physObjParentType[physObjIndex] == "moonlarge")
                            {
                                foreach (Transform moons in GameController.gameController.planetThreeOrbitingProbeHold)
                                {
                                    PhysicsObject moonsPO = moons.gameObject.GetComponent<PhysicsObject>();
                                    if (moonsPO.type == data.physObjParentType[physObjIndex] && moons.gameObject.name == data.physObjParentName[physObjIndex])
                                    {
                                        sPO.gameObject.transform.SetParent(moons.GetChild(1));
                                    }
                                }

                            }

                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "NeptuneSeg0":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(2));
                                    break;
                                case "NeptuneSeg1":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(3));
                                    break;
                                case "NeptuneSeg2":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(4));
                                    break;
                                case "NeptuneSeg3":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(5));
                                    break;
                                case "NeptuneSeg4":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(6));
                                    break;
                                case "NeptuneSeg5":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(7));
                                    break;
                                case "NeptuneSeg6":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(8));
                                    break;
                                case "NeptuneSeg7":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(9));
                                    break;
                                case "NeptuneSeg8":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(10));
                                    break;
                                case "NeptuneSeg9":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(11));
                                    break;
                                case "NeptuneSeg10":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(12));
                                    break;
                                case "NeptuneSeg11":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(13));
                                    break;
                            }

                        }

                        if (data.currentPlanet == "planetTwo")
                        {
                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "marsSeg1":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(1));
                                    break;
                                case "marsSeg2":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(2));
                                    break;
                                case "marsSeg3":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(3));
                                    break;
                                case "marsSeg4":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(4));
                                    break;
                                case "marsSeg5":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(5));
                                    break;
                                case "marsSeg6":
                                    tallPotatoGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(6));
                                    break;
                            }

                        }



                        tallPotatoGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        tallPotatoGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        tallPotatoGO.transform.localScale = new Vector3(tallPotatoGO.transform.localScale.x, tallPotatoGO.transform.localScale.y, data.physObjScaleZ[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }


                    break;

                // The second planet masher type, handled exactly like the first with its own
                // prefab.
                case "planetmasher2":


                    if (data.physObjLanded[physObjIndex] == false)
                    {
                        //Pass the transform first off as a parent.
                        GameObject planetMasherGO = GameObject.Instantiate(HoldPrefabs.planetMasher2, orbittingProbeHold);
                        PhysicsObject sPO = planetMasherGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);

                    }
                    else if (data.physObjLanded[physObjIndex] == true)
                    {
                        GameObject planetMasherGO = GameObject.Instantiate(HoldPrefabs.planetMasher2, landedProberHold);
                        Collider planetMasherGOCollider = planetMasherGO.GetComponent<Collider>();
                        planetMasherGOCollider.enabled = false;
                        PhysicsObject sPO = planetMasherGO.GetComponent<PhysicsObject>();
                        sPO.landed = true;
                        sPO.rb.isKinematic = true;

                        if (data.currentPlanet == "planetThree")
                        {
                            if (data.physObjParentType[physObjIndex] == "moonsmall" || data.physObjParentType[physObjIndex] == "moonmedium" || data.physObjParentType[physObjIndex] == "moonlarge")
                            {
                                foreach (Transform moons in GameController.gameController.planetThreeOrbitingProbeHold)
                                {
                                    PhysicsObject moonsPO = moons.gameObject.GetComponent<PhysicsObject>();
                                    if (moonsPO.type == data.physObjParentType[physObjIndex] && moons.gameObject.name == data.physObjParentName[physObjIndex])
                                    {
                                        sPO.gameObject.transform.SetParent(moons.GetChild(1));
                                    }
                                }

                            }

                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "NeptuneSeg0":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(2));
                                    break;
                                case "NeptuneSeg1":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(3));
                                    break;
                                case "NeptuneSeg2":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(4));
                                    break;
                                case "NeptuneSeg3":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(5));
                                    break;
                                case "NeptuneSeg4":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(6));
                                    break;
                                case "NeptuneSeg5":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(7));
                                    break;
                                case "NeptuneSeg6":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(8));
                                    break;
                                case "NeptuneSeg7":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(9));
                                    break;
                                case "NeptuneSeg8":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(10));
                                    break;
                                case "NeptuneSeg9":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(11));
                                    break;
                                case "NeptuneSeg10":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(12));
                                    break;
                                case "NeptuneSeg11":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("unfold").GetChild(13));
                                    break;
                            }
                        }

                        if (data.currentPlanet == "planetTwo")
                        {
                            switch (data.physObjPuzzlePart[physObjIndex])
                            {
                                case " ":
                                    break;
                                case "marsSeg1":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(1));
                                    break;
                                case "marsSeg2":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(2));
                                    break;
                                case "marsSeg3":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(3));
                                    break;
                                case "marsSeg4":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(4));
                                    break;
                                case "marsSeg5":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(5));
                                    break;
                                case "marsSeg6":
                                    planetMasherGO.transform.SetParent(GameController.gameController.planetTwoPuzzle.transform.Find("sphere").GetChild(6));
                                    break;
                            }

                        }


                        planetMasherGO.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        planetMasherGO.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                        sPO.gravSource = correctPlanetPv;
                    }

                    break;


                // Spudalites are always orbiting. They take the next orbitCorrected value and
                // their laser component is added to spudaliteLasers.
                case "spudalite":

                    if (type == "spudalite")
                    {
                        GameObject spudaliteGO = GameObject.Instantiate(HoldPrefabs.spudalite, orbittingProbeHold);
                        PhysicsObject sPO = spudaliteGO.GetComponent<PhysicsObject>();
                        physO = sPO;

                        sPO.orbitCorrected = data.physObjOrbitCorrected[weaponCount];
                        weaponCount += 1;

                        sPO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(sPO);
                        GameController.holdResources.spudaliteLasers.Add(spudaliteGO.GetComponent<SpudaliteRotateFire>());
                    }

                    break;



                // The Mars moon is put back into the physics list only below 12 hits. At 12 hits
                // LoadCurrentPlanet may already have taken its physics away, and this entry is
                // then skipped.
                case "phobos":

                    if (data.totalHits < 12)
                    {

                        physO = GameController.gameController.planetTwoOrbitingProbeHold.Find("MarsMoon").gameObject.GetComponent<PhysicsObject>();

                        physO.gravSource = correctPlanetPv;
                        PhysicsController.physObjects.Add(physO);
                    }
            
                    break;

                // Only used on planetFour. The alternate hopper inside the puzzle rejoins the
                // physics list with its saved transform and velocity set here, and does not use
                // the shared block.
                case "altHopper":

                    if(GameController.currentPlanet == "planetFour")
                    {
                        PhysicsObject altHopper = GameController.gameController.planetFourPuzzle.transform.Find("AlternateHopper").GetComponent<PhysicsObject>();
                        PhysicsController.physObjects.Add(altHopper);

                        altHopper.gameObject.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        altHopper.gameObject.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);

                        altHopper.rb.velocity = new Vector3(data.physObjVelX[physObjIndex], data.physObjVelY[physObjIndex], data.physObjVelZ[physObjIndex]);

                    }

                    break;

                // Debris pieces are matched by order: the third debris entry in the save goes to
                // child 2 of HopperDebris. Outside planetFour the counter does not move.
                case "hopperDebris":

                    if (GameController.currentPlanet == "planetFour")
                    {
                        PhysicsObject hopperDebrisPO = GameController.gameController.planetFourPuzzle.transform.Find("HopperDebris").GetChild(debrisCount).gameObject.GetComponent<PhysicsObject>();
                        PhysicsController.physObjects.Add(hopperDebrisPO);

                        hopperDebrisPO.gameObject.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                        hopperDebrisPO.gameObject.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);

                        hopperDebrisPO.rb.velocity = new Vector3(data.physObjVelX[physObjIndex], data.physObjVelY[physObjIndex], data.physObjVelZ[physObjIndex]);

                        debrisCount++;
                    }

                    break;
            }




            // The shared block for every entry that left physO set. It applies the saved local
            // position and rotation and reads the Rigidbody again. It gives both rb.velocity and
            // pseudoVelocity the same saved vector and clears isDead.
            if (physO != null)
            {
                physO.gameObject.transform.localPosition = new Vector3(data.physObjPosX[physObjIndex], data.physObjPosY[physObjIndex], data.physObjPosZ[physObjIndex]);
                physO.gameObject.transform.localRotation = new Quaternion(data.physObjRotationX[physObjIndex], data.physObjRotationY[physObjIndex], data.physObjRotationZ[physObjIndex], data.physObjRotationW[physObjIndex]);
                physO.rb = physO.gameObject.GetComponent<Rigidbody>();
                physO.rb.velocity = new Vector3(data.physObjVelX[physObjIndex], data.physObjVelY[physObjIndex], data.physObjVelZ[physObjIndex]);

                physO.pseudoVelocity = new Vector3(data.physObjVelX[physObjIndex], data.physObjVelY[physObjIndex], data.physObjVelZ[physObjIndex]);

                physO.isDead = false;
                
            }

            physObjIndex += 1;
        }


    }



    /// <summary>
    /// Rebuilds the pre-Earth idea list and replays completed research. First every revealed name
    /// becomes a research object with the matching component; then every completed name calls the
    /// matching HoldResearch method. Names with no case are skipped silently.
    /// </summary>
    private void LoadPreEarthResearch(DataThings data)
    {

        // The lists are shared with data rather than copied, so HoldResearch and this DataThings
        // object refer to the same two List instances.
        GameController.holdResearch.researchRevealed = data.researchRevealed;
        GameController.holdResearch.researchComplete = data.researchComplete;

        GameObject researchItem = null;

        // The order of researchRevealed sets the order of the idea list. SaveResearch built the
        // list from the idea list's children, so the panel comes back in the order it was saved.
        foreach (string researched in data.researchRevealed)
        {

            switch (researched)
            {
                // Each case follows one pattern: instantiate the research prefab under the idea
                // list, add the component with the same name, and set the object name to that
                // string so the next SaveResearch records it again.
                case "Kinetigen01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen01>();
                    researchItem.name = "Kinetigen01";

                    break;

                case "Kinetigen02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen02>();
                    researchItem.name = "Kinetigen02";

                    break;

                case "Kinetigen03":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen03>();
                    researchItem.name = "Kinetigen03";

                    break;
                case "Kinetigen04":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen04>();
                    researchItem.name = "Kinetigen04";

                    break;

                case "KinetigenSolar01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<KinetigenSolar01>();
                    researchItem.name = "KinetigenSolar01";

                    break;

                case "KinetigenSolar02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<KinetigenSolar02>();
                    researchItem.name = "KinetigenSolar02";

                    break;

                case "PowerBattery01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery01>();
                    researchItem.name = "PowerBattery01";

                    break;

                case "PowerBattery02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery02>();
                    researchItem.name = "PowerBattery02";

                    break;

                case "PowerBattery03":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery03>();
                    researchItem.name = "PowerBattery03";

                    break;

                case "Solar01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Solar01>();
                    researchItem.name = "Solar01";

                    break;

                case "Solar02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Solar02>();
                    researchItem.name = "Solar02";

                    break;

                case "Solar03":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Solar03>();
                    researchItem.name = "Solar03";

                    break;

                case "SolarAmbience":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SolarAmbience>();
                    researchItem.name = "SolarAmbience";

                    break;

                case "Potato01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Potato01>();
                    researchItem.name = "Potato01";

                    break;

                case "Potato02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Potato02>();
                    researchItem.name = "Potato02";

                    break;
                case "Probetato01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Probetato01>();
                    researchItem.name = "Probetato01";

                    break;

                case "Probetato02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Probetato02>();
                    researchItem.name = "Probetato02";

                    break;

                case "Spudnik01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Spudnik01>();
                    researchItem.name = "Spudnik01";

                    break;

                case "Spudnik02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Spudnik02>();
                    researchItem.name = "Spudnik02";

                    break;

                case "PotatoPlant01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PotatoPlant01>();
                    researchItem.name = "PotatoPlant01";

                    break;

                case "PotatoPlant02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PotatoPlant02>();
                    researchItem.name = "PotatoPlant02";

                    break;

                case "TaterTower01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<TaterTower01>();
                    researchItem.name = "TaterTower01";

                    break;

                case "TaterTower02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<TaterTower02>();
                    researchItem.name = "TaterTower02";

                    break;

                case "SpudGun01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SpudGun01>();
                    researchItem.name = "SpudGun01";

                    break;

                case "SpudGun02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SpudGun02>();
                    researchItem.name = "SpudGun02";

                    break;

                case "PotatoLauncher01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PotatoLauncher01>();
                    researchItem.name = "PotatoLauncher01";

                    break;



                case "PotatoLauncher02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PotatoLauncher02>();
                    researchItem.name = "PotatoLauncher02";

                    break;

                case "IrishPride":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<IrishPride>();
                    researchItem.name = "IrishPride";

                    break;

                case "ProbetatoFoil":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ProbetatoFoil>();
                    researchItem.name = "ProbetatoFoil";

                    break;


                case "PodModule":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PodModule>();
                    researchItem.name = "PodModule";

                    break;


                case "ReturnToEarth":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ReturnToEarth>();
                    researchItem.name = "ReturnToEarth";

                    break;


                case "SystemPeeker":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SystemPeeker>();
                    researchItem.name = "SystemPeeker";

                    break;

                case "PlanetBooster":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetBooster>();
                    researchItem.name = "PlanetBooster";

                    break;

                case "ApproachEventHorizon":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ApproachEventHorizon>();
                    researchItem.name = "ApproachEventHorizon";

                    break;
            }
        }

        // Completed research is replayed only after every revealed idea object exists.
        foreach (string researched in data.researchComplete)
        {
            switch (researched)
            {
                case "Kinetigen01":

                    GameController.holdResearch.ResearchKinetigen01();

                    break;

                case "Kinetigen02":

                    GameController.holdResearch.ResearchKinetigen02();

                    break;

                case "Kinetigen03":

                    GameController.holdResearch.ResearchKinetigen03();

                    break;

                case "Kinetigen04":

                    GameController.holdResearch.ResearchKinetigen04();

                    break;

                case "KinetigenSolar01":

                    GameController.holdResearch.ResearchKinetigenSolar01();

                    break;

                case "KinetigenSolar02":

                    GameController.holdResearch.ResearchKinetigenSolar02();

                    break;

                case "PowerBattery01":

                    GameController.holdResearch.ResearchPowerBattery01();

                    break;

                case "PowerBattery02":

                    GameController.holdResearch.ResearchPowerBattery02();

                    break;

                case "PowerBattery03":

                    GameController.holdResearch.ResearchPowerBattery03();

                    break;

                case "Solar01":

                    GameController.holdResearch.ResearchSolar01();

                    break;

                case "Solar02":

                    GameController.holdResearch.ResearchSolar02();

                    break;

                case "Solar03":

                    GameController.holdResearch.ResearchSolar03();

                    break;

                case "SolarAmbience":

                    GameController.holdResearch.ResearchSolarAmbience();

                    break;

                case "Potato01":

                    GameController.holdResearch.ResearchPotato01();

                    break;

                case "Potato02":

                    GameController.holdResearch.ResearchPotato02();

                    break;

                case "Probetato01":

                    GameController.holdResearch.ResearchProbetato01();

                    break;

                case "Probetato02":

                    GameController.holdResearch.ResearchProbetato02();

                    break;

                case "Spudnik01":

                    GameController.holdResearch.ResearchSpudnik01();

                    break;

                case "Spudnik02":

                    GameController.holdResearch.ResearchSpudnik02();

                    break;

                case "PotatoPlant01":

                    GameController.holdResearch.ResearchPotatoplant01();

                    break;

                case "PotatoPlant02":

                    GameController.holdResearch.ResearchPotatoplant02();

                    break;

                case "TaterTower01":

                    GameController.holdResearch.ResearchTatertower01();

                    break;

                case "TaterTower02":

                    GameController.holdResearch.ResearchTatertower02();

                    break;

                case "SpudGun01":

                    GameController.holdResearch.ResearchSpudgun01();

                    break;

                case "SpudGun02":

                    GameController.holdResearch.ResearchSpudgun02();

                    break;

                case "PotatoLauncher01":

                    GameController.holdResearch.ResearchPotatolauncher01();

                    break;



                case "PotatoLauncher02":

                    GameController.holdResearch.ResearchPotatolauncher02();

                    break;

                case "IrishPride":

                    GameController.holdResearch.ResearchIrishPride();

                    break;

                case "ProbetatoFoil":

                    GameController.holdResearch.ResearchProbetatoFoil();

                    break;


                case "PodModule":

                    GameController.holdResearch.ResearchPodModule();

                    break;


                case "ReturnToEarth":

                    GameController.holdResearch.ResearchReturnToEarth();

                    break;


                case "SystemPeeker":

                    GameController.holdResearch.ResearchSystemPeeker();

                    break;

                case "PlanetBoosters":

                    GameController.holdResearch.ResearchPlanetBoosters();

                    break;

                case "ApproachEventHorizon":

                    GameController.holdResearch.ResearchApproachEventHorizon();

                    break;
            }
        }

        // Three research flags are restored as saved, after the replay.
        HoldResearch.probetatoFoilResearched = data.probetatoFoilResearched;
        HoldResearch.returnToEarthResearched = data.returnToEarthResearched;
        HoldResearch.systemPeekerResearched = data.systemPeekerResearched;


    }
    /// <summary>
    /// The re-Earth version of the research restore. It uses the later set of names plus the
    /// battery and ambience entries they share; earlier pre-Earth names such as Kinetigen01 have no
    /// case here and are skipped.
    /// </summary>
    private void LoadReEarthResearch(DataThings data)
    {

        // Shared with data, as in the pre-Earth version.
        GameController.holdResearch.researchRevealed = data.researchRevealed;
        GameController.holdResearch.researchComplete = data.researchComplete;

        GameObject researchItem = null;

        foreach (string researched in data.researchRevealed)
        {

            switch (researched)
            {
                //Kins
                case "Kinetigen05":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen05>();
                    researchItem.name = "Kinetigen05";

                    break;
                case "Kinetigen06":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen06>();
                    researchItem.name = "Kinetigen06";

                    break;
                case "Kinetigen07":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen07>();
                    researchItem.name = "Kinetigen07";

                    break;
                case "Kinetigen08":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Kinetigen08>();
                    researchItem.name = "Kinetigen08";

                    break;
                case "KinetigenSolar03":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<KinetigenSolar03>();
                    researchItem.name = "KinetigenSolar03";

                    break;


                //Batts
                case "PowerBattery01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery01>();
                    researchItem.name = "PowerBattery01";

                    break;

                case "PowerBattery02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery02>();
                    researchItem.name = "PowerBattery02";

                    break;

                case "PowerBattery03":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PowerBattery03>();
                    researchItem.name = "PowerBattery03";

                    break;


                //Solars
                case "SolarAmbience":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SolarAmbience>();
                    researchItem.name = "SolarAmbience";

                    break;
                case "SuperSolar01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SuperSolar01>();
                    researchItem.name = "SuperSolar01";

                    break;
                case "SuperSolar02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<SuperSolar02>();
                    researchItem.name = "SuperSolar02";

                    break;


                //Potatoes
                case "ProperPotato01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ProperPotato01>();
                    researchItem.name = "ProperPotato01";

                    break;
                case "ProperPotato02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ProperPotato02>();
                    researchItem.name = "ProperPotato02";

                    break;
                case "PlanetMasher01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetMasher01>();
                    researchItem.name = "PlanetMasher01";

                    break;
                case "PlanetMasher02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetMasher02>();
                    researchItem.name = "PlanetMasher02";

                    break;
                case "Spudalite01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Spudalite01>();
                    researchItem.name = "Spudalite01";

                    break;
                case "Spudalite02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Spudalite02>();
                    researchItem.name = "Spudalite02";

                    break;
                case "Potatank01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Potatank01>();
                    researchItem.name = "Potatank01";

                    break;
                case "Potatank02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<Potatank02>();
                    researchItem.name = "Potatank02";

                    break;
                case "PlanetMasher201":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetMasher201>();
                    researchItem.name = "PlanetMasher201";

                    break;
                case "PlanetMasher202":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetMasher202>();
                    researchItem.name = "PlanetMasher202";

                    break;
                case "TallTater01":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<TallTater01>();
                    researchItem.name = "TallTater01";

                    break;
                case "TallTater02":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<TallTater02>();
                    researchItem.name = "TallTater02";

                    break;



                //Planet 2
                case "ReturnToEarthAgain":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ReturnToEarthAgain>();
                    researchItem.name = "ReturnToEarthAgain";

                    break;

                case "LaunchToOrbit":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<LaunchToOrbit>();
                    researchItem.name = "LaunchToOrbit";

                    break;

                case "PlanetScanner":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<PlanetScanner>();
                    researchItem.name = "PlanetScanner";

                    break;

                case "JumpToPlanetTwo":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<JumpToPlanetTwo>();
                    researchItem.name = "JumpToPlanetTwo";

                    break;

                case "ScanPlanetTwo":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ScanPlanetTwo>();
                    researchItem.name = "ScanPlanetTwo";

                    break;

                case "JumpToPlanetThree":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<JumpToPlanetThree>();
                    researchItem.name = "JumpToPlanetThree";

                    break;

                case "ScanPlanetThree":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ScanPlanetThree>();
                    researchItem.name = "ScanPlanetThree";

                    break;

                case "JumpToPlanetFour":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<JumpToPlanetFour>();
                    researchItem.name = "JumpToPlanetFour";

                    break;

                case "ScanPlanetFour":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ScanPlanetFour>();
                    researchItem.name = "ScanPlanetFour";

                    break;

                case "EnterPlanetFour":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<EnterPlanetFour>();
                    researchItem.name = "EnterPlanetFour";

                    break;

                case "ScanPlanetFourAgain":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<ScanPlanetFourAgain>();
                    researchItem.name = "ScanPlanetFourAgain";

                    break;

                case "EscapePlanetFour":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<EscapePlanetFour>();
                    researchItem.name = "EscapePlanetFour";

                    break;

                case "RealityJumper":

                    researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                    researchItem.AddComponent<RealityJumper>();
                    researchItem.name = "RealityJumper";

                    break;

            }
        }

        // Completed research is replayed after all idea objects exist, as in the pre-Earth
        // version.
        foreach (string researched in data.researchComplete)
        {
            switch (researched)
            {
                case "Kinetigen05":

                    GameController.holdResearch.ResearchKinetigen05();

                    break;

                case "Kinetigen06":

                    GameController.holdResearch.ResearchKinetigen06();

                    break;

                case "Kinetigen07":

                    GameController.holdResearch.ResearchKinetigen07();

                    break;

                case "Kinetigen08":

                    GameController.holdResearch.ResearchKinetigen08();

                    break;

                case "KinetigenSolar03":

                    GameController.holdResearch.ResearchKinetigenSolar03();

                    break;

                case "PowerBattery01":

                    GameController.holdResearch.ResearchPowerBattery01();

                    break;

                case "PowerBattery02":

                    GameController.holdResearch.ResearchPowerBattery02();

                    break;

                case "PowerBattery03":

                    GameController.holdResearch.ResearchPowerBattery03();

                    break;

                case "SolarAmbience":

                    GameController.holdResearch.ResearchSolarAmbience();

                    break;

                case "SuperSolar01":

                    GameController.holdResearch.ResearchSuperSolar01();

                    break;

                case "SuperSolar02":

                    GameController.holdResearch.ResearchSuperSolar02();

                    break;

                case "ProperPotato01":

                    GameController.holdResearch.ResearchProperPotato01();

                    break;

                case "ProperPotato02":

                    GameController.holdResearch.ResearchProperPotato02();

                    break;

                case "PlanetMasher01":

                    GameController.holdResearch.ResearchPlanetMasher01();

                    break;

                case "PlanetMasher02":

                    GameController.holdResearch.ResearchPlanetMasher02();

                    break;

                case "Spudalite01":

                    GameController.holdResearch.ResearchSpudalite01();

                    break;

                case "Spudalite02":

                    GameController.holdResearch.ResearchSpudalite02();

                    break;

                case "Potatank01":

                    GameController.holdResearch.ResearchPotatank01();

                    break;

                case "Potatank02":

                    GameController.holdResearch.ResearchPotatank02();

                    break;

                case "PlanetMasher201":

                    GameController.holdResearch.ResearchPlanetMasher201();

                    break;

                case "PlanetMasher202":

                    GameController.holdResearch.ResearchPlanetMasher202();

                    break;

                case "TallTater01":

                    GameController.holdResearch.ResearchTallTater01();

                    break;

                case "TallTater02":

                    GameController.holdResearch.ResearchTallTater02();

                    break;

                //planet2
                case "ReturnToEarthAgain":

                    GameController.holdResearch.ResearchReturnToEarthAgain();

                    break;

                case "LaunchToOrbit":

                    GameController.holdResearch.ResearchLaunchToOrbit();

                    break;

                case "PlanetScanner":

                    GameController.holdResearch.ResearchPlanetScanner();

                    break;

                case "JumpToPlanetTwo":

                    GameController.holdResearch.ResearchJumpToPlanetTwo();

                    break;

                case "ScanPlanetTwo":

                    GameController.holdResearch.ResearchScanPlanetTwo();

                    break;

                case "JumpToPlanetThree":

                    GameController.holdResearch.ResearchJumpToPlanetThree();

                    break;

                case "ScanPlanetThree":

                    GameController.holdResearch.ResearchScanPlanetThree();

                    break;

                case "JumpToPlanetFour":

                    GameController.holdResearch.ResearchJumpToPlanetFour();

                    break;

                case "ScanPlanetFour":

                    GameController.holdResearch.ResearchScanPlanetFour();

                    break;

                case "EnterPlanetFour":

                    GameController.holdResearch.ResearchEnterPlanetFour();

                    break;

                case "ScanPlanetFourAgain":

                    GameController.holdResearch.ResearchScanPlanetFourAgain();

                    break;

                case "EscapePlanetFour":

                    GameController.holdResearch.ResearchEscapePlanetFour();

                    break;

                case "RealityJumper":

                    GameController.holdResearch.ResearchRealityJumper();

                    break;
            }
        }

        // Same three flags as in the pre-Earth version.
        HoldResearch.probetatoFoilResearched = data.probetatoFoilResearched;
        HoldResearch.returnToEarthResearched = data.returnToEarthResearched;
        HoldResearch.systemPeekerResearched = data.systemPeekerResearched;


    }



    /// <summary>
    /// Restores the message log, lets WordOutputter rebuild it, then restores the pending queue.
    /// When the queue is not empty its manager coroutine is started again.
    /// </summary>
    private void LoadWordOutputter(DataThings data)
    {

        // The six lists are shared with data and must be in place before LoadWordOuputter rebuilds
        // the visible log.
        WordOutputter.messageTextList = data.messageTextList;
        WordOutputter.messageTypeList = data.messageTypeList;
        WordOutputter.messageSeenList = data.messageSeenList;
        WordOutputter.messageHeightList = data.messageHeightList;
        WordOutputter.messageAddedList = data.messageAddedList;
        WordOutputter.messagePseudoList = data.messagePseudoList;

        // Called before the queue lists are assigned.
        GameController.wordOutputter.LoadWordOuputter();

        //Add in queue
        WordOutputter.queuedMessages = data.queuedMessages;
        WordOutputter.queuedPadding = data.queuedPadding;
        WordOutputter.queuedType = data.queuedType;


        // With nothing queued, no coroutine is started.
        if (WordOutputter.queuedMessages.Count > 0)
        {
            // The IEnumerator is kept on wordOutputter and started on that component, so the
            // coroutine belongs to it and can be stopped through the stored reference.
            GameController.wordOutputter.manageMessageQueueCoroutine = GameController.wordOutputter.ManageMessageQueue();

            GameController.wordOutputter.StartCoroutine(GameController.wordOutputter.manageMessageQueueCoroutine);
            // The flag is set together with the start of the coroutine.
            GameController.wordOutputter.MessagesBeingManaged = true;
        }

    }


    /// <summary>
    /// Restores the sun's mass, size and black-hole state, rebuilds sunMassMultiplier from item
    /// counts and, when the booster is active before Earth, brings back the planet's path, the
    /// progress display and the laser pool. Load runs it after the items so the counts are there.
    /// </summary>
    private void LoadSunMassProgress(DataThings data)
    {
        HoldResearch.boosterActivated = data.boosterActivated;

        if(PhysicsController.reEarth == false && HoldResearch.boosterActivated == true)
        {
            // The Earth system-view trail is turned on only in the pre-Earth phase with the
            // booster active.
            PhysicsController.planetOneSV.gameObject.GetComponent<TrailRenderer>().enabled = true;
        }

        // Takes the scene's original sun mass and x scale as start values before the saved values
        // replace them, as SetupNewGame does.
        PotatoProjectiles.startSunMass = PhysicsController.sol.rb.mass;
        PotatoProjectiles.startSunDiameter = PhysicsController.sol.gameObject.transform.localScale.x;

        PhysicsController.sol.rb.mass = data.solMass;
        // The sun is given a uniform scale from its saved diameter; the save keeps only the x
        // scale.
        PhysicsController.sol.gameObject.transform.localScale = new Vector3(data.solDiameter, data.solDiameter, data.solDiameter);

        PotatoProjectiles.massReached = data.massReached;

        PhysicsController.approachEventHorizon = data.approachEventHorizon;
        PhysicsController.horizonReached = data.horizonReached;


        // A sun that reached its target mass before Earth has its first child's material turned
        // black. CreateBlackHoleParticle is scheduled one second later through Invoke.
        if(PotatoProjectiles.massReached == true && PhysicsController.reEarth == false)
        {
            MeshRenderer inplodeRend = PhysicsController.sol.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>();
            inplodeRend.material.color = Color.black;

            //get the particle running
            GameController.potatoProjectiles.Invoke("CreateBlackHoleParticle", 1f);
        }

        //convert individual counts to the integer of sunMassMultiplier
        int individualItemCount = 0;
        // Adds the counts of every item except the two named weapon items. Component.name returns
        // the GameObject's name, so these are the object names, not the titles.
        foreach (Transform child in HoldResources.thingMakerList)
        {
            ItemData itemData = child.GetComponent<ItemData>();
            if (itemData.name != "ItemSpudGun" && itemData.name != "ItemPotatoLauncher")
            {
                individualItemCount += itemData.count;
            }
        }

        // Six per counted item: item counts of 3 and 4 give (3 + 4) × 6 = 42.
        PotatoProjectiles.sunMassMultiplier = individualItemCount * 6;

        // Only in the pre-Earth phase with the booster active: the planet leaves the physics list
        // and goes back to its saved radius and world position.
        if(HoldResearch.boosterActivated == true && PhysicsController.reEarth == false)
        {
            int planetOneSVKey = 0;
            // Starts at 0, and the scan keeps the index of the last match.
            int removeKey = 0;

            foreach (PhysicsObject physObjThing in PhysicsController.physObjects)
            {
                if (physObjThing == PhysicsController.planetOneSV)
                {
                    removeKey = planetOneSVKey;
                }

                planetOneSVKey += 1;
            }

            PhysicsController.physObjects.RemoveAt(removeKey);

            PhysicsController.planetOneRad = data.planetOneRad;
            PhysicsController.planetOneSV.gameObject.transform.position = new Vector3(data.planetOnePosX, data.planetOnePosY, data.planetOnePosZ);

            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(true);
            GameController.potatoProjectiles.sunMassProgress.minValue = 0f;
            // The slider runs from 0 to targetSunMass and shows the current sun mass.
            GameController.potatoProjectiles.sunMassProgress.maxValue = GameController.potatoProjectiles.targetSunMass;
            GameController.potatoProjectiles.sunMassProgress.value = PhysicsController.sol.rb.mass;

            GameController.potatoProjectiles.sunMassDataText.gameObject.SetActive(true);
            // Shown as a percentage: a mass of 50 against a target of 200 shows "25%".
            GameController.potatoProjectiles.sunMassDataText.text = ((PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass) * 100) + "%";


            foreach (Transform child in HoldResources.thingMakerList)
            {
                ItemData itemData = child.gameObject.GetComponent<ItemData>();

                // Items whose title is "Spud Gun" or "Potato Launcher" have their conditions
                // marked as met.
                switch (itemData.title)
                {
                    case "Spud Gun":
                    case "Potato Launcher":

                        itemData.conditionsMet = true;

                        break;
                }
            }

            // The same two items are also looked up by object name and marked met again.
            ItemData itemSpudgun = HoldResources.thingMakerList.Find("ItemSpudGun").GetComponent<ItemData>();
            ItemData itemPotatoLauncher = HoldResources.thingMakerList.Find("ItemPotatoLauncher").GetComponent<ItemData>();

            if (itemSpudgun != null)
            {
                itemSpudgun.conditionsMet = true;
            }
            if (itemPotatoLauncher != null)
            {
                itemPotatoLauncher.conditionsMet = true;
            }


            //must create laser pool once booster svSV etc all established!
            GameObject laserpoolGO = Instantiate(
            GameController.potatoProjectiles.laserPoolPrefab,
            GameController.planetViewTransform);
            // The pool is parented under the planet view, its transform is stored on
            // PotatoProjectiles, and CreateLaserPool fills it after the booster and planet state
            // above are in place.
            GameController.potatoProjectiles.laserPool = laserpoolGO.transform;

            GameController.potatoProjectiles.CreateLaserPool();
        }

        // The "sol" display is refreshed in every case, with the mass restored above.
        GameController.localise.UpdateData("sol");
    }



    /// <summary>
    /// Copies ship-level and global state into data. It is the mirror of LoadShipThings, which
    /// reads almost every field written here.
    /// </summary>
    private void SaveShipThings(DataThings data)
    {
        data.saveEnabled = GameController.saveEnabled;

        data.midAction = GameController.midAction;

		//global
		data.language = Localise.language;
		data.languageInt = Localise.languageInt;

        // Flags are copied with the same names LoadShipThings reads back.
        data.beenIdleOnce = GameController.beenIdleOnce;

        data.firstMessageSent = GameController.bootUpControl.firstMessageSent;

        //HoldResources
        data.power = HoldResources.power;

        data.kinetigenPower = HoldResources.kinetigenPower;

        data.idlePowerCap = HoldResources.idlePowerCap;

        // Stored with any fraction; LoadShipThings rounds it down when it loads.
        data.solarPowerGained = HoldResources.solarPowerGained;

        data.lightMultiplier = HoldResources.lightMultiplier;


        //SpaceTime space/time saving
        GameController.gameController.RecordTime();

        // Read after a second RecordTime call, so timeClose is as close as possible to the moment
        // the file is written.
        data.timeClose = GameController.timeClose;

        data.initDate = SpaceTime.initDate;
        data.realDate = SpaceTime.realDate;

        data.initYear = SpaceTime.initYear;
        data.realYear = SpaceTime.realYear;

        data.prevAngle = SpaceTime.prevAngle;
        data.prevInitYear = SpaceTime.prevInitYear;
        data.prevRealYear = SpaceTime.prevRealYear;


        // The displayed ship name text is saved. On load it goes into locReference.shipName,
        // reshaped when the language is Arabic.
        data.shipName = GameController.gameController.shipNameSpan.text;

        data.shipStatus = GameController.shipStatus;

        data.orbitingMass = GameController.orbitingMass;

        // Atmosphere and ruins values are saved in both phases, but read back only on pre-Earth
        // loads.
        data.dataAtmosphere = HoldResearch.atmosphereData;


        //ruins
        data.ruinsRevealed = HoldResearch.ruinsRevealed;
        data.ruinsAnalysed = HoldResearch.ruinsAnalysed;
        data.ruinsData = HoldResearch.ruinsData;

        // The landed-probe holder's local rotation is stored as four separate floats.
        data.planetOneRotationX = GameController.landedProbeHold.localRotation.x;
        data.planetOneRotationY = GameController.landedProbeHold.localRotation.y;
        data.planetOneRotationZ = GameController.landedProbeHold.localRotation.z;
        data.planetOneRotationW = GameController.landedProbeHold.localRotation.w;


        // The phase flag. On load it controls nearly every branch.
        data.reEarth = PhysicsController.reEarth;


        data.storySaid = PlanetLookerToggle.storySaid;

        data.endingOnePlayed = GameController.endingOnePlayed;

		//Sound option levels
        data.masterVolume = GameController.soundController.masterVolume;
        // Volumes and on/off switches are saved separately so each can be restored on its own.
        data.ostVolume = GameController.soundController.ostVolume;
        data.uiVolume = GameController.soundController.uiVolume;

        data.masterOn = GameController.soundController.masterOn;
        data.ostOn = GameController.soundController.ostOn;
        data.uiOn = GameController.soundController.uiOn;

        data.powerUnitStr = Localise.powerUnitStr;

        data.messageToPlayPrev = GameController.messageToPlayPrev;
        data.messageToPlayPrev2 = GameController.messageToPlayPrev2;
        
        data.forceFieldHits = ForceField.forceFieldHits;

        // The planet name chooses the branch in SaveCurrentPlanet and in both planet loaders.
        data.currentPlanet = GameController.currentPlanet;

        data.hittersEnabled = PlanetPuzzles.hittersEnabled;



        data.kinetigenInt = BootUpControl.kinetigenInt;
        data.bootUpStarted = BootUpControl.bootUpStarted;

        data.informerWordoutputter = GameController.informerControl.informerWordoutputter;
        data.informerThingmaker = GameController.informerControl.informerThingmaker;
        data.informerIdealister = GameController.informerControl.informerIdealister;

        data.noMusic = SoundController.noMusic;

        // Key name and label are saved as a pair.
        data.kinetigenKey = GameController.kinetigen.kinetigenKey;
        data.currentKey = GameController.options.currentKey.text;
    }

    /// <summary>
    /// Saves the puzzle progress of the current planet: the hit counters, the puzzle rotation where
    /// the loader uses it, the shaft states in the order the loader reads them, and Earth's halves
    /// or Neptune's moons where present. Save calls it only in the reEarth phase.
    /// </summary>
    private void SaveCurrentPlanet(DataThings data)
    {
        data.targetsToHit = GameController.planetPuzzles.targetsToHit;
        data.targetsHit = GameController.planetPuzzles.targetsHit;
        data.totalHits = GameController.planetPuzzles.totalHits;


        switch (GameController.currentPlanet)
        {
            // Earth: puzzle rotation, six shafts and, at exactly 6 hits, both halves.
            case "planetOne":

                //Still save the puzzle rotation which are lightshaft positions
                data.puzzleRotX = GameController.gameController.planetOnePuzzle.transform.rotation.x;
                data.puzzleRotY = GameController.gameController.planetOnePuzzle.transform.rotation.y;
                data.puzzleRotZ = GameController.gameController.planetOnePuzzle.transform.rotation.z;
                data.puzzleRotW = GameController.gameController.planetOnePuzzle.transform.rotation.w;

                //Lightshafts
                data.lsActive = new bool[] { GameController.planetPuzzles.earthLightShaft1.activeSelf, GameController.planetPuzzles.earthLightShaft2.activeSelf, GameController.planetPuzzles.earthLightShaft3.activeSelf, GameController.planetPuzzles.earthLightShaft4.activeSelf, GameController.planetPuzzles.earthLightShaft5.activeSelf, GameController.planetPuzzles.earthLightShaft6.activeSelf };
                // The hit flags are taken from each shaft's PlanetTarget in the same order as
                // lsActive.
                data.lsHit = new bool[] { GameController.planetPuzzles.earthLightShaft1.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.earthLightShaft2.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.earthLightShaft3.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.earthLightShaft4.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.earthLightShaft5.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.earthLightShaft6.GetComponent<PlanetTarget>().targetHit };


                //Puzzle halves
                if (GameController.planetPuzzles.totalHits == 6)
                {

                    // Rotations are stored as world rotations and positions as local ones,
                    // matching how LoadCurrentPlanet applies them after reparenting the halves.
                    data.pOneTopRotX = GameController.planetPuzzles.earthTop.transform.rotation.x;
                    data.pOneTopRotY = GameController.planetPuzzles.earthTop.transform.rotation.y;
                    data.pOneTopRotZ = GameController.planetPuzzles.earthTop.transform.rotation.z;
                    data.pOneTopRotW = GameController.planetPuzzles.earthTop.transform.rotation.w;

                    data.pOneBotRotX = GameController.planetPuzzles.earthBottom.transform.rotation.x;
                    data.pOneBotRotY = GameController.planetPuzzles.earthBottom.transform.rotation.y;
                    data.pOneBotRotZ = GameController.planetPuzzles.earthBottom.transform.rotation.z;
                    data.pOneBotRotW = GameController.planetPuzzles.earthBottom.transform.rotation.w;


                    data.pOneTopPosX = GameController.planetPuzzles.earthTop.transform.localPosition.x;
                    data.pOneTopPosY = GameController.planetPuzzles.earthTop.transform.localPosition.y;
                    data.pOneTopPosZ = GameController.planetPuzzles.earthTop.transform.localPosition.z;

                    data.pOneBotPosX = GameController.planetPuzzles.earthBottom.transform.localPosition.x;
                    data.pOneBotPosY = GameController.planetPuzzles.earthBottom.transform.localPosition.y;
                    data.pOneBotPosZ = GameController.planetPuzzles.earthBottom.transform.localPosition.z;



                    // earthTop and earthBottom expose velocity, so their current speed is stored
                    // and restored too.
                    data.pOneTopVelX = GameController.planetPuzzles.earthTop.velocity.x;
                    data.pOneTopVelY = GameController.planetPuzzles.earthTop.velocity.y;
                    data.pOneTopVelZ = GameController.planetPuzzles.earthTop.velocity.z;

                    data.pOneBotVelX = GameController.planetPuzzles.earthBottom.velocity.x;
                    data.pOneBotVelY = GameController.planetPuzzles.earthBottom.velocity.y;
                    data.pOneBotVelZ = GameController.planetPuzzles.earthBottom.velocity.z;
                }


                break;

            // Mars: rotation and six shafts. The segment states are rebuilt from totalHits, so no
            // segment data is stored.
            case "planetTwo":

                //Still save the puzzle rotation which are lightshaft positions
                data.puzzleRotX = GameController.gameController.planetTwoPuzzle.transform.rotation.x;
                data.puzzleRotY = GameController.gameController.planetTwoPuzzle.transform.rotation.y;
                data.puzzleRotZ = GameController.gameController.planetTwoPuzzle.transform.rotation.z;
                data.puzzleRotW = GameController.gameController.planetTwoPuzzle.transform.rotation.w;

                //Lightshafts
                data.lsActive = new bool[] { GameController.planetPuzzles.planetTwoLightShaft1.activeSelf, GameController.planetPuzzles.planetTwoLightShaft2.activeSelf, GameController.planetPuzzles.planetTwoLightShaft3.activeSelf, GameController.planetPuzzles.planetTwoLightShaft4.activeSelf, GameController.planetPuzzles.planetTwoLightShaft5.activeSelf, GameController.planetPuzzles.planetTwoLightShaft6.activeSelf};
                data.lsHit = new bool[] { GameController.planetPuzzles.planetTwoLightShaft1.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.planetTwoLightShaft2.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.planetTwoLightShaft3.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.planetTwoLightShaft4.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.planetTwoLightShaft5.GetComponent<PlanetTarget>().targetHit, GameController.planetPuzzles.planetTwoLightShaft6.GetComponent<PlanetTarget>().targetHit };

                break;

            // Neptune: the moons are read from OpenMoonHold once "JumpToPlanetFour" is revealed,
            // and from the orbiting holder before that, the same switch LoadCurrentPlanet uses.
            case "planetThree":

                //Still save the puzzle rotation which are lightshaft positions
                data.puzzleRotX = GameController.gameController.planetThreePuzzle.transform.rotation.x;
                data.puzzleRotY = GameController.gameController.planetThreePuzzle.transform.rotation.y;
                data.puzzleRotZ = GameController.gameController.planetThreePuzzle.transform.rotation.z;
                data.puzzleRotW = GameController.gameController.planetThreePuzzle.transform.rotation.w;


                //Lightshafts
                GameObject[] lightShaftObjs = new GameObject[] { GameController.planetPuzzles.planetThreeLightShaft1, null, null, null, null, null, null, null, null, null, null, null, null };

                bool releasedMoons = false;


                foreach (string researched in data.researchRevealed)
                {
                    if (researched == "JumpToPlanetFour")
                    {
                        releasedMoons = true;
                        break;
                    }
                }

                Transform resultHolder;
                if (releasedMoons == true)
                {
                    resultHolder = GameController.gameController.planetThreePuzzle.transform.Find("OpenMoonHold");
                }
                else
                {
                    resultHolder = GameController.gameController.planetThreeOrbitingProbeHold;
                }


                // Fills slots 1 to 12 in hierarchy order, as the loader does, so both sides give
                // each moon the same index.
                int mainCounter = 1;
                foreach (Transform child in resultHolder)
                {
                    PhysicsObject cPO = child.gameObject.GetComponent<PhysicsObject>();

                    if (cPO.type == "moonsmall" || cPO.type == "moonmedium" || cPO.type == "moonlarge")
                    {
                        lightShaftObjs[mainCounter] = child.transform.GetChild(0).gameObject;
                        mainCounter += 1;
                    }
                }

                // All 13 slots are read, so the holder must give 12 moon shafts.
                data.lsActive = new bool[] { lightShaftObjs[0].activeSelf, lightShaftObjs[1].activeSelf, lightShaftObjs[2].activeSelf, lightShaftObjs[3].activeSelf, lightShaftObjs[4].activeSelf, lightShaftObjs[5].activeSelf, lightShaftObjs[6].activeSelf, lightShaftObjs[7].activeSelf, lightShaftObjs[8].activeSelf, lightShaftObjs[9].activeSelf, lightShaftObjs[10].activeSelf, lightShaftObjs[11].activeSelf, lightShaftObjs[12].activeSelf };
                data.lsHit = new bool[] { lightShaftObjs[0].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[1].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[2].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[3].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[4].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[5].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[6].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[7].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[8].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[9].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[10].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[11].GetComponent<PlanetTarget>().targetHit, lightShaftObjs[12].GetComponent<PlanetTarget>().targetHit };


                //Moons
                data.neptuneMoonsPosX = new float[12];
                data.neptuneMoonsPosY = new float[12];
                data.neptuneMoonsPosZ = new float[12];

                data.neptuneMoonsVelX = new float[12];
                data.neptuneMoonsVelY = new float[12];
                data.neptuneMoonsVelZ = new float[12];


                int counter = 0;
                // A second pass over the same holder, this time storing each moon's local position
                // and Rigidbody velocity.
                foreach (Transform child in resultHolder)
                {
                    PhysicsObject cPO = child.gameObject.GetComponent<PhysicsObject>();

                    if (cPO.type == "moonsmall" || cPO.type == "moonmedium" || cPO.type == "moonlarge")
                    {
                        data.neptuneMoonsPosX[counter] = child.localPosition.x;
                        data.neptuneMoonsPosY[counter] = child.localPosition.y;
                        data.neptuneMoonsPosZ[counter] = child.localPosition.z;

                        data.neptuneMoonsVelX[counter] = cPO.rb.velocity.x;
                        data.neptuneMoonsVelY[counter] = cPO.rb.velocity.y;
                        data.neptuneMoonsVelZ[counter] = cPO.rb.velocity.z;

                        counter += 1;
                    }
                }


                break;


            // Saturn: the two research flags and nine shafts. No puzzle rotation is stored, and
            // the planetFour load branch reads none.
            case "planetFour":

                data.enterSaturnResearched = HoldResearch.enterSaturnResearched;
                data.planetFourOrbitingFire = HoldResearch.planetFourOrbitingFire;


                //Lightshafts
                GameObject[] saturnShaftObjs = new GameObject[] { GameController.planetPuzzles.planetFourLightShaft1, GameController.planetPuzzles.planetFourLightShaft2, GameController.planetPuzzles.planetFourOrbLightShafts[0], GameController.planetPuzzles.planetFourOrbLightShafts[1], GameController.planetPuzzles.planetFourOrbLightShafts[2], GameController.planetPuzzles.planetFourOrbLightShafts[3], GameController.planetPuzzles.planetFourOrbLightShafts[4], GameController.planetPuzzles.planetFourOrbLightShafts[5], GameController.planetPuzzles.planetFourOrbLightShafts[6] };
                data.lsActive = new bool[] { saturnShaftObjs[0].activeSelf, saturnShaftObjs[1].activeSelf, saturnShaftObjs[2].activeSelf, saturnShaftObjs[3].activeSelf, saturnShaftObjs[4].activeSelf, saturnShaftObjs[5].activeSelf, saturnShaftObjs[6].activeSelf, saturnShaftObjs[7].activeSelf, saturnShaftObjs[8].activeSelf};

                data.lsHit = new bool[] { saturnShaftObjs[0].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[1].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[2].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[3].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[4].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[5].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[6].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[7].GetComponent<PlanetTarget>().targetHit, saturnShaftObjs[8].GetComponent<PlanetTarget>().targetHit};


                break;
        }

    }

    /// <summary>
    /// Stores every item's values in the order of thingMakerList's children. The loaders read them
    /// back by the same index, with index 0 going to the solar item they recreate.
    /// </summary>
    private void SaveItems(DataThings data)
    {
        // New lists are made each save, so these lists hold only the items present now.
        data.itemCounts = new List<int>();
        data.itemCosts = new List<float>();
        data.itemRevealed = new List<bool>();

        data.itemMultiplier = new List<int>();

        // Each child adds one entry to every list, so all the lists stay the same length and in
        // step.
        foreach (Transform child in HoldResources.thingMakerList)
        {
            ItemData itemData = child.GetComponent<ItemData>();

            data.itemCounts.Add(itemData.count);
            data.itemCosts.Add(itemData.cost);
            data.itemRevealed.Add(itemData.revealed);
            // Conditions are added to data.itemConditions alongside the other values.
            data.itemConditions.Add(itemData.conditionsMet);

            data.itemMultiplier.Add(itemData.multiplier);
        }

        // Free-falling probetato count, saved as is.
        data.freefallProbetatoes = HoldResources.freefallProbetatoes;
    }

    /// <summary>
    /// Stores one entry per active object tagged "physObj". Every list receives one value per
    /// object, so they stay parallel for LoadPhysicsObjects; physObjOrbitCorrected is the exception
    /// and only gets entries for the three weapon types.
    /// </summary>
    private void SavePhysicsObjects(DataThings data)
    {
        // New lists each save, so an object that no longer exists leaves no old entry behind.
        data.physObjType = new List<string>();
        data.physObjPosX = new List<float>();
        data.physObjPosY = new List<float>();
        data.physObjPosZ = new List<float>();

        data.physObjRotationX = new List<float>();
        data.physObjRotationY = new List<float>();
        data.physObjRotationZ = new List<float>();
        data.physObjRotationW = new List<float>();

        data.physObjScaleZ = new List<float>();

        data.physObjVelX = new List<float>();
        data.physObjVelY = new List<float>();
        data.physObjVelZ = new List<float>();

        data.physObjLanded = new List<bool>();

        data.physObjParentType = new List<string>();
        data.physObjParentName = new List<string>();

        data.physObjPuzzlePart = new List<string>();


        // FindGameObjectsWithTag returns only active objects, so anything inactive at save time is
        // not stored.
        GameObject[] physObjGOs = GameObject.FindGameObjectsWithTag("physObj");
        foreach (GameObject physObjGO in physObjGOs)
        {
            PhysicsObject physO = physObjGO.GetComponent<PhysicsObject>();

            data.physObjType.Add(physO.type);


            // The position is local to the object's current parent. The loader applies it after
            // choosing the same parent again.
            data.physObjPosX.Add(physO.gameObject.transform.localPosition.x);
            data.physObjPosY.Add(physO.gameObject.transform.localPosition.y);
            data.physObjPosZ.Add(physO.gameObject.transform.localPosition.z);

            data.physObjRotationX.Add(physO.gameObject.transform.localRotation.x);
            data.physObjRotationY.Add(physO.gameObject.transform.localRotation.y);
            data.physObjRotationZ.Add(physO.gameObject.transform.localRotation.z);
            data.physObjRotationW.Add(physO.gameObject.transform.localRotation.w);

            // Only the z scale is stored, for tater towers and tall potatoes.
            data.physObjScaleZ.Add(physO.gameObject.transform.localScale.z);

            // The Rigidbody velocity is stored. The loader writes it into both rb.velocity and
            // pseudoVelocity.
            data.physObjVelX.Add(physO.rb.velocity.x);
            data.physObjVelY.Add(physO.rb.velocity.y);
            data.physObjVelZ.Add(physO.rb.velocity.z);

            data.physObjLanded.Add(physO.landed);

            // The grandparent's name is stored, or the text "null" when there is none. For an
            // object under a moon's second child the grandparent is the moon, which is the name
            // the loader matches.
            if (physO.gameObject.transform.parent.parent == null)
            {
                data.physObjParentName.Add("null");
            }
            else
            {
                data.physObjParentName.Add(physO.gameObject.transform.parent.parent.gameObject.name);
            }

            Transform parentTrans = physO.gameObject.transform.parent.parent;
            PhysicsObject parentPhysObj = null;

            // The grandparent's PhysicsObject type is stored when it has one, otherwise "null".
            // The loader compares it with the three moon types.
            if (parentTrans != null)
            {
                parentPhysObj = physO.gameObject.transform.parent.parent.gameObject.GetComponent<PhysicsObject>();
            }


            if (parentPhysObj == null)
            {
                data.physObjParentType.Add("null");
            }
            else
            {
                data.physObjParentType.Add(parentPhysObj.type);
            }

            // The only types that add to physObjOrbitCorrected, which is why the loader reads that
            // list with its own weapon counter.
            if (physO.type == "spudgun" || physO.type == "potatolauncher" || physO.type == "spudalite")
            {

                data.physObjOrbitCorrected.Add(physO.orbitCorrected);

            }


            // The direct parent's OtherPlanet identifier names the puzzle segment the object sits
            // on. A single space means none, and the loader's switches treat that as no part.
            OtherPlanet parentOtherPlanet = physO.gameObject.transform.parent.gameObject.GetComponent<OtherPlanet>();
            if (parentOtherPlanet != null)
            {
                data.physObjPuzzlePart.Add(parentOtherPlanet.puzzlePartIdentifier);
            }
            else
            {
                data.physObjPuzzlePart.Add(" ");
            }
        }

    }


    /// <summary>
    /// Saves completed research as it stands, and rebuilds the revealed list from the idea list's
    /// children so it matches what is shown.
    /// </summary>
    private void SaveResearch(DataThings data)
    {

        // Shared by reference, not copied.
        data.researchComplete = GameController.holdResearch.researchComplete;

        // HoldResearch gets a new list holding the current idea names in panel order; data then
        // refers to that same list.
        GameController.holdResearch.researchRevealed = new List<string>();
        foreach (Transform child in HoldResearch.ideaList)
        {
            GameController.holdResearch.researchRevealed.Add(child.gameObject.name);
        }

        data.researchRevealed = GameController.holdResearch.researchRevealed;

        // Three research flags, saved next to the lists.
        data.probetatoFoilResearched = HoldResearch.probetatoFoilResearched;
        data.returnToEarthResearched = HoldResearch.returnToEarthResearched;
        data.systemPeekerResearched = HoldResearch.systemPeekerResearched;

    }


    /// <summary>
    /// Saves the message log and the pending queue by reference. The lists are written to disk at
    /// the end of Save.
    /// </summary>
    private void SaveWordOutputter(DataThings data)
    {

        data.messageTextList = WordOutputter.messageTextList;
        data.messageTypeList = WordOutputter.messageTypeList;
        data.messageSeenList = WordOutputter.messageSeenList;
        data.messageHeightList = WordOutputter.messageHeightList;
        data.messageAddedList = WordOutputter.messageAddedList;
        data.messagePseudoList = WordOutputter.messagePseudoList;

        //Save Queue
        data.queuedMessages = WordOutputter.queuedMessages;
        data.queuedPadding = WordOutputter.queuedPadding;
        data.queuedType = WordOutputter.queuedType;

    }

    /// <summary>
    /// Saves booster and sun state. The planet's radius and world position are stored only while
    /// the booster is active; LoadSunMassProgress reads them only when the booster is active and
    /// the game is still before Earth.
    /// </summary>
    private void SaveSunMassProgress(DataThings data)
    {
        data.boosterActivated = HoldResearch.boosterActivated;
        if(HoldResearch.boosterActivated == true)
        {
            data.planetOneRad = PhysicsController.planetOneRad;
            data.planetOnePosX = PhysicsController.planetOneSV.gameObject.transform.position.x;
            data.planetOnePosY = PhysicsController.planetOneSV.gameObject.transform.position.y;
            data.planetOnePosZ = PhysicsController.planetOneSV.gameObject.transform.position.z;
        }

        // The sun's mass and x scale are always saved, so a grown sun keeps its size.
        data.solMass = PhysicsController.sol.rb.mass;
        data.solDiameter = PhysicsController.sol.gameObject.transform.localScale.x;

        data.massReached = PotatoProjectiles.massReached;

        // Event-horizon flags are saved in both phases.
        data.approachEventHorizon = PhysicsController.approachEventHorizon;
        data.horizonReached = PhysicsController.horizonReached;
    }
}
