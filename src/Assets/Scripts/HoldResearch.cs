/*
 * Tracks the research list and applies the effect of each finished research item. Every 0.3 s it
 * recolours the entries under ideaList by whether current power covers their cost. Each Research*
 * method writes upgraded values into shared static state, such as kinetigen power, the battery cap
 * or an item's multiplier, and then usually reveals the next entry by cloning the research prefab
 * under ideaList with the matching component. Before spawning, most reveals compare names against
 * researchRevealed and researchComplete. Story steps (ruins analysis, orbit launch, planet jumps,
 * entering and leaving planet four, the reality jumper) run as per-frame coroutines that poll a
 * distance or timer and latch a bool so their payload fires once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class HoldResearch : MonoBehaviour {
    /// <summary>
    /// Parent transform whose children are the visible research entries. CheckResearchAffordable
    /// walks its children and RevealIdea matches against their names. Nothing in this class assigns
    /// it, so it must be set before Start's repeating check first fires 0.3 s in; a foreach over a
    /// null Transform throws.
    /// </summary>
    public static Transform ideaList = null;

    /// <summary>
    /// Count compared against 3 by CheckAtmosphereData. It is static, so whatever increments it
    /// elsewhere shares this single value.
    /// </summary>
    public static int atmosphereData;
	/// <summary>
	/// Amount of ruins data needed to finish the analysis. It becomes the inhabitants slider's
	/// maxValue and is the stop condition of AnalyseRuins. Because it is public, an inspector value
	/// overrides the 1,000,000 default.
	/// </summary>
	public float ruinsDataRequired = 1000000f;
    /// <summary>
    /// Running total filled by AnalyseRuins at the returned power rate times frame time. It is
    /// static, so a value restored before RevealRuins runs shows as existing progress on the
    /// slider.
    /// </summary>
    public static float ruinsData;
    /// <summary>
    /// Set by RevealRuins; neither flag is read in this class.
    /// </summary>
    public static bool ruinsRevealed;
    public static bool ruinsAnalysed;
    /// <summary>
    /// Handle to the running AnalyseRuins coroutine, kept so it can be referred to after it is
    /// started.
    /// </summary>
    private IEnumerator ruinsCoroutine;
    public Text orbitingDataText;
    public Slider atmosphereProgress;
    public Text atmosphereDataText;
    public Slider inhabitantsProgress;
    public Text inhabitantsDataText;

    /// <summary>
    /// Names of entries added through RevealIdea. Only RevealIdea appends to this list in this
    /// class; the hand-written reveal blocks below read it but never add to it.
    /// </summary>
    public List<string> researchRevealed = new List<string>();
    /// <summary>
    /// Names of finished research. It is only read here: both RevealIdea and the hand-written
    /// reveal blocks skip an entry whose name appears in it.
    /// </summary>
    public List<string> researchComplete = new List<string>();
    public static bool boosterActivated;
    /// <summary>
    /// Flags raised by the matching Research* methods below. Being static, other code reads them
    /// through the type without needing this component.
    /// </summary>
    public static bool probetatoFoilResearched;
    public static bool systemPeekerResearched;
    public static bool returnToEarthResearched;
    public static bool enterSaturnResearched;
    /// <summary>
    /// Length in seconds of the zoom-out in PlanetSkipAnimation. It equals the 1 s Invoke delay in
    /// each ResearchJumpTo* method, so the planet swap lands when the zoom ends and the white flash
    /// is triggered.
    /// </summary>
    float planetSkipD = 1f;

    /// <summary>
    /// Latch that ends EnteringPlanetFour once the hopper first comes within 100 units of its
    /// gravity source.
    /// </summary>
    bool planetFourEntered;
    /// <summary>
    /// Static latch that ends PlanetFourOrbitCorrection after the orbit burn at 13 units.
    /// </summary>
    public static bool planetFourOrbitingFire;
    /// <summary>
    /// Latch that ends LeavingPlanetFour once the hopper is more than 110 units out.
    /// </summary>
    bool planetFourExited;
    /// <summary>
    /// Latch that ends OrbitingFire. It is set in the same frame as the one-off orbit payload, so
    /// that payload cannot repeat.
    /// </summary>
    bool hopperInPosition;
    IEnumerator hopperPositionCheckCoroutine;
    /// <summary>
    /// Planet-view camera. Its parent is the rig that gets reparented and moved, and the parent's
    /// child at index 1 is treated as a shadow camera whose orthographic size is kept equal to this
    /// one's.
    /// </summary>
    public Camera pvCam;
    /// <summary>
    /// Set when the hopper starts escaping planet four; it is not read inside this class.
    /// </summary>
    public bool exitingPlanetFour;
    float prevOstVol;
    /// <summary>
    /// Elapsed time of PlanetSkipAnimation. Each jump method resets it to 0 before starting the
    /// coroutine, or the zoom would end at once on the second jump.
    /// </summary>
    float planetSkipT;
    /// <summary>
    /// Elapsed time of SaturnCameraMove1. On the first move it starts from its default of 0;
    /// ResearchEscapePlanetFour resets it before the second move.
    /// </summary>
    float sCamMoveT;
    /// <summary>
    /// Duration in seconds of each SaturnCameraMove1 glide.
    /// </summary>
    float sCamMoveDuration = 3f;
    /// <summary>
    /// Rig local position captured just before SaturnCameraMove1 starts. The easing runs from these
    /// values to zero, so they must be set before the coroutine begins.
    /// </summary>
    float sCamStartX;
    float sCamStartY;
    float sCamStartZ;
    /// <summary>
    /// Guard so the approach camera glide in PlanetFourOrbitCorrection starts once, even though the
    /// hopper stays inside 22 units for many frames.
    /// </summary>
    bool sCamMoveStarted;
    /// <summary>
    /// State for AddRealityJumper: the placed latch ends it, the stage runs 0 to 2, T is the time
    /// elapsed in the current stage, and D is each stage's 1 s length.
    /// </summary>
    bool realityJumperPlaced;
    int realityJumperStage;
    float realityJumperT;
    float realityJumperD = 1f;

    /// <summary>
    /// The repeating call goes by method name, with the first call after 0.3 s and then every 0.3
    /// s. Renaming CheckResearchAffordable silently stops the recolouring.
    /// </summary>
    void Start() {
        InvokeRepeating("CheckResearchAffordable", 0.3f, 0.3f);
    }

    /// <summary>
    /// Colours each entry's cost text and the Image on the first child of its buy button green when
    /// power covers the cost, and yellow otherwise. For example, with power 120 an entry costing
    /// 100 turns green and one costing 150 turns yellow. The long description is refreshed on every
    /// tick in both branches, so it keeps up with changing power.
    /// </summary>
    public void CheckResearchAffordable() {
        foreach (Transform rec in HoldResearch.ideaList) {
            ResearchData data = rec.GetComponent<ResearchData>();
            // Once the sol puzzle is opened, every entry shows as affordable whatever the power.
            if (HoldResources.power >= data.cost || GameController.planetPuzzles.solOpened) {
                data.costSpan.color = GameController.green;
                // Assumes each buy button has at least one child and that this first child carries
                // an Image.
                data.buyButton.transform.GetChild(0).gameObject.GetComponent<Image>().color = GameController.green;
                if (data.longDescription) {
                    data.UpdateLongDescription();
                }
            } else {
                data.costSpan.color = GameController.yellow;
                data.buyButton.transform.GetChild(0).gameObject.GetComponent<Image>().color = GameController.yellow;
                if (data.longDescription) {
                    data.UpdateLongDescription();
                }
            }
        }
    }

    /// <summary>
    /// Reveals ProbetatoFoil from three atmosphere readings up. Repeated calls do nothing once it
    /// is revealed or finished, because RevealIdea returns early.
    /// </summary>
    public void CheckAtmosphereData() {
        if (atmosphereData >= 3) {
            RevealIdea<ProbetatoFoil>("ProbetatoFoil");
        }
    }

    /// <summary>
    /// Reveals ApproachEventHorizon once the projectile mass target is flagged as reached.
    /// </summary>
    public void CheckSunMass() {
        if (PotatoProjectiles.massReached) {
            RevealIdea<ApproachEventHorizon>("ApproachEventHorizon");
        }
    }

    /// <summary>
    /// Spawns a research entry named ideaName with component T, unless that name is already in
    /// researchComplete or already names a child of ideaList. Both checks use exact string
    /// equality, so ideaName must match the names the Research* methods and save data use. Unlike
    /// the hand-written reveal blocks below, this looks at the live list children rather than
    /// researchRevealed, and it records the new name in researchRevealed.
    /// </summary>
    public void RevealIdea<T>(string ideaName) where T : Component {
        foreach (string s in researchComplete) {
            if (s == ideaName) {
                return;
            }
        }
        foreach (Transform t in HoldResearch.ideaList) {
            if (t.gameObject.name == ideaName) {
                return;
            }
        }
        // Passing false keeps the prefab's local layout under the list instead of preserving its
        // world position.
        GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        // The name is set only after AddComponent, so any Awake on T, which Unity runs during
        // AddComponent on an active object, still sees the clone's default name.
        newResearchRec.AddComponent<T>();
        newResearchRec.name = ideaName;
        researchRevealed.Add(newResearchRec.name);
    }

    /// <summary>
    /// Starts the music fade, shows the inhabitants slider over the range 0 to ruinsDataRequired at
    /// the current ruinsData, and starts AnalyseRuins. Because ruinsData is static, progress
    /// restored from elsewhere appears straight away.
    /// </summary>
    public void RevealRuins() {
        // Started by name rather than by enumerator.
        StartCoroutine("ReduceVolume");
        ruinsRevealed = true;
        inhabitantsProgress.gameObject.SetActive(true);
        inhabitantsProgress.minValue = 0f;
        inhabitantsProgress.maxValue = ruinsDataRequired;
        inhabitantsProgress.value = ruinsData;
        ruinsCoroutine = AnalyseRuins();
        StartCoroutine(ruinsCoroutine);
    }

    /// <summary>
    /// Lowers the first soundtrack source by 0.3 per second. From a volume of 1 that takes about
    /// 3.3 s. AudioSource volume is clamped at 0, so the value lands exactly on 0: the inner check
    /// fires once to schedule the new track, and the loop then ends.
    /// </summary>
    IEnumerator ReduceVolume() {
        while(GameController.soundController.ostSource[0].volume > 0f) {
            GameController.soundController.ostSource[0].volume -= 0.3f * Time.deltaTime;
            if(GameController.soundController.ostSource[0].volume <= 0f) {
                StartCoroutine("StartInOrbit");
            }
            yield return null;
        }
    }

    /// <summary>
    /// The short wait lets the fade finish before the new track starts. Volume is restored to
    /// ostVolume because the fade left the source at 0, and the new track would otherwise be
    /// silent.
    /// </summary>
    IEnumerator StartInOrbit() {
        yield return new WaitForSeconds(0.1f);
        GameController.soundController.PlayOst("in orbit");
        GameController.soundController.ostSource[0].volume = GameController.soundController.ostVolume;
    }

    /// <summary>
    /// Each frame adds the value AccumulatePower(0f) returns multiplied by the frame time, treating
    /// it as a per-second rate. For example, at 5000 per second the default 1,000,000 takes 200 s.
    /// If ruinsData already meets the target when this starts, the body never runs, so no messages,
    /// orbitingMass change or PodModule entry are produced.
    /// </summary>
    IEnumerator AnalyseRuins() {
        while(ruinsData < ruinsDataRequired) {
            float powerToAdd = GameController.holdResources.AccumulatePower(0f);
            ruinsData += powerToAdd * Time.deltaTime;
            // The slider and localised text are updated every frame, so the bar tracks progress
            // smoothly.
            inhabitantsProgress.value = ruinsData;
            GameController.localise.UpdateData("ruins");
            // Completion work runs in the same frame the target is crossed; the while condition
            // then fails, so it runs only once.
            if (ruinsData >= ruinsDataRequired) {
                WordOutputter.QueueMessage(GameController.woScript.m31, "text", 1.5f);
                string[] newMsg = GameController.woScript.ConstructSpecialLine("m32");
                WordOutputter.QueueMessage(newMsg, "text", 1.5f);
                WordOutputter.QueueMessage(GameController.woScript.m33, "text", 1.5f);

                // Sets the orbiting mass value to 2 and has the localised orbiting text redrawn.
                GameController.orbitingMass = 2;
                GameController.localise.UpdateData("orbiting");

                // PodModule is spawned directly rather than through RevealIdea, so there is no
                // duplicate check and nothing is added to researchRevealed.
                GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                newResearchRec.AddComponent<PodModule>();
                newResearchRec.name = "PodModule";
                RuinsAnalysed();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Marks the ruins as done, hides the slider and redraws the ruins text. AnalyseRuins calls it
    /// on completion; it is public, so it can also be called on its own.
    /// </summary>
    public void RuinsAnalysed() {
        ruinsAnalysed = true;

        inhabitantsProgress.gameObject.SetActive(false);
        GameController.localise.UpdateData("ruins");
    }

    // Methods to call upon receiving research
    public void ResearchKinetigen01() {
        // Reveals Kinetigen02 unless its name is in researchRevealed or researchComplete. This
        // inline check does not look at the ideaList children and does not record the new name,
        // unlike RevealIdea. The same pattern repeats in most methods below.
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen02>();
            newResearchRec.name = "Kinetigen02";
        }
        // The message and the kSecVolume change happen only in live play. A loaded game gets just
        // the power value below.
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen01, "text", 1.5f);
            GameController.soundController.kSecVolume = GameController.soundController.uiVolume;
        }
        // Set outside the loading check, so reloading a save restores this tier's power. The first
        // kinetigen chain sets 3, 50, 500 and then 10000 at tier four.
        HoldResources.kinetigenPower = 3;
    }

    /// <summary>
    /// Second tier of the first chain: reveals Kinetigen03 and sets kinetigen power to 50.
    /// </summary>
    public void ResearchKinetigen02() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen03") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen03") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen03>();
            newResearchRec.name = "Kinetigen03";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen02, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 50;
    }

    /// <summary>
    /// Third tier: reveals Kinetigen04 and sets kinetigen power to 500.
    /// </summary>
    public void ResearchKinetigen03() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen04") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen04") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen04>();
            newResearchRec.name = "Kinetigen04";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen03, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 500;
    }

    /// <summary>
    /// Last tier of the first chain: reveals nothing and sets kinetigen power to 10000.
    /// </summary>
    public void ResearchKinetigen04() {
        HoldResources.kinetigenPower = 10000;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen04, "text", 1.5f);
        }
    }

    /// <summary>
    /// Start of the second chain, whose Kinetigen05 entry is spawned by OrbitingFire. Tiers set
    /// power to 6, 250, 10000 and 100000, and this tier reveals Kinetigen06.
    /// </summary>
    public void ResearchKinetigen05() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen06") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen06") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen06>();
            newResearchRec.name = "Kinetigen06";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen05, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 6;
    }

    /// <summary>
    /// Reveals Kinetigen07 and sets power to 250.
    /// </summary>
    public void ResearchKinetigen06() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen07") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen07") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen07>();
            newResearchRec.name = "Kinetigen07";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen06, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 250;
    }

    /// <summary>
    /// Reveals Kinetigen08 and sets power to 10000.
    /// </summary>
    public void ResearchKinetigen07() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Kinetigen08") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Kinetigen08") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Kinetigen08>();
            newResearchRec.name = "Kinetigen08";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen07, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 10000;
    }

    /// <summary>
    /// End of the second chain: sets power to 100000 and reveals nothing.
    /// </summary>
    public void ResearchKinetigen08() {
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigen08, "text", 1.5f);
        }
        HoldResources.kinetigenPower = 100000;
    }

    /// <summary>
    /// Turns on solar kinetigen with a spark multiplier of 0.01. The second and third tiers raise
    /// it to 0.02 and 0.03. Only this tier reveals a follow-up.
    /// </summary>
    public void ResearchKinetigenSolar01() {
        Kinetigen.kinetigenSolar = true;
        Kinetigen.sparkMultiplier = 0.01f;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigenSolar01, "text", 1.5f);
        }
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "KinetigenSolar02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "KinetigenSolar02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<KinetigenSolar02>();
            newResearchRec.name = "KinetigenSolar02";
        }
    }

    /// <summary>
    /// Sets the multiplier to 0.02. Nothing is revealed; the KinetigenSolar03 entry comes from
    /// OrbitingFire.
    /// </summary>
    public void ResearchKinetigenSolar02() {
        Kinetigen.kinetigenSolar = true;
        Kinetigen.sparkMultiplier = 0.02f;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigenSolar02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Sets the multiplier to 0.03. The flag is set again so this tier works even when it is
    /// applied alone.
    /// </summary>
    public void ResearchKinetigenSolar03() {
        Kinetigen.kinetigenSolar = true;
        Kinetigen.sparkMultiplier = 0.03f;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.kinetigenSolar03, "text", 1.5f);
        }
    }

    /// <summary>
    /// The battery chain sets the idle power cap to 900, 1800 and then 5400, doubling and then
    /// tripling. Each of the first two tiers reveals the next one.
    /// </summary>
    public void ResearchPowerBattery01() {
        HoldResources.idlePowerCap = 900;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.powerBattery01, "text", 1.5f);
        }

        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PowerBattery02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PowerBattery02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PowerBattery02>();
            newResearchRec.name = "PowerBattery02";
        }
    }

    /// <summary>
    /// Raises the cap to 1800 and reveals PowerBattery03.
    /// </summary>
    public void ResearchPowerBattery02() {
        HoldResources.idlePowerCap = 1800;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.powerBattery02, "text", 1.5f);
        }

        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PowerBattery03") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PowerBattery03") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PowerBattery03>();
            newResearchRec.name = "PowerBattery03";
        }
    }

    /// <summary>
    /// Final battery tier: the cap becomes 5400 and nothing is revealed.
    /// </summary>
    public void ResearchPowerBattery03() {
        HoldResources.idlePowerCap = 5400;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.powerBattery03, "text", 1.5f);
        }
    }

    public void ResearchSolar01() {
        // Transform.Find returns null when no child has that name, and the following GetComponent
        // would then throw, so ItemSolar must already exist in the maker list.
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSolar").GetComponent<ItemData>();
        // Solar item multipliers go 3, 10 and 40 across the three tiers. UpdateInfo and
        // CheckLineCountAction follow each change so the displayed item info is redrawn.
        itemData.multiplier = 3;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Solar02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Solar02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Solar02>();
            newResearchRec.name = "Solar02";
        }
        // found is reset and reused for the second reveal check.
        found = false;
        foreach (string s in researchRevealed) {
            if (s == "SolarAmbience") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "SolarAmbience") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<SolarAmbience>();
            newResearchRec.name = "SolarAmbience";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.solar01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Raises the solar multiplier to 10 and reveals Solar03. It also reveals KinetigenSolar01
    /// through RevealIdea, which skips it if it is already listed or finished.
    /// </summary>
    public void ResearchSolar02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSolar").GetComponent<ItemData>();
        itemData.multiplier = 10;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Solar03") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Solar03") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Solar03>();
            newResearchRec.name = "Solar03";
        }
        RevealIdea<KinetigenSolar01>("KinetigenSolar01");
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.solar02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final solar tier with multiplier 40; nothing is revealed.
    /// </summary>
    public void ResearchSolar03() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSolar").GetComponent<ItemData>();
        itemData.multiplier = 40;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.solar03, "text", 1.5f);
        }
    }

    /// <summary>
    /// Sets the light multiplier to 0.5. This happens outside the loading check, so the value is
    /// restored on load.
    /// </summary>
    public void ResearchSolarAmbience() {
        HoldResources.lightMultiplier = 0.5f;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.solarAmbience, "text", 1.5f);
        }
    }

    /// <summary>
    /// Sets the potato multiplier to 3. Potato02 is revealed only if at least 25 potatoes are owned
    /// at this moment: with 24 owned, nothing is spawned, and this path does not retry later.
    /// </summary>
    public void ResearchPotato01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotato").GetComponent<ItemData>();
        itemData.multiplier = 3;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Potato02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Potato02") {
                found = true;
                break;
            }
        }
        if (!found && itemData.count >= 25) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Potato02>();
            newResearchRec.name = "Potato02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potato01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final potato tier with multiplier 6.
    /// </summary>
    public void ResearchPotato02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotato").GetComponent<ItemData>();
        itemData.multiplier = 6;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potato02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Probetato multiplier 4. The follow-up Probetato02 needs at least 20 owned when this runs.
    /// </summary>
    public void ResearchProbetato01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemProbetato").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Probetato02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Probetato02") {
                found = true;
                break;
            }
        }
        if (!found && itemData.count >= 20) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Probetato02>();
            newResearchRec.name = "Probetato02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.probetato01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final probetato tier with multiplier 8.
    /// </summary>
    public void ResearchProbetato02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemProbetato").GetComponent<ItemData>();
        itemData.multiplier = 8;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.probetato02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Spudnik multiplier 3. Spudnik02 needs at least 15 owned.
    /// </summary>
    public void ResearchSpudnik01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudnik").GetComponent<ItemData>();
        itemData.multiplier = 3;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Spudnik02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Spudnik02") {
                found = true;
                break;
            }
        }
        if (!found && itemData.count >= 15) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Spudnik02>();
            newResearchRec.name = "Spudnik02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudnik01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final spudnik tier with multiplier 6.
    /// </summary>
    public void ResearchSpudnik02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudnik").GetComponent<ItemData>();
        itemData.multiplier = 6;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudnik02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Potato plant multiplier 3. PotatoPlant02 needs at least 10 owned. The entry name uses a
    /// capital P even though this method name does not.
    /// </summary>
    public void ResearchPotatoplant01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatoPlant").GetComponent<ItemData>();
        itemData.multiplier = 3;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PotatoPlant02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PotatoPlant02") {
                found = true;
                break;
            }
        }
        if (!found && itemData.count >= 10) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PotatoPlant02>();
            newResearchRec.name = "PotatoPlant02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatoPlant01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final potato plant tier with multiplier 6.
    /// </summary>
    public void ResearchPotatoplant02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatoPlant").GetComponent<ItemData>();
        itemData.multiplier = 6;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatoPlant02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Tater tower multiplier 2. TaterTower02 needs at least 5 owned.
    /// </summary>
    public void ResearchTatertower01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemTaterTower").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "TaterTower02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "TaterTower02") {
                found = true;
                break;
            }
        }
        if (!found && itemData.count >= 5) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<TaterTower02>();
            newResearchRec.name = "TaterTower02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.taterTower01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Final tater tower tier with multiplier 4.
    /// </summary>
    public void ResearchTatertower02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemTaterTower").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.taterTower02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Spud gun multiplier 2. Unlike the chains above, the follow-up has no owned-count
    /// requirement.
    /// </summary>
    public void ResearchSpudgun01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudGun").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "SpudGun02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "SpudGun02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<SpudGun02>();
            newResearchRec.name = "SpudGun02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudGun01, "text", 1.5f);
        }
    }

    /// <summary>
    /// This tier does not change the item multiplier. It sets the spud mass upgrade on the
    /// projectile controller to 2 and still redraws the item info.
    /// </summary>
    public void ResearchSpudgun02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudGun").GetComponent<ItemData>();
        GameController.potatoProjectiles.spudMassUpgrade = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudGun02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Potato launcher multiplier 2, then reveals PotatoLauncher02 with no count requirement.
    /// </summary>
    public void ResearchPotatolauncher01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatoLauncher").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();

        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PotatoLauncher02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PotatoLauncher02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PotatoLauncher02>();
            newResearchRec.name = "PotatoLauncher02";
        }

        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatoLauncher01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Like the spud gun's second tier, this sets the potato mass upgrade to 2 rather than changing
    /// the multiplier.
    /// </summary>
    public void ResearchPotatolauncher02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatoLauncher").GetComponent<ItemData>();
        GameController.potatoProjectiles.potatoMassUpgrade = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatoLauncher02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Applies to ItemNewSolar, which OrbitingFire adds to the maker list. This method therefore
    /// needs that item to exist, or the GetComponent call throws. Sets multiplier 2 and reveals
    /// SuperSolar02 and SolarAmbience.
    /// </summary>
    public void ResearchSuperSolar01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemNewSolar").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "SuperSolar02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "SuperSolar02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<SuperSolar02>();
            newResearchRec.name = "SuperSolar02";
        }
        RevealIdea<SolarAmbience>("SolarAmbience");
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.superSolar01, "text", 1.5f);
        }
    }

    /// <summary>
    /// The later item chains all follow the same pair: tier one sets multiplier 2 and reveals tier
    /// two, and tier two sets 4.
    /// </summary>
    public void ResearchSuperSolar02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemNewSolar").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.superSolar02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Proper potato tier one: multiplier 2, then reveals ProperPotato02.
    /// </summary>
    public void ResearchProperPotato01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemNewPotato").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "ProperPotato02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "ProperPotato02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<ProperPotato02>();
            newResearchRec.name = "ProperPotato02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.properPotato01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Proper potato tier two: multiplier 4.
    /// </summary>
    public void ResearchProperPotato02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemNewPotato").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.properPotato02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Planet masher tier one: multiplier 2, then reveals PlanetMasher02.
    /// </summary>
    public void ResearchPlanetMasher01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPlanetMasher").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PlanetMasher02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PlanetMasher02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PlanetMasher02>();
            newResearchRec.name = "PlanetMasher02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.planetMasher01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Planet masher tier two: multiplier 4.
    /// </summary>
    public void ResearchPlanetMasher02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPlanetMasher").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.planetMasher02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Spudalite tier one: multiplier 2, then reveals Spudalite02.
    /// </summary>
    public void ResearchSpudalite01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudalite").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Spudalite02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Spudalite02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Spudalite02>();
            newResearchRec.name = "Spudalite02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudalite01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Spudalite tier two: multiplier 4.
    /// </summary>
    public void ResearchSpudalite02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemSpudalite").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.spudalite02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Potatank tier one: multiplier 2, then reveals Potatank02.
    /// </summary>
    public void ResearchPotatank01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatank").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "Potatank02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "Potatank02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<Potatank02>();
            newResearchRec.name = "Potatank02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatank01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Potatank tier two: multiplier 4.
    /// </summary>
    public void ResearchPotatank02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPotatank").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.potatank02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Second planet masher tier one, on ItemPlanetMasher2: multiplier 2, then reveals
    /// PlanetMasher202.
    /// </summary>
    public void ResearchPlanetMasher201() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPlanetMasher2").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "PlanetMasher202") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "PlanetMasher202") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<PlanetMasher202>();
            newResearchRec.name = "PlanetMasher202";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.planetMasher201, "text", 1.5f);
        }
    }

    /// <summary>
    /// Second planet masher tier two: multiplier 4.
    /// </summary>
    public void ResearchPlanetMasher202() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemPlanetMasher2").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.planetMasher202, "text", 1.5f);
        }
    }

    /// <summary>
    /// Tall tater tier one on ItemTallPotato: multiplier 2, then reveals TallTater02.
    /// </summary>
    public void ResearchTallTater01() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemTallPotato").GetComponent<ItemData>();
        itemData.multiplier = 2;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "TallTater02") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "TallTater02") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<TallTater02>();
            newResearchRec.name = "TallTater02";
        }
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.tallTater01, "text", 1.5f);
        }
    }

    /// <summary>
    /// Tall tater tier two: multiplier 4.
    /// </summary>
    public void ResearchTallTater02() {
        ItemData itemData = HoldResources.thingMakerList.Find("ItemTallPotato").GetComponent<ItemData>();
        itemData.multiplier = 4;
        itemData.UpdateInfo();
        itemData.CheckLineCountAction();
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.tallTater02, "text", 1.5f);
        }
    }

    /// <summary>
    /// Sets the static irishPride value to 2; it is applied on load as well.
    /// </summary>
    public void ResearchIrishPride() {
        HoldResources.irishPride = 2;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.irishPride, "text", 1.5f);
        }
    }

    /// <summary>
    /// Redraws the atmosphere text and raises the foil flag. Both happen during loading too; only
    /// the message is skipped.
    /// </summary>
    public void ResearchProbetatoFoil() {
        GameController.localise.UpdateData("atmosphere");
        probetatoFoilResearched = true;
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.probetatoFoil, "text", 1.5f);
        }
    }

    /// <summary>
    /// Reveals ReturnToEarth, then shows a message assembled by ConstructSpecialLine instead of a
    /// fixed line.
    /// </summary>
    public void ResearchPodModule() {
        bool found = false;
        foreach (string s in researchRevealed) {
            if (s == "ReturnToEarth") {
                found = true;
                break;
            }
        }
        foreach (string s in researchComplete) {
            if (s == "ReturnToEarth") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<ReturnToEarth>();
            newResearchRec.name = "ReturnToEarth";
        }
        if (!GameController.gameLoading) {
            string[] newMsg = GameController.woScript.ConstructSpecialLine("podModule");
            WordOutputter.QueueMessage(newMsg, "text", 1.5f);
        }
    }

    /// <summary>
    /// Everything here, including returnToEarthResearched, the ship status and the pod spawn, runs
    /// only outside loading.
    /// </summary>
    public void ResearchReturnToEarth() {
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.returnToEarth, "text", 1.5f);
            WordOutputter.QueueMessage(GameController.woScript.returnToEarth_1, "text", 1.5f);
            // Ship status 2 is stored and the localised status text refreshed immediately.
            GameController.shipStatus = 2;
            GameController.localise.UpdateShipStatus();

            // The pod is cloned under the orbiting probe holder at the hopper's position with 60%
            // of the hopper's velocity. It gets planet one as its gravity source and is added to
            // the physics list alongside the hopper.
            GameObject podObj = Instantiate(HoldPrefabs.hopperPod, GameController.orbitingProbeHold);
            PhysicsController.hopperPod = podObj.GetComponent<PhysicsObject>();
            podObj.transform.position = PhysicsController.hopper.gameObject.transform.position;
            PhysicsController.hopperPod.rb.velocity = PhysicsController.hopper.rb.velocity * 0.6f;
            PhysicsController.hopperPod.gravSource = PhysicsController.planetOnePv;
            PhysicsController.physObjects.Add(PhysicsController.hopperPod);
            // Six particles, each axis scaled by its own random factor between 0.25 and 0.9. For
            // example, a pod velocity of (10, 4, 0) gives x between 2.5 and 9 and y between 1 and
            // 3.6.
            for (int i = 0; i < 6; i++) {
                Vector3 vel = new Vector3(PhysicsController.hopperPod.rb.velocity.x * Random.Range(0.25f, 0.9f), PhysicsController.hopperPod.rb.velocity.y * Random.Range(0.25f, 0.9f), PhysicsController.hopperPod.rb.velocity.z * Random.Range(0.25f, 0.9f));
                GameController.physicsController.PlaceParticle(PhysicsController.hopperPod.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }
            // The pod copies the hopper's shadow target. Both objects need a first child carrying
            // CopyShadowRotation.
            Transform hopperShadObj = (PhysicsController.hopper.gameObject.transform.GetChild(0)).transform;
            CopyShadowRotation hopperShadScript = hopperShadObj.GetComponent<CopyShadowRotation>();
            Transform hopperPodShadObj = (PhysicsController.hopperPod.gameObject.transform.GetChild(0)).transform;
            CopyShadowRotation hopperPodShadScript = hopperPodShadObj.GetComponent<CopyShadowRotation>();
            hopperPodShadScript.target = hopperShadScript.target;
            GameController.soundController.PlaySfx(GameController.soundController.sfxEventHopperLaunch);

            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();

            returnToEarthResearched = true;

            // The tater tower item may be absent, so it is checked for null before its conditions
            // are marked met and its info redrawn.
            if (HoldResources.thingMakerList.Find("ItemTaterTower") != null) {
                HoldResources.thingMakerList.Find("ItemTaterTower").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemTaterTower").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
        }
    }

    /// <summary>
    /// Activation, the pulse restart, the flag and the PlanetBooster reveal run even while loading;
    /// only the camera spread and the message are gated.
    /// </summary>
    public void ResearchSystemPeeker() {
        GameController.svToggle.SetActive(true);
        HideOnStart hideScript = GameController.svToggle.GetComponent<HideOnStart>();
        hideScript.dontHide = true;
        // Stopping the coroutine by name before starting it keeps a single pulse running when this
        // is applied more than once.
        GameController.svToggle.GetComponent<PlanetLookerToggle>().StopCoroutine("PulseButton");
        GameController.svToggle.GetComponent<PlanetLookerToggle>().StartCoroutine("PulseButton");

        if (!GameController.gameLoading) {
            GameController.tapController.MoveDynamicSpreadTo(1);
            string[] newMsg;
            // The message variant depends on whether the device string is exactly "Phone"; any
            // other value gets the desktop text.
            if (UIController.deviceStr == "Phone") {
                newMsg = GameController.woScript.systemPeeker_phone;
            } else {
                newMsg = GameController.woScript.systemPeeker_desktop;
            }
            WordOutputter.QueueMessage(newMsg, "text", 1.5f);
        }
        systemPeekerResearched = true;
        RevealIdea<PlanetBooster>("PlanetBooster");
    }

    /// <summary>
    /// Launches a booster object the same way ReturnToEarth launches its pod: at the hopper's
    /// position with 60% of its velocity, planet one gravity, and registered for physics. Only live
    /// play does this. The IrishPride reveal below runs in both cases.
    /// </summary>
    public void ResearchPlanetBoosters() {
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.planetBooster_0, "text", 1.5f);

            GameObject boosterObj = Instantiate(HoldPrefabs.planetBooster, GameController.orbitingProbeHold);
            PhysicsObject boosterPhysObj = boosterObj.GetComponent<PhysicsObject>();
            boosterObj.transform.position = PhysicsController.hopper.gameObject.transform.position;
            boosterPhysObj.rb.velocity = PhysicsController.hopper.rb.velocity * 0.6f;
            boosterPhysObj.gravSource = PhysicsController.planetOnePv;
            PhysicsController.physObjects.Add(boosterPhysObj);

            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.tapController.MoveDynamicSpreadTo(1);
        }
        // researchComplete is checked with Contains and researchRevealed with a loop; both give
        // the same exact-match result.
        bool found = researchComplete.Contains("IrishPride");
        foreach (string s in researchRevealed) {
            if (s == "IrishPride") {
                found = true;
                break;
            }
        }
        if (!found) {
            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<IrishPride>();
            newResearchRec.name = "IrishPride";
        }
    }

    /// <summary>
    /// Switches the view to the space panel, raises the event-horizon flag and loads the
    /// time-travel sounds. Nothing happens during loading.
    /// </summary>
    public void ResearchApproachEventHorizon() {
        if (!GameController.gameLoading) {
            WordOutputter.QueueMessage(GameController.woScript.approachEventHorizon, "text", 1.5f);
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectSp();
            
            PhysicsController.approachEventHorizon = true;

            GameController.soundController.LoadTimeTravelSFX();
        }
    }

    /// <summary>
    /// Twelve particles with components of minus twice the hopper velocity times a factor between
    /// -0.2 and 0.2, so each lies within 0.4 of the hopper's speed on that axis. The hopper's
    /// velocity is then halved.
    /// </summary>
    public void ResearchReturnToEarthAgain() {
        if (!GameController.gameLoading) {
            for (int i = 0; i < 12; i++) {
                Vector3 vel = new Vector3(-(PhysicsController.hopper.rb.velocity.x * 2f) * Random.Range(-0.2f, 0.2f), -(PhysicsController.hopper.rb.velocity.y * 2f) * Random.Range(-0.2f, 0.2f), 0f);
                GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }
            PhysicsController.hopper.rb.velocity *= 0.5f;

            GameController.soundController.PlaySfx(GameController.soundController.sfxEventHopperLaunch);
            string[] newMsg = GameController.woScript.ConstructSpecialLine("returnToEarthAgain");
            WordOutputter.QueueMessage(newMsg, "text", 1.5f);
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();

            GameController.soundController.LoadTimeTravelSFX();
        }
    }

    /// <summary>
    /// Puts the hopper on top of planet one and pushes it upward, then starts OrbitingFire to catch
    /// it once it is high enough. All of this is skipped during loading.
    /// </summary>
    public void ResearchLaunchToOrbit() {
        if (!GameController.gameLoading) {
            PhysicsController.hopper.transform.SetParent(GameController.planetViewTransform);
            PhysicsController.hopper.transform.eulerAngles = new Vector3(0f, 0f, 0f);
            // The height is half the planet's y scale plus half the hopper's y scale. For example,
            // a planet scale of 20 and a hopper scale of 2 gives y = 11, resting the hopper on the
            // planet's surface.
            PhysicsController.hopper.transform.position = new Vector3(0f, (PhysicsController.planetOnePv.transform.localScale.y / 2) + (PhysicsController.hopper.transform.localScale.y / 2), 0f);
            PhysicsController.hopper.rb.velocity = Vector3.zero;
            PhysicsController.hopper.landed = false;
            // Velocity is zeroed and the landed state cleared before dynamics are re-enabled, so
            // the only motion is the single upward push.
            PhysicsController.hopper.rb.isKinematic = false;
            // AddForce with the default force mode applies 85 upward for one physics step.
            PhysicsController.hopper.rb.AddForce(new Vector3(0f, 85f, 0f));
            // The hopper must be in the physics list to be pulled by gravity; OrbitingFire relies
            // on it rising to y 16.
            PhysicsController.physObjects.Add(PhysicsController.hopper);

            hopperPositionCheckCoroutine = OrbitingFire();
            StartCoroutine(hopperPositionCheckCoroutine);

            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();

            GameController.soundController.LoadPuzzleSFX();
            GameController.soundController.PlaySfx(GameController.soundController.sfxHopperOrbitLaunch);
            // Two sets of six particles, one leaning right and one leaning left, each with a
            // random 0.25 to 0.9 scale.
            for (int i = 0; i < 6; i++) {
                Vector3 vel = new Vector3(2f * Random.Range(0.25f, 0.9f), 1f * Random.Range(0.25f, 0.9f), 0f);
                GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }
            for (int i = 0; i < 6; i++) {
                Vector3 vel = new Vector3(-2f * Random.Range(0.25f, 0.9f), 1f * Random.Range(0.25f, 0.9f), 0f);
                GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }

            WordOutputter.QueueMessage(GameController.woScript.n04_5, "text", 2f);

            // The loop source is stopped after the launch sound has been started.
            GameController.soundController.loopSource.Stop();
        }
    }

    /// <summary>
    /// Polls every frame until the hopper's world y reaches 16. That frame it restores saving and
    /// music, re-enables the hopper collider and replaces its motion with a single push of its
    /// stored initialVelocity. It spawns the PlanetScanner, Kinetigen05 and KinetigenSolar03
    /// entries and the ItemNewSolar item, then queues the long narrative sequence. hopperInPosition
    /// is set in the same frame, so none of this repeats.
    /// </summary>
    IEnumerator OrbitingFire() {
        while (!hopperInPosition) {
            if (PhysicsController.hopper.transform.position.y >= 16f) {
                GameController.saveEnabled = true;
                SoundController.noMusic = false;
                int fadeTime = 2;
                GameController.soundController.ChooseRandomSong();
                // The integer 2 is converted to a float delay, so the next song starts two seconds
                // after a random one is chosen.
                GameController.soundController.Invoke("PlayNextSong", fadeTime);
                PhysicsController.hopper.gameObject.GetComponent<Collider>().enabled = true;
                PhysicsController.hopper.rb.velocity = Vector3.zero;
                PhysicsController.hopper.rb.AddForce(PhysicsController.hopper.initialVelocity);

                GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                newResearchRec.AddComponent<PlanetScanner>();
                newResearchRec.name = "PlanetScanner";
                GameObject newItemRec = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
                newItemRec.AddComponent<BuildNewSolar>();
                RectTransform newRec = newItemRec.GetComponent<RectTransform>();
                // Places the new item one row below the others: y is minus the item height times
                // the child count less one. For example, a height of 100 with 8 children,
                // including the new one, gives y = -700, the eighth row. The Vector3 is converted
                // to the anchored Vector2, dropping z.
                newRec.anchoredPosition = new Vector3(newRec.anchoredPosition.x, -UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
                newItemRec.name = "ItemNewSolar";
                GameObject newResearchRec2 = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                newResearchRec2.AddComponent<Kinetigen05>();
                newResearchRec2.name = "Kinetigen05";
                GameObject newResearchRec3 = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                newResearchRec3.AddComponent<KinetigenSolar03>();
                newResearchRec3.name = "KinetigenSolar03";

                GameController.soundController.PlaySfx(GameController.soundController.sfxHopperOrbitBurn);
                for (int i = 0; i < 12; i++) {
                    // Burn particles drift left, with x between -0.8 and -0.3 and y between -0.3
                    // and 0.3.
                    Vector3 vel = new Vector3(Random.Range(-0.8f, -0.3f), Random.Range(-0.3f, 0.3f), 0f);
                    GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
                }
                hopperInPosition = true;
                WordOutputter.QueueMessage(GameController.woScript.n05, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n06, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n07, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n08, "text", 2f);

                // These string rows are passed exactly as written, with type "image" and 4f,
                // instead of the "text" and 2f used by the lines around them.
                WordOutputter.QueueMessage(new string[]{
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111",
                    "11111 11111 11111 11111"
                }, "image", 4f);

                WordOutputter.QueueMessage(GameController.woScript.n09, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n10, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n11, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n12, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n13, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n14, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n15, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n16, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n17, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n18, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n19, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n20, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n20_01, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n21, "text", 2f);
            }
            yield return null;
        }
    }

    /// <summary>
    /// Reveals the planet-one points, switches the soundtrack, queues three lines, and marks both
    /// planet masher items as meeting their conditions if present. It then enables the puzzle
    /// hitters. Nothing runs during loading.
    /// </summary>
    public void ResearchPlanetScanner() {
        if (!GameController.gameLoading) {
            GameController.planetPuzzles.RevealEarthPoints();
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetScan1);
            GameController.soundController.PlayOst("relics");

            WordOutputter.QueueMessage(GameController.woScript.n22, "text", 2f);
            WordOutputter.QueueMessage(GameController.woScript.n23, "text", 2f);
            WordOutputter.QueueMessage(GameController.woScript.n24, "text", 2f);

            // Each planet masher item is looked up and null-checked separately, so either can be
            // missing.
            if (HoldResources.thingMakerList.Find("ItemPlanetMasher") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            if (HoldResources.thingMakerList.Find("ItemPlanetMasher2") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            PlanetPuzzles.hittersEnabled = true;
        }
    }

    /// <summary>
    /// Each frame it sets the camera size from planetSkipT, 46, 160 and planetSkipD, and copies the
    /// size to the shadow camera. The shadow camera is looked up again each frame as the parent's
    /// child at index 1. When the timer passes the duration it fires the white flash once, and the
    /// loop then ends.
    /// </summary>
    IEnumerator PlanetSkipAnimation() {
        while (planetSkipT < planetSkipD) {
            pvCam.orthographicSize = MathFunctions.EaseInExpo(planetSkipT, 46f, 160f, planetSkipD);
            Camera pvShadCam = pvCam.transform.parent.GetChild(1).gameObject.GetComponent<Camera>();
            pvShadCam.orthographicSize = pvCam.orthographicSize;
            planetSkipT += Time.deltaTime;
            if (planetSkipT >= planetSkipD) {
                GameController.gameController.WhiteFlashEffect();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Starts the sound, the zoom and a 1 s delayed JumpToPlanetTwo. The delay matches planetSkipD,
    /// so the swap coincides with the flash. Invoke is by method name.
    /// </summary>
    public void ResearchJumpToPlanetTwo() {
        if (!GameController.gameLoading) {
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetSkipper);
            Invoke("JumpToPlanetTwo", 1f);
            planetSkipT = 0f;
            StartCoroutine("PlanetSkipAnimation");
        }
    }

    /// <summary>
    /// Swaps the scene to planet two. It rebuilds the physics list from scratch, destroys every
    /// probe under the planet-one holders, re-registers the hopper and the listed bodies (Mars
    /// included), and retargets the shadow anchors to Mars. It then activates the planet-two
    /// objects, hides planet one and points the hopper's gravity at the new planet view. Saving is
    /// re-enabled and the camera size returns to 46 after the zoom.
    /// </summary>
    public void JumpToPlanetTwo() {
        GameController.saveEnabled = true;
        GameController.currentPlanet = "planetTwo";
        GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = false;
        // A new list replaces the old one rather than clearing it, so anything else still holding
        // the old list keeps its old contents.
        PhysicsController.physObjects = new List<PhysicsObject>();
        // Destroy is deferred to the end of the frame, so destroying children while iterating the
        // holder does not disturb the loop.
        foreach (Transform ptOrbProbes in GameController.orbitingProbeHold) {
            Destroy(ptOrbProbes.gameObject);
        }
        foreach (Transform ptLandProbes in GameController.landedProbeHold) {
            Destroy(ptLandProbes.gameObject);
        }
        PhysicsController.physObjects.Add(PhysicsController.hopper);
        PhysicsController.physObjects.Add(PhysicsController.mercury);
        PhysicsController.physObjects.Add(PhysicsController.venus);
        PhysicsController.physObjects.Add(PhysicsController.mars);
        PhysicsController.physObjects.Add(PhysicsController.ceres);
        PhysicsController.physObjects.Add(PhysicsController.jupiter);
        PhysicsController.physObjects.Add(PhysicsController.saturn);
        PhysicsController.physObjects.Add(PhysicsController.uranus);
        PhysicsController.physObjects.Add(PhysicsController.neptune);
        PhysicsController.physObjects.Add(PhysicsController.pluto);
        PhysicsController.physObjects.Add(PhysicsController.eris);
        GameController.timeTravel.planetLookerToggle.SelectPl();

        // Transform.Find matches the exact child name "Shadow Anchor". Both anchors and the
        // hopper's anchor follow Mars's anchor afterwards.
        CopyRotation planetTwoPvSr = GameController.gameController.planetTwoPuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();
        CopyRotation planetTwoPvSrOh = GameController.gameController.planetTwoOrbitingProbeHold.Find("MarsMoon").Find("Shadow Anchor").GetComponent<CopyRotation>();
        CopyShadowRotation planetTwoPvSrH = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();
        planetTwoPvSrOh.target = PhysicsController.mars.transform.Find("Shadow Anchor");
        planetTwoPvSr.target = PhysicsController.mars.transform.Find("Shadow Anchor");
        planetTwoPvSrH.target = planetTwoPvSr.target;

        // GameObject.Find only returns active objects, so "PlanetTwo PV" must be active here. Its
        // child at index 1 is taken as the planet's physics object.
        PhysicsController.marsPV = GameObject.Find("PlanetTwo PV").transform.GetChild(1).gameObject.GetComponent<PhysicsObject>();
        PhysicsController.marsPV.gameObject.SetActive(true);
        GameController.gameController.planetTwoPuzzle.SetActive(true);
        GameController.gameController.planetTwoOrbitingProbeHold.gameObject.SetActive(true);
        GameController.gameController.planetOnePuzzle.SetActive(false);
        PhysicsController.planetOnePv.transform.parent.gameObject.SetActive(false);
        GameController.planetPuzzles.earthTop.gameObject.SetActive(false);
        GameController.planetPuzzles.earthBottom.gameObject.SetActive(false);
        PhysicsController.hopper.gravSource = PhysicsController.marsPV;

        GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        newResearchRec.AddComponent<ScanPlanetTwo>();
        newResearchRec.name = "ScanPlanetTwo";

        // The first probe already orbiting planet two is registered and given its initialVelocity
        // as a push in its own local axes.
        PhysicsController.physObjects.Add(GameController.gameController.planetTwoOrbitingProbeHold.GetChild(0).GetComponent<PhysicsObject>());
        GameController.gameController.planetTwoOrbitingProbeHold.GetChild(0).GetComponent<PhysicsObject>().rb.AddRelativeForce(GameController.gameController.planetTwoOrbitingProbeHold.GetChild(0).GetComponent<PhysicsObject>().initialVelocity);

        WordOutputter.QueueMessage(GameController.woScript.n37, "text", 2f);
        WordOutputter.QueueMessage(GameController.woScript.n37_01, "text", 2f);

        // The orbiting mass value becomes 7 here, 8 at planet three and 9 at planet four.
        GameController.orbitingMass = 7;
        GameController.localise.UpdateData("orbiting");

        // The zoom left the camera at a large size; it is reset to 46 and copied to the shadow
        // camera.
        Camera pvCameraShad = pvCam.transform.parent.GetChild(1).gameObject.GetComponent<Camera>();
        pvCam.orthographicSize = 46f;
        pvCameraShad.orthographicSize = pvCam.orthographicSize;
    }

    /// <summary>
    /// Reveals the planet-two points and re-enables the masher items and hitters, as the planet-one
    /// scan does. Nothing runs during loading.
    /// </summary>
    public void ResearchScanPlanetTwo() {
        if (!GameController.gameLoading) {
            GameController.planetPuzzles.RevealPlanetTwoPoints();
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetScan2);

            if (HoldResources.thingMakerList.Find("ItemPlanetMasher") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            if (HoldResources.thingMakerList.Find("ItemPlanetMasher2") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            PlanetPuzzles.hittersEnabled = true;
        }
    }

    /// <summary>
    /// Same sequence as the planet-two jump, with a 1 s delay into JumpToPlanetThree.
    /// </summary>
    public void ResearchJumpToPlanetThree() {
        if (!GameController.gameLoading) {
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetSkipper);
            Invoke("JumpToPlanetThree", 1f);
            planetSkipT = 0f;
            StartCoroutine("PlanetSkipAnimation");
        }
    }

    /// <summary>
    /// Swaps to planet three. It destroys the planet-two probes, rebuilds the physics list (Mars is
    /// not re-added), retargets the shadow to Neptune's anchor and activates the planet-three view.
    /// "PlanetTwo PV" is then deactivated, so later GameObject.Find calls for it return nothing.
    /// </summary>
    public void JumpToPlanetThree() {
        GameController.saveEnabled = true;
        GameController.currentPlanet = "planetThree";
        GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = false;
        PhysicsController.physObjects = new List<PhysicsObject>();
        foreach (Transform ptOrbProbes in GameController.gameController.planetTwoOrbitingProbeHold) {
            Destroy(ptOrbProbes.gameObject);
        }
        foreach (Transform ptLandProbes in GameController.gameController.planetTwoLandedProbeHold) {
            Destroy(ptLandProbes.gameObject);
        }
        PhysicsController.physObjects.Add(PhysicsController.hopper);
        PhysicsController.physObjects.Add(PhysicsController.mercury);
        PhysicsController.physObjects.Add(PhysicsController.venus);
        PhysicsController.physObjects.Add(PhysicsController.ceres);
        PhysicsController.physObjects.Add(PhysicsController.jupiter);
        PhysicsController.physObjects.Add(PhysicsController.saturn);
        PhysicsController.physObjects.Add(PhysicsController.uranus);
        PhysicsController.physObjects.Add(PhysicsController.neptune);
        PhysicsController.physObjects.Add(PhysicsController.pluto);
        PhysicsController.physObjects.Add(PhysicsController.eris);

        CopyRotation planetThreePvSr = GameController.gameController.planetThreePuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();
        CopyShadowRotation planetThreePvSrH = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();
        planetThreePvSr.target = PhysicsController.neptune.transform.Find("Shadow Anchor");
        planetThreePvSrH.target = planetThreePvSr.target;

        // The child at index 1 of "PlanetThree PV" is taken as the gravity source; the view must
        // be active for Find to see it.
        PhysicsController.neptunePV = GameObject.Find("PlanetThree PV").transform.GetChild(1).gameObject.GetComponent<PhysicsObject>();
        PhysicsController.neptunePV.gameObject.SetActive(true);
        GameController.gameController.planetThreePuzzle.SetActive(true);
        GameController.gameController.planetTwoPuzzle.SetActive(false);
        GameObject.Find("PlanetTwo PV").SetActive(false);
        PhysicsController.hopper.gravSource = PhysicsController.neptunePV;
        GameController.timeTravel.planetLookerToggle.SelectPl();

        GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        newResearchRec.AddComponent<ScanPlanetThree>();
        newResearchRec.name = "ScanPlanetThree";
        
        GameController.gameController.planetThreeOrbitingProbeHold.gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n40, "text", 2f);
        WordOutputter.QueueMessage(GameController.woScript.n40_01, "text", 2f);

        GameController.orbitingMass = 8;
        GameController.localise.UpdateData("orbiting");

        Camera pvCameraShad = pvCam.transform.parent.GetChild(1).gameObject.GetComponent<Camera>();
        pvCam.orthographicSize = 46f;
        pvCameraShad.orthographicSize = pvCam.orthographicSize;
    }

    /// <summary>
    /// Planet-three scan: reveals its points and re-enables the masher items and hitters.
    /// </summary>
    public void ResearchScanPlanetThree() {
        if (!GameController.gameLoading) {
            GameController.planetPuzzles.RevealPlanetThreePoints();
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetScan3);

            if (HoldResources.thingMakerList.Find("ItemPlanetMasher") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            if (HoldResources.thingMakerList.Find("ItemPlanetMasher2") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            PlanetPuzzles.hittersEnabled = true;
        }
    }

    /// <summary>
    /// Same delayed jump pattern, leading to JumpToPlanetFour.
    /// </summary>
    public void ResearchJumpToPlanetFour() {
        if (!GameController.gameLoading) {
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetSkipper);
            Invoke("JumpToPlanetFour", 1f);
            planetSkipT = 0f;
            StartCoroutine("PlanetSkipAnimation");
        }
    }

    /// <summary>
    /// Swaps to planet four. The physics list omits Mars and Neptune but adds the alternate hopper
    /// and every HopperDebris child. Each debris child is expected to carry a PhysicsObject. The
    /// camera rig is parented to the hopper, which starts at (0, 110, 0) with a single sideways
    /// push of 62.35.
    /// </summary>
    public void JumpToPlanetFour() {
        GameController.saveEnabled = true;
        GameController.currentPlanet = "planetFour";
        GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = false;
        PhysicsController.physObjects = new List<PhysicsObject>();
        foreach (Transform ptOrbProbes in GameController.gameController.planetThreeOrbitingProbeHold) {
            Destroy(ptOrbProbes.gameObject);
        }
        foreach (Transform ptLandProbes in GameController.gameController.planetThreeLandedProbeHold) {
            Destroy(ptLandProbes.gameObject);
        }
        PhysicsController.physObjects.Add(PhysicsController.hopper);
        PhysicsController.physObjects.Add(PhysicsController.mercury);
        PhysicsController.physObjects.Add(PhysicsController.venus);
        PhysicsController.physObjects.Add(PhysicsController.ceres);
        PhysicsController.physObjects.Add(PhysicsController.jupiter);
        PhysicsController.physObjects.Add(PhysicsController.saturn);
        PhysicsController.physObjects.Add(PhysicsController.uranus);
        PhysicsController.physObjects.Add(PhysicsController.pluto);
        PhysicsController.physObjects.Add(PhysicsController.eris);

        CopyRotation planetFourPvSr = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetComponent<CopyRotation>();
        CopyShadowRotation planetFourPvSrH = PhysicsController.hopper.transform.Find("Shadow Anchor").GetComponent<CopyShadowRotation>();
        planetFourPvSr.target = PhysicsController.saturn.transform.Find("Shadow Anchor");
        planetFourPvSrH.target = planetFourPvSr.target;

        // Here the physics object is the child at index 2, and the child at index 1 of the same
        // view is activated as well.
        PhysicsController.saturnPV = GameObject.Find("PlanetFour PV").transform.GetChild(2).gameObject.GetComponent<PhysicsObject>();
        PhysicsController.saturnPV.gameObject.SetActive(true);
        PhysicsController.saturnPV.transform.parent.GetChild(1).gameObject.SetActive(true);
        GameController.gameController.planetFourPuzzle.SetActive(true);
        GameController.gameController.planetThreePuzzle.SetActive(false);
        GameObject.Find("PlanetThree PV").SetActive(false);
        PhysicsController.hopper.gravSource = PhysicsController.saturnPV;
        PhysicsController.physObjects.Add(GameController.gameController.planetFourPuzzle.transform.Find("AlternateHopper").gameObject.GetComponent<PhysicsObject>());
        foreach (Transform t in GameController.gameController.planetFourPuzzle.transform.Find("HopperDebris")) {
            PhysicsController.physObjects.Add(t.gameObject.GetComponent<PhysicsObject>());
        }

        GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        newResearchRec.AddComponent<ScanPlanetFour>();
        newResearchRec.name = "ScanPlanetFour";
        GameController.timeTravel.planetLookerToggle.SelectPl();

        GameController.gameController.planetFourOrbitingProbeHold.gameObject.SetActive(true);

        // The rig is parented to the hopper and zeroed so the camera follows it.
        // PlanetFourOrbitCorrection later detaches it again.
        pvCam.transform.parent.SetParent(PhysicsController.hopper.transform);
        PhysicsController.hopper.transform.position = new Vector3(0f, 110f, 0f);
        pvCam.transform.parent.localPosition = Vector3.zero;
        PhysicsController.hopper.rb.velocity = Vector3.zero;
        PhysicsController.hopper.rb.AddForce(new Vector3(62.35f, 0f, 0f));

        WordOutputter.QueueMessage(GameController.woScript.n43_1, "text", 2f);
        WordOutputter.QueueMessage(GameController.woScript.n43_2, "text", 2f);

        GameController.orbitingMass = 9;
        GameController.localise.UpdateData("orbiting");

        Camera pvCameraShad = pvCam.transform.parent.GetChild(1).gameObject.GetComponent<Camera>();
        pvCam.orthographicSize = 46f;
        pvCameraShad.orthographicSize = pvCam.orthographicSize;
    }

    /// <summary>
    /// Moves the spread to position 2 rather than 1, queues two lines and spawns EnterPlanetFour
    /// directly. During loading nothing runs, including that spawn.
    /// </summary>
    public void ResearchScanPlanetFour() {
        if (!GameController.gameLoading) {
            GameController.tapController.MoveDynamicSpreadTo(2);
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetScan4);

            WordOutputter.QueueMessage(GameController.woScript.n44, "text", 2f);
            WordOutputter.QueueMessage(GameController.woScript.n45, "text", 2f);

            GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
            newResearchRec.AddComponent<EnterPlanetFour>();
            newResearchRec.name = "EnterPlanetFour";
        }
    }

    /// <summary>
    /// Sends the hopper inward and starts the entry watchers. It also stops the music, cancelling
    /// any pending PlayNextSong, and shows a 2 s trail. Nothing runs during loading.
    /// </summary>
    public void ResearchEnterPlanetFour() {
        if (!GameController.gameLoading) {
            for (int i = 0; i < 12; i++) {
                // Twelve particles with components within one times the hopper's speed on each
                // axis: minus twice the velocity times a factor between -0.5 and 0.5.
                Vector3 vel = new Vector3(-(PhysicsController.hopper.rb.velocity.x * 2f) * Random.Range(-0.5f, 0.5f), -(PhysicsController.hopper.rb.velocity.y * 2f) * Random.Range(-0.5f, 0.5f), 0f);
                GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }
            // The velocity becomes 2 units per second straight toward the origin. For example,
            // from (0, 110, 0) it is (0, -2, 0).
            PhysicsController.hopper.rb.velocity = -(Vector3.Normalize(PhysicsController.hopper.transform.position) * 2f);
            StartCoroutine("EnteringPlanetFour");
            enterSaturnResearched = true;
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.soundController.PlaySfx(GameController.soundController.sfxEventHopperLaunch);
            GameController.soundController.CancelInvoke("PlayNextSong");
            GameController.soundController.ostSource[0].Stop();
            SoundController.noMusic = true;
            WordOutputter.QueueMessage(GameController.woScript.n45_00, "text", 2f);
            TrailRenderer hopperTrail = PhysicsController.hopper.gameObject.GetComponent<TrailRenderer>();
            hopperTrail.enabled = true;
            hopperTrail.time = 2f;
        }
    }

    /// <summary>
    /// Each frame it checks the distance to the gravity source. The first frame it is under 100, it
    /// latches, fades planet four and starts PlanetFourOrbitCorrection.
    /// </summary>
    IEnumerator EnteringPlanetFour() {
        while (!planetFourEntered) {
            if (Vector3.Distance(PhysicsController.hopper.transform.position, PhysicsController.hopper.gravSource.transform.position) < 100f) {
                planetFourEntered = true;
                WordOutputter.QueueMessage(GameController.woScript.n45_01, "text", 2f);
                GameController.planetPuzzles.FadePlanetFour();
                StartCoroutine("PlanetFourOrbitCorrection");
                GameController.soundController.PlaySfx(GameController.soundController.sfxSaturnEnter);
            }
            yield return null;
        }
    }

    /// <summary>
    /// Two distance thresholds act on the same descent. Under 22 units, the camera rig is detached
    /// to the planet view, its local position captured, and the glide to zero started once. Under
    /// 13 units comes a one-off orbit burn: music resumes, the velocity is replaced by a tangential
    /// push, the second scan entry appears, and the ship status and orbiting mass are set to 9 and
    /// 10. Both can fire in the same frame if the hopper crosses both thresholds at once.
    /// </summary>
    IEnumerator PlanetFourOrbitCorrection() {
        while (!planetFourOrbitingFire) {
            if (Vector3.Distance(PhysicsController.hopper.transform.position, PhysicsController.hopper.gravSource.transform.position) < 22f && !sCamMoveStarted) {
                pvCam.transform.parent.SetParent(GameController.planetViewTransform);
                sCamStartX = pvCam.transform.parent.localPosition.x;
                sCamStartY = pvCam.transform.parent.localPosition.y;
                sCamStartZ = pvCam.transform.parent.localPosition.z;
                StartCoroutine("SaturnCameraMove1");
                sCamMoveStarted = true;
            }
            if (Vector3.Distance(PhysicsController.hopper.transform.position, PhysicsController.hopper.gravSource.transform.position) < 13f) {
                TrailRenderer hopperTrail = PhysicsController.hopper.gameObject.GetComponent<TrailRenderer>();
                hopperTrail.enabled = false;
                planetFourOrbitingFire = true;
                SoundController.noMusic = false;
                int fadeTime = 2;
                GameController.soundController.ChooseRandomSong();
                GameController.soundController.Invoke("PlayNextSong", fadeTime);

                Vector3 toSaturn = (PhysicsController.hopper.gravSource.transform.position - PhysicsController.hopper.transform.position).normalized;
                // The cross product with the forward axis gives the in-plane direction at right
                // angles to the line to the planet. For example, toSaturn (0, -1, 0) gives dir (1,
                // 0, 0), a sideways push for a circular path.
                Vector3 dir = Vector3.Cross(Vector3.forward, toSaturn).normalized;

                PhysicsController.hopper.rb.velocity = Vector3.zero;
                PhysicsController.hopper.rb.AddForce(dir * 180f);

                for (int i = 0; i < 12; i++) {
                    // The particle speed uses the frame time, so it scales with frame length. At
                    // 60 fps, 180 times the frame time is about 3, giving components within about
                    // 1.5.
                    Vector3 vel = new Vector3(-(dir.x * 180f * Time.deltaTime) * Random.Range(-0.5f, 0.5f), -(dir.y * 180f * Time.deltaTime) * Random.Range(-0.5f, 0.5f), 0f);
                    GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
                }

                GameObject newResearchRec = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                newResearchRec.AddComponent<ScanPlanetFourAgain>();
                newResearchRec.name = "ScanPlanetFourAgain";

                GameController.soundController.PlaySfx(GameController.soundController.sfxEventHopperLaunch);

                WordOutputter.QueueMessage(GameController.woScript.n46, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n47, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n48, "text", 2f);
                WordOutputter.QueueMessage(GameController.woScript.n49, "text", 2f);
                GameController.shipStatus = 9;
                GameController.localise.UpdateShipStatus();
                GameController.orbitingMass = 10;
                GameController.localise.UpdateData("orbiting");
            }
            yield return null;
        }
    }

    /// <summary>
    /// Glides the camera rig's local position from the captured start to zero using easeInOutExpo
    /// with start and minus start over 3 s. At the end the position is snapped to exactly zero,
    /// which guarantees the while condition ends. Unity's Vector3 inequality is approximate, so a
    /// near-zero position also stops it.
    /// </summary>
    IEnumerator SaturnCameraMove1() {
        while(pvCam.transform.parent.localPosition != Vector3.zero) {
            float newX = MathFunctions.easeInOutExpo(sCamMoveT, sCamStartX, -sCamStartX, sCamMoveDuration);
            float newY = MathFunctions.easeInOutExpo(sCamMoveT, sCamStartY, -sCamStartY, sCamMoveDuration);
            float newZ = MathFunctions.easeInOutExpo(sCamMoveT, sCamStartZ, -sCamStartZ, sCamMoveDuration);
            pvCam.transform.parent.localPosition = new Vector3(newX, newY, newZ);
            sCamMoveT += Time.deltaTime;
            if (sCamMoveT >= sCamMoveDuration) {
                pvCam.transform.parent.localPosition = Vector3.zero;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Final scan of planet four: reveals its points, re-enables the masher items and turns the
    /// hitters on.
    /// </summary>
    public void ResearchScanPlanetFourAgain() {
        if (!GameController.gameLoading) {
            GameController.planetPuzzles.RevealPlanetFourPoints();
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetScan4);

            if (HoldResources.thingMakerList.Find("ItemPlanetMasher") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            if (HoldResources.thingMakerList.Find("ItemPlanetMasher2") != null) {
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().conditionsMet = true;
                HoldResources.thingMakerList.Find("ItemPlanetMasher2").gameObject.GetComponent<ItemData>().UpdateInfo();
            }
            PlanetPuzzles.hittersEnabled = true;
        }
    }

    /// <summary>
    /// Activates the hopper's child at index 1, stops the music and pushes the hopper outward with
    /// 400 along its normalized position. It starts LeavingPlanetFour and sets lastMessageGate. The
    /// rig goes back under the hopper and glides to zero local position, with the timer reset to 0
    /// so the glide runs its full 3 s again.
    /// </summary>
    public void ResearchEscapePlanetFour() {
        if (!GameController.gameLoading) {
            PhysicsController.hopper.transform.GetChild(1).gameObject.SetActive(true);
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
            PhysicsController.hopper.rb.velocity = Vector3.zero;
            PhysicsController.hopper.rb.AddForce(PhysicsController.hopper.transform.position.normalized * 400f);
            StartCoroutine("LeavingPlanetFour");
            GameController.soundController.PlaySfx(GameController.soundController.sfxEventHopperLaunch);
            GameController.soundController.CancelInvoke("PlayNextSong");
            GameController.soundController.ostSource[0].Stop();
            SoundController.noMusic = true;
            for (int i = 0; i < 12; i++) {
                // The particles use the normalized position scaled by a factor between -0.5 and
                // 0.5 per axis.
                Vector3 vel = new Vector3(-PhysicsController.hopper.transform.position.normalized.x * Random.Range(-0.5f, 0.5f), PhysicsController.hopper.transform.position.normalized.y * Random.Range(-0.5f, 0.5f), 0f);
                GameController.physicsController.PlaceParticle(PhysicsController.hopper.transform.position, vel, "disintegrate", Random.Range(3f, 5f));
            }
            GameController.planetPuzzles.lastMessageGate = true;
            pvCam.transform.parent.SetParent(PhysicsController.hopper.transform);
            sCamStartX = pvCam.transform.parent.localPosition.x;
            sCamStartY = pvCam.transform.parent.localPosition.y;
            sCamStartZ = pvCam.transform.parent.localPosition.z;
            sCamMoveT = 0f;

            exitingPlanetFour = true;
            StartCoroutine("SaturnCameraMove1");
        }
    }

    /// <summary>
    /// Ends the planet-four sequence once the hopper is more than 110 units from its gravity
    /// source, the same figure as the height JumpToPlanetFour started it at. Latched by
    /// planetFourExited.
    /// </summary>
    IEnumerator LeavingPlanetFour() {
        while (!planetFourExited) {
            if (Vector3.Distance(PhysicsController.hopper.transform.position, PhysicsController.hopper.gravSource.transform.position) > 110f) {
                GameController.planetPuzzles.PlanetFourStage4();
                planetFourExited = true;
                // The orbiting mass value drops back to 1 and its text is redrawn.
                GameController.orbitingMass = 1;
                GameController.localise.UpdateData("orbiting");
                WordOutputter.QueueMessage(GameController.woScript.n49_12, "text", 2f);
                PhysicsController.hopper.gameObject.GetComponent<Hopper>().NonSaturnGlare();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Raises the reality jumper flag and starts the three-stage button swap. It schedules the
    /// jumper pulse 5 s later and clones the realities prefab under the planet view. The prefab
    /// needs at least seven children, because the one at index 6 is stored. Nothing runs during
    /// loading.
    /// </summary>
    public void ResearchRealityJumper() {
        if (!GameController.gameLoading) {
            GameController.soundController.PlaySfx(GameController.soundController.sfxRealityJumperBootUp);
            WordOutputter.QueueMessage(GameController.woScript.n53, "text", 2f);

            GameController.gotRealityJumper = true;
            StartCoroutine("AddRealityJumper");
            GameController.jumpToReality.Invoke("StartRealityJumperPulse", 5f);
            GameController.jumpToReality.realities = Instantiate(GameController.jumpToReality.realitiesPrefab, GameController.planetViewTransform);
            GameController.jumpToReality.musicalRealities1 = GameController.jumpToReality.realities.transform.GetChild(6);
        }
    }

    /// <summary>
    /// Runs three one-second stages, advancing realityJumperStage when the stage timer reaches
    /// realityJumperD. Any time past the duration is dropped when the timer resets to 0. The end of
    /// stage two sets realityJumperPlaced, which stops the coroutine.
    /// </summary>
    IEnumerator AddRealityJumper() {
        while (!realityJumperPlaced) {
            switch (realityJumperStage) {
                case 0:
                    // Stage 0 eases the kinetigen button's scale from 1 with a change of -0.2,
                    // snaps it to 0.8, and then reveals the reality jumper button.
                    float newScale = MathFunctions.EaseOutExpo(realityJumperT, 1f, -0.2f, realityJumperD);
                    GameController.kinetigen.kinetigenButton.GetComponent<RectTransform>().localScale = new Vector3(newScale, newScale, 1f);
                    realityJumperT += Time.deltaTime;
                    if (realityJumperT >= realityJumperD) {
                        GameController.kinetigen.kinetigenButton.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 1f);
                        realityJumperT = 0f;
                        realityJumperStage++;
                        GameController.kinetigen.realityJumperButton.SetActive(true);
                    }
                    break;
                case 1:
                    // Stage 1 slides both buttons together by 1.5 times the kinetigen button
                    // height. For example, at a height of 100 the kinetigen button goes from x 0
                    // to 150 while the jumper button goes from -150 to 0. The kinetigen button is
                    // then hidden.
                    float newPosX = MathFunctions.easeInOutExpo(realityJumperT, 0f, GameController.uiController.kinetigenButtonHeight * 1.5f, realityJumperD);
                    GameController.kinetigen.kinetigenButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(newPosX, 0f);
                    GameController.kinetigen.realityJumperButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(-GameController.uiController.kinetigenButtonHeight * 1.5f + newPosX, 0f);
                    realityJumperT += Time.deltaTime;
                    if (realityJumperT >= realityJumperD) {
                        GameController.kinetigen.realityJumperButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
                        realityJumperT = 0f;
                        realityJumperStage++;
                        GameController.kinetigen.kinetigenButton.SetActive(false);
                    }
                    break;
                case 2:
                    // Stage 2 eases the jumper button's scale from 0.8 with a change of 0.2, and
                    // snaps it to 1 at the end.
                    float newScale2 = MathFunctions.EaseOutExpo(realityJumperT, 0.8f, 0.2f, realityJumperD);
                    GameController.kinetigen.realityJumperButton.GetComponent<RectTransform>().localScale = new Vector3(newScale2, newScale2, 1f);
                    realityJumperT += Time.deltaTime;
                    if (realityJumperT >= realityJumperD) {
                        GameController.kinetigen.realityJumperButton.GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
                        realityJumperT = 0f;
                        realityJumperStage++;
                        realityJumperPlaced = true;
                    }
                    break;
            }
            yield return null;
        }
    }
}
