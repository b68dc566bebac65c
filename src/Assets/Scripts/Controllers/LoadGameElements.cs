/*
 * Sets up the scene once, when Unity calls Start. It copies the script references assigned in the
 * inspector into static fields on GameController, loads prefabs from Resources into HoldPrefabs
 * statics, and finds named scene objects. It then adds pools of AudioSources to the sound
 * controller and instantiates the planet and system bodies, linking each to its gravity source.
 * Last, through the statics set earlier, it has the sound controller load its audio and the save
 * file load. The order matters: bodies are instantiated from prefabs that LoadPrefabs filled,
 * under transforms that LoadHierarchy found, and the final two calls need the statics set in
 * SetScriptReferences.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class LoadGameElements : MonoBehaviour
{
	/// <summary>
	/// Inspector-assigned instance whose fields ending in "Ref" are copied into the static fields
	/// of the same stem, so other scripts reach them without holding a reference.
	/// </summary>
	public GameController gameController;

	/// <summary>
	/// Inspector-set colours, published to GameController.yellow and GameController.green in
	/// LoadHierarchy.
	/// </summary>
	public Color yellow;
	public Color green;

	/// <summary>
	/// Unity runs every scene object's Awake before any Start, so a script that reads these statics
	/// in Awake or OnEnable sees them unset; they are ready only after this method has run.
	/// </summary>
	void Start ()
	{
		//Set all the static references to the scripts
		SetScriptReferences ();

		// Load all the prefabs
		LoadPrefabs ();

		// Load the hierarchy holds
		LoadHierarchy ();

		// Load sound control
		LoadSoundController ();

		// Load the physics elements
		LoadPhysicsElements ();

		// Load the build item resources
		LoadBuildItems ();

		// Load (and set up) all the AudioClips
		GameController.soundController.LoadAudio ();

		// Load the save file
		GameController.loadSaveFile.Load ();
	}



	/// <summary>
	/// Must run first: the last two calls in Start reach the sound controller and save loader only
	/// through the statics set here.
	/// </summary>
	void SetScriptReferences ()
	{
		GameController.gameController = gameController.gameControllerRef;
		GameController.physicsController = gameController.physicsControllerRef;
		GameController.holdResources = gameController.holdResourcesRef;
		GameController.holdResearch = gameController.holdResearchRef;
		GameController.spaceTime = gameController.spaceTimeRef;
		GameController.wordOutputter = gameController.wordOutputterRef;
		GameController.informerControl = gameController.informerControlRef;
		GameController.tapController = gameController.tapControllerRef;
		GameController.soundController = gameController.soundControllerRef;
		GameController.potatoProjectiles = gameController.potatoProjectilesRef;
		GameController.loadSaveFile = gameController.loadSaveFileRef;
		GameController.bootUpControl = gameController.bootUpControlRef;
		GameController.planetPuzzles = gameController.planetPuzzlesRef;
		GameController.localise = gameController.localiseRef;
		GameController.woScript = gameController.woScriptRef;
		GameController.timeTravel = gameController.timeTravelRef;
		GameController.uiController = gameController.uiControllerRef;
		GameController.loadGameElements = gameController.loadGameElementsRef;
		GameController.kinetigen = gameController.kinetigenRef;
		GameController.holdPrefabs = gameController.holdPrefabsRef;
		GameController.jumpToReality = gameController.jumpToRealityRef;
		GameController.options = gameController.optionsRef;
		GameController.locReference = gameController.locReferenceRef;

		// Get the per second highlight from within this GameObject
		HoldResources.perSecondHighlight = GameController.holdResources.perSecondSpan.gameObject.transform.GetChild (0).GetComponent<CanvasGroup> ();
	}



	/// <summary>
	/// Resources.Load looks up each asset by its path under a Resources folder. The "as GameObject"
	/// cast yields null for a missing or non-GameObject asset, so a misspelled name fails later, at
	/// Instantiate or first use, rather than here.
	/// </summary>
	void LoadPrefabs ()
	{
		// Physics View
		HoldPrefabs.probetato = Resources.Load ("PV Probetato") as GameObject;
		HoldPrefabs.spudnik = Resources.Load ("PV Spudnik") as GameObject;
		HoldPrefabs.potatoPlant = Resources.Load ("PV PotatoPlant") as GameObject;
		HoldPrefabs.taterTower = Resources.Load ("PV TaterTower") as GameObject;
		HoldPrefabs.spudGun = Resources.Load ("PV SpudGun") as GameObject;
		HoldPrefabs.potatoLauncher = Resources.Load ("PV PotatoLauncher") as GameObject;
		HoldPrefabs.planetMasher = Resources.Load ("PV PlanetMasher") as GameObject;
		HoldPrefabs.spudalite = Resources.Load ("PV Spudalite") as GameObject;
		HoldPrefabs.potatank = Resources.Load ("PV Potatank") as GameObject;
		HoldPrefabs.planetMasher2 = Resources.Load ("PV PlanetMasher2") as GameObject;
		HoldPrefabs.tallPotato = Resources.Load ("PV TallPotato") as GameObject;
		HoldPrefabs.pvPlanetOne = Resources.Load ("PV PlanetOneHold") as GameObject;
		HoldPrefabs.hopperPod = Resources.Load ("PV Hopper Pod") as GameObject;
		HoldPrefabs.planetBooster = Resources.Load ("PV Planet Booster") as GameObject;

		// System View
		HoldPrefabs.sol = Resources.Load ("SV Sol") as GameObject;
		HoldPrefabs.svPlanetOne = Resources.Load ("SV Planet One") as GameObject;
		HoldPrefabs.mercury = Resources.Load ("SV Mercury") as GameObject;
		HoldPrefabs.venus = Resources.Load ("SV Venus") as GameObject;
		HoldPrefabs.mars = Resources.Load ("SV Mars") as GameObject;
		HoldPrefabs.ceres = Resources.Load ("SV Ceres") as GameObject;
		HoldPrefabs.jupiter = Resources.Load ("SV Jupiter") as GameObject;
		HoldPrefabs.saturn = Resources.Load ("SV Saturn") as GameObject;
		HoldPrefabs.uranus = Resources.Load ("SV Uranus") as GameObject;
		HoldPrefabs.neptune = Resources.Load ("SV Neptune") as GameObject;
		HoldPrefabs.pluto = Resources.Load ("SV Pluto") as GameObject;
		HoldPrefabs.eris = Resources.Load ("SV Eris") as GameObject;
		HoldPrefabs.svSpud = Resources.Load ("SV Spud") as GameObject;
		HoldPrefabs.svPotato = Resources.Load ("SV Potato") as GameObject;

		// UI Prefabs
		HoldPrefabs.uiMessage = Resources.Load ("UI Message") as GameObject;
		HoldPrefabs.uiWalker = Resources.Load ("UI Walker") as GameObject;
		HoldPrefabs.uiItem = Resources.Load ("UI Item") as GameObject;
		HoldPrefabs.uiResearch = Resources.Load ("UI Research") as GameObject;

		// Endings
		HoldPrefabs.endingOne = Resources.Load ("EndingOne") as GameObject;
		// Throws if "EndingOne" failed to load. If "endingonevid" is not a MovieTexture, the cast
		// gives null and the RawImage is left with no texture.
		HoldPrefabs.endingOne.GetComponent<RawImage> ().texture = Resources.Load ("endingonevid") as MovieTexture;

	}



	/// <summary>
	/// GameObject.Find matches by name among active objects only. An inactive or renamed object
	/// returns null, and reading .transform on that null throws, which stops the rest of Start.
	/// </summary>
	void LoadHierarchy ()
	{
		// Load the Planet View holds
		GameController.planetViewTransform = GameObject.Find ("Planet View Hold").transform;

		// Load the System View holds
		GameController.systemViewTransform = GameObject.Find ("System View Hold").transform;

		// Load the thing maker holds
		GameController.thingMakerContent = GameObject.Find ("Thing Maker Content");
		// These names must stay unique in the scene, because Find returns whichever match it meets
		// first.
		GameController.ideaListerContent = GameObject.Find ("Idea Lister Content");
		GameController.svToggle = GameObject.Find ("SV Toggle");
		GameController.svCameraAnchor = GameObject.Find ("SV Camera Anchor");
		HoldResearch.ideaList = GameObject.Find ("Idea Lister List").transform;
		HoldResources.thingMakerList = GameObject.Find ("Thing Maker List").transform;

		// Some Colors
		GameController.yellow = yellow;
		GameController.green = green;


	}



	/// <summary>
	/// Volumes are read from ostVolume, uiVolume and sfxVolume as they are at this moment, so those
	/// fields must already hold their values. Each AddComponent call adds a new source, so the pool
	/// sizes below set how many sounds of each kind can play at once.
	/// </summary>
	void LoadSoundController ()
	{
		// Find the SoundController script
		SoundController soundController = GameObject.Find ("Sound Controller").GetComponent<SoundController> ();
		GameObject spawnHold;

		// The OST sources
		spawnHold = soundController.gameObject.transform.Find ("Music").gameObject;
		// Two music sources are created on the "Music" child.
		soundController.ostSource = new AudioSource[2];
		for (int i = 0; i < soundController.ostSource.Length; i++) {
			soundController.ostSource [i] = spawnHold.AddComponent <AudioSource> ();
			soundController.ostSource[i].playOnAwake = false;
			soundController.ostSource[i].volume = soundController.ostVolume;
		}

		// The UI sources
		spawnHold = soundController.gameObject.transform.Find ("UI").gameObject;
		soundController.uiSource = new AudioSource[6];
		for (int i = 0; i < soundController.uiSource.Length; i++) {
			soundController.uiSource [i] = spawnHold.AddComponent <AudioSource> ();
			soundController.uiSource[i].playOnAwake = false;
			soundController.uiSource[i].volume = soundController.uiVolume;
		}

		// The Kinetigen sources
		soundController.kinetigenSource = new AudioSource[6];
		for (int i = 0; i < soundController.kinetigenSource.Length; i++) {
			soundController.kinetigenSource [i] = spawnHold.AddComponent <AudioSource> ();
			soundController.kinetigenSource[i].playOnAwake = false;
			soundController.kinetigenSource[i].volume = soundController.uiVolume;
		}

		// The Spark sources
		soundController.sparkSource = new AudioSource[30];
		for (int i = 0; i < soundController.sparkSource.Length; i++) {
			soundController.sparkSource [i] = spawnHold.AddComponent <AudioSource> ();
			soundController.sparkSource[i].playOnAwake = false;
			soundController.sparkSource[i].volume = soundController.uiVolume * 0.5f;
		}


		// The SFX sources
		spawnHold = soundController.gameObject.transform.Find ("SFX").gameObject;
		soundController.sfxSource = new AudioSource[6];
		for (int i = 0; i < soundController.sfxSource.Length; i++) {
			soundController.sfxSource [i] = spawnHold.AddComponent <AudioSource> ();
			soundController.sfxSource[i].playOnAwake = false;
			soundController.sfxSource[i].volume = soundController.sfxVolume;
		}

		// The Loop source
		soundController.loopSource = spawnHold.AddComponent <AudioSource> ();
		soundController.loopSource.playOnAwake = false;
		soundController.loopSource.volume = soundController.sfxVolume;
		soundController.loopSource.loop = true;

	}



	/// <summary>
	/// Uses HoldPrefabs from LoadPrefabs and the view transforms from LoadHierarchy, so it must run
	/// after both.
	/// </summary>
	void LoadPhysicsElements ()
	{
		// Planet One
		GameObject pvPlanetOneHold = Instantiate (HoldPrefabs.pvPlanetOne, GameController.planetViewTransform);
		Transform pvPlanetOne = pvPlanetOneHold.transform.Find ("Planet One");
		PhysicsController.planetOnePv = pvPlanetOne.GetComponent<PhysicsObject> ();
		GameController.pvCameraAnchor = GameObject.Find ("PV Camera Anchor");
		GameController.orbitingProbeHold = pvPlanetOneHold.transform.Find ("Orbiting Probes");
		GameController.landedProbeHold = pvPlanetOneHold.transform.Find ("Landed Probes");
		GameController.sunPotatoHold = GameObject.Find ("Orbiting Potato Hold").transform;

		// The hopper is an existing scene object, not instantiated. It is given the planet-view
		// Planet One as its gravity source.
		GameObject pvHopper = GameObject.Find ("PV Hopper");
		PhysicsController.hopper = pvHopper.GetComponent<PhysicsObject> ();
		PhysicsController.hopper.gravSource = PhysicsController.planetOnePv;

		// Sol
		GameObject svSol = Instantiate (HoldPrefabs.sol, GameController.systemViewTransform);
		GameObject svMercury = Instantiate (HoldPrefabs.mercury, GameController.systemViewTransform);
		GameObject svVenus = Instantiate (HoldPrefabs.venus, GameController.systemViewTransform);
		GameObject svMars = Instantiate (HoldPrefabs.mars, GameController.systemViewTransform);
		GameObject svCeres = Instantiate (HoldPrefabs.ceres, GameController.systemViewTransform);
		GameObject svJupiter = Instantiate (HoldPrefabs.jupiter, GameController.systemViewTransform);
		GameObject svSaturn = Instantiate (HoldPrefabs.saturn, GameController.systemViewTransform);
		GameObject svUranus = Instantiate (HoldPrefabs.uranus, GameController.systemViewTransform);
		GameObject svNeptune = Instantiate (HoldPrefabs.neptune, GameController.systemViewTransform);
		GameObject svPluto = Instantiate (HoldPrefabs.pluto, GameController.systemViewTransform);
		GameObject svEris = Instantiate (HoldPrefabs.eris, GameController.systemViewTransform);
		GameObject svPlanetOne = Instantiate (HoldPrefabs.svPlanetOne, GameController.systemViewTransform);

		// Get their respective scripts
		PhysicsController.sol = svSol.GetComponent<PhysicsObject> ();
		PhysicsController.mercury = svMercury.GetComponent<PhysicsObject> ();
		PhysicsController.venus = svVenus.GetComponent<PhysicsObject> ();
		PhysicsController.mars = svMars.GetComponent<PhysicsObject> ();
		PhysicsController.ceres = svCeres.GetComponent<PhysicsObject> ();
		PhysicsController.jupiter = svJupiter.GetComponent<PhysicsObject> ();
		PhysicsController.saturn = svSaturn.GetComponent<PhysicsObject> ();
		PhysicsController.uranus = svUranus.GetComponent<PhysicsObject> ();
		PhysicsController.neptune = svNeptune.GetComponent<PhysicsObject> ();
		PhysicsController.pluto = svPluto.GetComponent<PhysicsObject> ();
		PhysicsController.eris = svEris.GetComponent<PhysicsObject> ();
		PhysicsController.planetOneSV = svPlanetOne.GetComponent<PhysicsObject> ();

		// Add them to the physObjects list
		PhysicsController.physObjects.Add (PhysicsController.mercury);
		PhysicsController.physObjects.Add (PhysicsController.venus);
		PhysicsController.physObjects.Add (PhysicsController.mars);
		PhysicsController.physObjects.Add (PhysicsController.ceres);
		PhysicsController.physObjects.Add (PhysicsController.jupiter);
		PhysicsController.physObjects.Add (PhysicsController.saturn);
		PhysicsController.physObjects.Add (PhysicsController.uranus);
		PhysicsController.physObjects.Add (PhysicsController.neptune);
		PhysicsController.physObjects.Add (PhysicsController.pluto);
		PhysicsController.physObjects.Add (PhysicsController.eris);
		PhysicsController.physObjects.Add (PhysicsController.planetOneSV);
		PhysicsController.physObjects.Add (PhysicsController.hopper);



		// Set the System Masses gravSource
		PhysicsController.mercury.gravSource = PhysicsController.sol;
		PhysicsController.venus.gravSource = PhysicsController.sol;
		PhysicsController.mars.gravSource = PhysicsController.sol;
		PhysicsController.ceres.gravSource = PhysicsController.sol;
		PhysicsController.jupiter.gravSource = PhysicsController.sol;
		PhysicsController.saturn.gravSource = PhysicsController.sol;
		PhysicsController.uranus.gravSource = PhysicsController.sol;
		PhysicsController.neptune.gravSource = PhysicsController.sol;
		PhysicsController.pluto.gravSource = PhysicsController.sol;
		PhysicsController.eris.gravSource = PhysicsController.sol;
		PhysicsController.planetOneSV.gravSource = PhysicsController.sol;

	}



	void LoadBuildItems ()
	{
	}



	void LoadSunMassElements ()
	{
	}

}
