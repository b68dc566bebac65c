/*
 * Holds the game's global wiring and a few shared effects. Static fields give every script access
 * to the controllers, hierarchy holds and game-state flags, while the matching instance fields are
 * references assigned in the scene. RecordTime and TimePassed work as a pair: the first stamps the
 * close time, the second credits power for the gap since then. WhiteFlashEffect shows the boot-up
 * white flash and restarts a coroutine that fades it out frame by frame.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GameController : MonoBehaviour
{
	// Script references (set by LoadGameElements.SetScriptReferences)
	public static GameController gameController;
	public static PhysicsController physicsController;
	public static HoldResources holdResources;
	public static HoldResearch holdResearch;
	public static SpaceTime spaceTime;
	public static WordOutputter wordOutputter;
	public static InformerControl informerControl;
	public static TapController tapController;
	public static SoundController soundController;
	public static PotatoProjectiles potatoProjectiles;
	public static LoadSaveFile loadSaveFile;
	public static BootUpControl bootUpControl;
	public static PlanetPuzzles planetPuzzles;
	public static Localise localise;
	public static WoScript woScript;
	public static TimeTravel timeTravel;
	public static UIController uiController;
	public static LoadGameElements loadGameElements;
	public static Kinetigen kinetigen;
	public static HoldPrefabs holdPrefabs;
	public static JumpToReality jumpToReality;
	public static Options options;
	public static LocReference locReference;

	// Hierarchy holds (set by LoadGameElements)
	public static Transform planetViewTransform;
	public static Transform systemViewTransform;
	public static Transform orbitingProbeHold;
	public static Transform landedProbeHold;
	public static Transform sunPotatoHold;
	public static GameObject thingMakerContent;
	public static GameObject ideaListerContent;
	public static GameObject svToggle;
	public static GameObject svCameraAnchor;
	public static GameObject pvCameraAnchor;

	public static Color yellow;
	public static Color green;

	// Game state
	public static string currentPlanet = string.Empty;
	public static string midAction = string.Empty;
	/// <summary>
	/// Read by Localise.UpdateShipStatus, where 1 to 10 select a status line and any other value
	/// clears it.
	/// </summary>
	public static int shipStatus;
	public static int orbitingMass;
	public static int messageToPlayPrev;
	public static int messageToPlayPrev2;
	public static DateTime timeAway;
	public static DateTime timeClose;
	public static bool inShadow;
	public static bool saveEnabled;
	/// <summary>
	/// ResearchData reads this to keep rows created during loading from raising the idea-list
	/// informer.
	/// </summary>
	public static bool gameLoading;
	public static bool beenIdleOnce;
	public static bool endingOnePlayed;
	public static bool gotRealityJumper;
	public static bool playingFreshGame;
	public static bool inDebug;

	// Scene references
	public GameController gameControllerRef;
	public PhysicsController physicsControllerRef;
	public HoldResources holdResourcesRef;
	public HoldResearch holdResearchRef;
	public SpaceTime spaceTimeRef;
	public WordOutputter wordOutputterRef;
	public InformerControl informerControlRef;
	public TapController tapControllerRef;
	public SoundController soundControllerRef;
	public PotatoProjectiles potatoProjectilesRef;
	public LoadSaveFile loadSaveFileRef;
	public BootUpControl bootUpControlRef;
	public PlanetPuzzles planetPuzzlesRef;
	public Localise localiseRef;
	public WoScript woScriptRef;
	public TimeTravel timeTravelRef;
	public UIController uiControllerRef;
	public LoadGameElements loadGameElementsRef;
	public Kinetigen kinetigenRef;
	public HoldPrefabs holdPrefabsRef;
	public JumpToReality jumpToRealityRef;
	public Options optionsRef;
	public LocReference locReferenceRef;

	public GameObject planetOnePuzzle;
	public GameObject planetTwoPuzzle;
	public GameObject planetThreePuzzle;
	public GameObject planetFourPuzzle;
	public Transform planetTwoOrbitingProbeHold;
	public Transform planetTwoLandedProbeHold;
	public Transform planetThreeOrbitingProbeHold;
	public Transform planetThreeLandedProbeHold;
	public Transform planetFourOrbitingProbeHold;
	public Transform planetFourLandedProbeHold;
	public GameObject thePlanetBooster;
	public GameObject solPuzzlePv;
	public GameObject solPuzzleSv;
	public Transform endingHold;
	public Text shipNameSpan;

	/// <summary>
	/// Starting alpha of the flash; FadeWhiteFlash lowers it by 1 per second, so 1 fades in about a
	/// second and 0.5 in about half that.
	/// </summary>
	public float whiteFlashAlpha = 1f;



	/// <summary>
	/// Must run before TimePassed, which measures from timeClose; if it never ran, timeClose is
	/// DateTime's default, the gap is enormous and the cap decides the result.
	/// </summary>
	public void RecordTime ()
	{
		timeClose = DateTime.Now;
	}



	public void TimePassed ()
	{
		timeAway = DateTime.Now;

		// Power earned while away, at the current per second rate, up to the battery's cap
		float secondsAway = (float)(timeAway - timeClose).TotalSeconds;
		// Example: 100 s away with idlePowerCap 60 counts as 60 s; at perSecond 12.5 that floors
		// to 750 power.
		if (secondsAway > HoldResources.idlePowerCap) {
			secondsAway = HoldResources.idlePowerCap;
		}

		float powerGained = Mathf.Floor (holdResources.perSecond * secondsAway);
		// A zero rate, or a clock set back so the gap is negative, gives no power and no message.
		if (powerGained <= 0f) {
			return;
		}

		HoldResources.power += powerGained;

		// beenIdleOnce makes the first-gain message and the battery reveal happen once; later
		// returns get the plain message.
		if (!beenIdleOnce) {
			WordOutputter.QueueMessage (localise.FirstPowerGained (powerGained), "text", 1.5f);
			beenIdleOnce = true;

			// First time away: reveal the battery idea
			holdResearch.RevealIdea<PowerBattery01> ("PowerBattery01");
		} else {
			WordOutputter.QueueMessage (localise.PowerGained (powerGained), "text", 1.5f);
		}
	}



	public void WhiteFlashEffect ()
	{
		// A full screen flash on the boot-up's white flash image, fading from whiteFlashAlpha
		Image flash = bootUpControl.whiteFlash;
		RectTransform flashRect = flash.gameObject.GetComponent<RectTransform> ();
		flashRect.sizeDelta = new Vector2 (UIController.screenWidth, UIController.screenHeight);
		flashRect.anchoredPosition = new Vector2 (0f, 0f);
		flash.color = new Color (1f, 1f, 1f, whiteFlashAlpha);
		flash.gameObject.SetActive (true);

		// The string form of StopCoroutine stops a fade started by name, so repeated flashes never
		// run two fades at once and each restarts from whiteFlashAlpha.
		StopCoroutine ("FadeWhiteFlash");
		StartCoroutine ("FadeWhiteFlash");
	}

	IEnumerator FadeWhiteFlash ()
	{
		Image flash = bootUpControl.whiteFlash;
		// Each frame lowers alpha by that frame's deltaTime until it reaches 0 or below.
		while (flash.color.a > 0f) {
			flash.color = new Color (1f, 1f, 1f, flash.color.a - Time.deltaTime);
			yield return null;
		}
		flash.gameObject.SetActive (false);
		// Restores full opacity on the hidden image; WhiteFlashEffect sets its own alpha before
		// showing it again.
		flash.color = Color.white;
	}

}
