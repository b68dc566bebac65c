/*
 * Holds prefabs and sprites for other scripts. The static GameObject fields are reached by class
 * name, as in HoldPrefabs.spudnik in BuildSpudnik and HoldPrefabs.svSpud in PotatoProjectiles. The
 * Sprite fields are instance fields reached through GameController.holdPrefabs, as in
 * BuildSpudnik.SetData. Unity serializes public instance fields but not static ones, so only the
 * sprites can be set in the inspector; the static prefab fields hold whatever is assigned to them
 * at run time.
 */
using UnityEngine;

public class HoldPrefabs : MonoBehaviour
{
    // Physics View
    public static GameObject probetato;
    /// <summary>
    /// BuildSpudnik.MakeThing passes this to PhysicsController.CreatePhysObj to make each new
    /// spudnik body.
    /// </summary>
    public static GameObject spudnik;
    public static GameObject potatoPlant;
    public static GameObject taterTower;
    public static GameObject spudGun;
    public static GameObject potatoLauncher;
    public static GameObject planetMasher;
    public static GameObject spudalite;
    public static GameObject potatank;
    public static GameObject planetMasher2;
    public static GameObject tallPotato;
    public static GameObject pvPlanetOne;
    public static GameObject hopperPod;
    public static GameObject planetBooster;

    // System View
    public static GameObject sol;
    public static GameObject svPlanetOne;
    public static GameObject mercury;
    public static GameObject venus;
    public static GameObject mars;
    public static GameObject ceres;
    public static GameObject jupiter;
    public static GameObject saturn;
    public static GameObject uranus;
    public static GameObject neptune;
    public static GameObject pluto;
    public static GameObject eris;
    /// <summary>
    /// svSpud and svPotato are what PotatoProjectiles.Fire instantiates under
    /// GameController.sunPotatoHold as shots flying to the sun. When one is null, Fire skips the
    /// visible projectile but still adds the mass.
    /// </summary>
    public static GameObject svSpud;
    public static GameObject svPotato;

    // UI Prefabs
    public static GameObject uiMessage;
    public static GameObject uiWalker;
    /// <summary>
    /// The Thing Maker row that CreateNext instantiates under HoldResources.thingMakerList.
    /// </summary>
    public static GameObject uiItem;
    /// <summary>
    /// The Idea Lister entry instantiated under HoldResearch.ideaList. The caller then adds the
    /// idea's component and names the entry after it, for example Spudnik01.
    /// </summary>
    public static GameObject uiResearch;

    // Endings
    public static GameObject endingOne;

    // Thing Maker icons
    public Sprite itemSolar;
    public Sprite itemPotato;
    public Sprite itemProbetato;
    /// <summary>
    /// BuildSpudnik.SetData sets this as the sprite of the item's icon Image.
    /// </summary>
    public Sprite itemSpudnik;
    public Sprite itemPotatoPlant;
    public Sprite itemTaterTower;
    public Sprite itemSpudGun;
    public Sprite itemPotatoLauncher;
    public Sprite itemNewSolar;
    public Sprite itemNewPotato;
    public Sprite itemPlanetMasher;
    public Sprite itemSpudalite;
    public Sprite itemPotatank;
    public Sprite itemPlanetMasher2;
    public Sprite itemTallPotato;

    // Idea Lister icons
    public Sprite researchKinetigen01;
    public Sprite researchKinetigen02;
    public Sprite researchKinetigen03;
    public Sprite researchKinetigen04;
    public Sprite researchKinetigen05;
    public Sprite researchKinetigen06;
    public Sprite researchKinetigen07;
    public Sprite researchKinetigen08;
    public Sprite researchKinetigenSolar01;
    public Sprite researchKinetigenSolar02;
    public Sprite researchKinetigenSolar03;
    public Sprite researchPowerBattery01;
    public Sprite researchPowerBattery02;
    public Sprite researchPowerBattery03;
    public Sprite researchSolar01;
    public Sprite researchSolar02;
    public Sprite researchSolar03;
    public Sprite researchSolarAmbience;
    public Sprite researchSuperSolar01;
    public Sprite researchSuperSolar02;
    public Sprite researchPotato01;
    public Sprite researchPotato02;
    public Sprite researchProperPotato01;
    public Sprite researchProperPotato02;
    public Sprite researchProbetato01;
    public Sprite researchProbetato02;
    public Sprite researchProbetatoFoil;
    public Sprite researchSpudnik01;
    public Sprite researchSpudnik02;
    public Sprite researchPotatoPlant01;
    public Sprite researchPotatoPlant02;
    public Sprite researchTaterTower01;
    public Sprite researchTaterTower02;
    public Sprite researchSpudGun01;
    public Sprite researchSpudGun02;
    public Sprite researchPotatoLauncher01;
    public Sprite researchPotatoLauncher02;
    public Sprite researchPlanetMasher01;
    public Sprite researchPlanetMasher02;
    public Sprite researchSpudalite01;
    public Sprite researchSpudalite02;
    public Sprite researchPotatank01;
    public Sprite researchPotatank02;
    public Sprite researchPlanetMasher201;
    public Sprite researchPlanetMasher202;
    public Sprite researchTallTater01;
    public Sprite researchTallTater02;
    public Sprite researchPodModule;
    public Sprite researchSystemPeeker;
    public Sprite researchPlanetBooster;
    public Sprite researchIrishPride;
    public Sprite researchApproachEventHorizon;
    public Sprite researchLaunchToOrbit;
    public Sprite researchReturnToEarth;
    public Sprite researchReturnToEarthAgain;
    public Sprite researchPlanetScanner;
    public Sprite researchJumpToPlanetTwo;
    public Sprite researchJumpToPlanetThree;
    public Sprite researchJumpToPlanetFour;
    public Sprite researchScanPlanetTwo;
    public Sprite researchScanPlanetThree;
    public Sprite researchScanPlanetFour;
    public Sprite researchScanPlanetFourAgain;
    public Sprite researchEnterPlanetFour;
    public Sprite researchEscapePlanetFour;
    public Sprite researchRealityJumper;
}
