/*
 * Runs the game's gravity simulation and the story transitions that depend on it. On every physics
 * step, FixedUpdate pulls each PhysicsObject in the shared static physObjects list toward its own
 * gravSource. CreatePhysObj and PlaceParticle add objects to that list. ActivateBooster takes the
 * system-view planet out of the list, and from then on FixedUpdate holds that planet on a
 * fixed-radius orbit; once approachEventHorizon is set the radius shrinks until the planet nearly
 * touches its source and time travel starts. ResetSolarSystem replaces the list, rebuilds the
 * system-view bodies from prefabs and resets UI and story values, while AlignForLaunch puts the
 * hopper back on the planet's surface.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PhysicsController : MonoBehaviour {

    // the physics that everyting obeys
    public static List<PhysicsObject> physObjects = new List<PhysicsObject> {};

    // planets and star for orbital interaction
    public static PhysicsObject planetOnePv; 
    /// <summary>
    /// Gravity source for the bodies rebuilt by ResetSolarSystem and for black hole particles; its
    /// rigidbody mass feeds the sun mass progress bar.
    /// </summary>
    public static PhysicsObject sol; 
    public static PhysicsObject hopper; 
    public static PhysicsObject hopperPod; 
    /// <summary>
    /// System-view copy of the home planet; once the booster is active FixedUpdate places it
    /// directly instead of through gravity, and its first child's rotation drives the planet view
    /// rotation.
    /// </summary>
    public static PhysicsObject planetOneSV;
    public static PhysicsObject marsPV;
    public static PhysicsObject neptunePV;
    public static PhysicsObject saturnPV;
    public static PhysicsObject mercury;
    public static PhysicsObject venus;
    public static PhysicsObject mars;
    public static PhysicsObject ceres;
    public static PhysicsObject jupiter;
    public static PhysicsObject saturn;
    public static PhysicsObject uranus;
    public static PhysicsObject neptune;
    public static PhysicsObject pluto;
    public static PhysicsObject eris;
    /// <summary>
    /// Orbit radius the booster holds planetOneSV at, measured from its source when ActivateBooster
    /// runs and lowered by 0.3 per second while approachEventHorizon is set.
    /// </summary>
    public static float planetOneRad;

    // life particles
    private List<GameObject> particles = new List<GameObject> {};
    // sys view life particles
    private List<GameObject> particlesSystemView = new List<GameObject> {};

    /// <summary>
    /// Starts the orbit shrinking; horizonReached then ends both the orbit control and the
    /// shrinking once the planet is within 0.01 of its source.
    /// </summary>
    public static bool approachEventHorizon;
    public static bool horizonReached;
    public static bool systemReset;
    public static bool reEarth;
    /// <summary>
    /// Limits the time travel sound to a single play while the orbit shrinks.
    /// </summary>
    private bool intoHolePlayed;

    public Transform particleHold;
    public Transform particleHoldSystemView;
    /// <summary>
    /// Next slot to reuse in each particle pool; both indices wrap to zero, so the oldest particle
    /// is reused first.
    /// </summary>
    private int particleToPlace;
    private int particleToPlaceSys;
    public Material white;

    /// <summary>
    /// Becomes true once the eased rotation has run its full length, after which FixedUpdate copies
    /// the rotation directly.
    /// </summary>
    private bool rotatedInPlace;
    /// <summary>
    /// rotPlT counts seconds since RotatePlanetInPlace started and rotPlD is its 4 second length;
    /// startRot holds the starting rotation as x, y, z, w and stays null until the first booster
    /// step.
    /// </summary>
    private float rotPlT;
    private float rotPlD = 4f;
    private float[] startRot;

    /// <summary>
    /// Fills both particle pools from the direct children of the two holders, in hierarchy order,
    /// so PlaceParticle can index them; an empty holder leaves its pool empty.
    /// </summary>
    void Awake() {
        // collect the planet view life particles
        foreach (Transform item in particleHold) {
            particles.Add(item.gameObject);
        }
        // collect the system view life particles
        foreach (Transform item in particleHoldSystemView) {
            particlesSystemView.Add(item.gameObject);
        }
    }

    // create physics dependant objects
    public static GameObject CreatePhysObj (GameObject prefab, Transform parent, PhysicsObject source, float speedLoss) {
        // The new object starts at the source's position with the source's velocity times
        // speedLoss, so 0.5 launches it at half the source's speed and 1 matches it exactly.
        GameObject instance = Instantiate(prefab, parent);
        PhysicsObject thing = instance.GetComponent<PhysicsObject>();
        instance.transform.position = source.gameObject.transform.position;
        thing.rb.velocity = source.rb.velocity * speedLoss;

        // For these types the gravity source is the planet-view body of the current planet; other
        // types keep whatever gravSource their prefab carries.
        if (thing.type == "probetato"
            || thing.type == "spudnik"
            || thing.type == "potatoplant"
            || thing.type == "tatertower"
            || thing.type == "spudgun"
            || thing.type == "potatolauncher"
            || thing.type == "planetmasher"
            || thing.type == "spudalite"
            || thing.type == "potatank"
            || thing.type == "planetmasher2"
            || thing.type == "tallpotato"
            ) {
            PhysicsObject closestOne = null;
            // A currentPlanet value outside these four cases leaves closestOne null, so the object
            // gets no gravity source.
            switch (GameController.currentPlanet) {
                case "planetOne":
                    closestOne = planetOnePv;
                    break;
                case "planetTwo":
                    closestOne = marsPV;
                    break;
                case "planetThree":
                    closestOne = neptunePV;
                    break;
                case "planetFour":
                    closestOne = saturnPV;
                    break;
            }
            thing.gravSource = closestOne;
            // Spud guns and potato launchers are also registered with PotatoProjectiles, as well
            // as joining the physics list.
            if (thing.type == "spudgun") {
                PotatoProjectiles.spudguns.Add(thing);
            }
            if (thing.type == "potatolauncher") {
                PotatoProjectiles.potatolaunchers.Add(thing);
            }
        }
        // Every created object joins the gravity loop, whatever its type.
        physObjects.Add(thing);
        return instance;
    }

    // Activate the booster
    public void ActivateBooster() {
        // get index of solar view planet one
        int count = 0; int thingToRemove = 0;
        // Walks the whole list, so if planetOneSV appears more than once, the last index is the
        // one removed.
        foreach (PhysicsObject thing in physObjects) {
            if (thing == planetOneSV) {
                thingToRemove = count;
            } count += 1;
        } 
        GameController.orbitingMass = 4;
        GameController.localise.UpdateData ("orbiting");

        // remove SV planet 1 from physics calcs
        physObjects.RemoveAt(thingToRemove);

        // don't look for the booster anymore
        HoldResearch.boosterActivated = true;

        // highlight the booster crafting items
        Transform galaxyGun = HoldResources.thingMakerList.Find ("ItemSpudGun");
        Transform spudPult = HoldResources.thingMakerList.Find ("ItemPotatoLauncher");

        // Either crafting item may be missing from the list, so each one is updated only if Find
        // returned it.
        if (galaxyGun != null) {
            galaxyGun.gameObject.GetComponent<ItemData> ().conditionsMet = true;
            galaxyGun.gameObject.GetComponent<ItemData> ().UpdateInfo ();
        }
        if (spudPult != null) {
            spudPult.gameObject.GetComponent<ItemData> ().conditionsMet = true;
            spudPult.gameObject.GetComponent<ItemData> ().UpdateInfo ();
        }

        // add more stuff to potatankView
        planetOneRad = Vector3.Distance(planetOneSV.gameObject.transform.position, planetOneSV.gravSource.gameObject.transform.position);
        // The bar runs from 0 to targetSunMass and starts at sol's current mass, so a sol mass of
        // half the target shows half full.
        GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(true);
        GameController.potatoProjectiles.sunMassProgress.minValue = 0;
        GameController.potatoProjectiles.sunMassProgress.maxValue = GameController.potatoProjectiles.targetSunMass;
        GameController.potatoProjectiles.sunMassProgress.value = sol.rb.mass;
        GameController.potatoProjectiles.sunMassDataText.gameObject.SetActive(true);
        GameController.localise.UpdateData ("sol");
        GameController.soundController.PlayOst ("dark matter");
        GameController.soundController.PlaySfx (GameController.soundController.sfxBoosterActivate);
        // Ship status goes to 3 here, to 4 while the horizon approaches and to 5 after a reset,
        // and UpdateShipStatus refreshes the display after each change.
        GameController.shipStatus = 3;
        GameController.localise.UpdateShipStatus ();
        // The three booster messages are queued in this order, each with the same 1.5 value.
        WordOutputter.QueueMessage (GameController.woScript.planetBooster_1, "text", 1.5f);
        WordOutputter.QueueMessage (GameController.woScript.planetBooster_2, "text", 1.5f);
        WordOutputter.QueueMessage (GameController.woScript.planetBooster_3, "text", 1.5f);

        // trailRenderer On the solar view
        planetOneSV.gameObject.GetComponent<TrailRenderer>().enabled = true;

        // enable a child of the powerup machine
        if (!GameController.inDebug) {
            // Skipped in debug mode; otherwise the booster object needs a first child with at
            // least five children of its own.
            GameController.gameController.thePlanetBooster.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
        }

        // potatoProjectiles laser pool
        GameObject laserPoolInstance = Instantiate (GameController.potatoProjectiles.laserPoolPrefab, GameController.planetViewTransform);
        GameController.potatoProjectiles.laserPool = laserPoolInstance.transform;
        GameController.potatoProjectiles.CreateLaserPool ();

        // Allow Saving
        GameController.saveEnabled = true;
    }

    /// <summary>
    /// Eases the planet view's parent rotation from startRot toward the rotation of the system-view
    /// planet's first child over rotPlD seconds, advancing once per frame. The target is read again
    /// on every frame, so the ease follows a rotation that keeps changing, and each quaternion
    /// component is eased on its own.
    /// </summary>
    IEnumerator RotatePlanetInPlace () {
        while (rotPlT < rotPlD) {
            float newX = MathFunctions.easeInOutExpo (rotPlT, startRot[0], (planetOneSV.transform.GetChild (0).rotation.x - startRot[0]), rotPlD);
            float newY = MathFunctions.easeInOutExpo (rotPlT, startRot[1], (planetOneSV.transform.GetChild (0).rotation.y - startRot[1]), rotPlD);
            float newZ = MathFunctions.easeInOutExpo (rotPlT, startRot[2], (planetOneSV.transform.GetChild (0).rotation.z - startRot[2]), rotPlD);
            float newW = MathFunctions.easeInOutExpo (rotPlT, startRot[3], (planetOneSV.transform.GetChild (0).rotation.w - startRot[3]), rotPlD);

            planetOnePv.transform.parent.rotation = new Quaternion (newX, newY, newZ, newW);
            // Uses Time.deltaTime because the coroutine resumes once per rendered frame, not once
            // per physics step.
            rotPlT += Time.deltaTime;
            if (rotPlT >= rotPlD) {
               rotatedInPlace = true; 
            }
            yield return null;
        }
    }

    // move things
    void FixedUpdate () {
        // calculate gravitational forces for objects with physicObject script
        foreach (PhysicsObject thing in physObjects) {
            // Each object is pulled toward its own gravSource, and the force is scaled by the
            // fixed step before AddForce.
            Vector3 gravity = MathFunctions.CalculateGravity (thing , thing.gravSource);
            thing.rb.AddForce (gravity * Time.fixedDeltaTime);
        }

        // control the orbit of the system view planet with the booster
        if (HoldResearch.boosterActivated && !horizonReached) {
            // find the current distance
            float distanceToCover = Vector3.Distance(planetOneSV.gameObject.transform.position, planetOneSV.gravSource.gameObject.transform.position);

            // calculate the scalar
            float scalar = planetOneRad / distanceToCover;
            // Scaling the world position by planetOneRad / distance returns the planet to
            // planetOneRad from the origin, which equals the distance to its source when that
            // source sits at the origin; with a radius of 5 and a drift to 4, the scalar 1.25
            // moves it back out.
            planetOneSV.gameObject.transform.position *= scalar;

            // find the velocity for a circular orbit
            Vector3 newVelocity = MathFunctions.CorrectVelocity(planetOneSV, planetOneSV.gravSource);
            // could use a little maths here to figure out the sin and cos functions but not needed since it always start at 0
            planetOneSV.rb.velocity = newVelocity * Time.fixedDeltaTime;

            // rotate the world view to match the sun down
            if (rotatedInPlace) {
                // After the eased turn, the planet view's parent copies the system-view planet's
                // first child rotation on every step.
                planetOnePv.transform.parent.rotation = planetOneSV.transform.GetChild(0).rotation;
            } else if (startRot == null) {
                startRot = new float[]{planetOnePv.transform.parent.rotation.x, planetOnePv.transform.parent.rotation.y, planetOnePv.transform.parent.rotation.z, planetOnePv.transform.parent.rotation.w};
                StartCoroutine ("RotatePlanetInPlace");
            }
        }

        // control the approaching event horizon - not quite the logarithmic function I wanted
        if (approachEventHorizon && !horizonReached) {
            // Shrinks the held radius by 0.3 per second, so a radius of 1.5 falls below 0.6 after
            // about 3 seconds, which is when the time travel sound plays.
            planetOneRad -= 0.3f * Time.deltaTime;
            GameController.shipStatus = 4;
            GameController.localise.UpdateShipStatus ();
            // When the booster branch ran earlier in this step, this distance follows planetOneRad
            // one step behind, because that branch rescaled the position before this decrement.
            float distanceToCover = Vector3.Distance(planetOneSV.gameObject.transform.position, planetOneSV.gravSource.gameObject.transform.position);
            if (planetOneRad < 0.6f && !intoHolePlayed) {
                GameController.soundController.PlaySfx (GameController.soundController.sfxTimeTravelHole);
                intoHolePlayed = true;
            }
            // Within 0.01 of the source, the black hole particles stop and time travel starts, and
            // horizonReached ends both the orbit control and this branch.
            if (distanceToCover <= 0.01f) {
                GameController.tapController.MoveDynamicSpreadTo (1); 
                GameController.potatoProjectiles.CancelInvoke("CreateBlackHoleParticle");
                GameController.timeTravel.TravelSequence ();
                horizonReached = true;
            }
        }
    }

    /// <summary>
    /// Reuses the next particle from a pool. disintegrateBlackhole uses the system-view pool with
    /// sol as its gravity source; any other life type uses the planet-view pool with the hopper's
    /// gravity source. The particle is moved, given the new velocity, reset to lifeT 0 with the
    /// given life, recoloured and shown, and then the pool index moves on.
    /// </summary>
    public void PlaceParticle (Vector3 position, Vector3 velocity, string lifeType, float life) {
        PhysicsObject target = null;
        if (lifeType != "disintegrateBlackhole") { // use the last few as black hole particle to be more performance friendly
            particles[particleToPlace].transform.position = position;
            target = particles[particleToPlace].GetComponent <PhysicsObject> ();
        } else {
            particlesSystemView[particleToPlaceSys].transform.position = position;
            target = particlesSystemView[particleToPlaceSys].GetComponent <PhysicsObject> ();
        }

        // Removing the particle before the Add below keeps it in physObjects only once, however
        // often it is reused.
        physObjects.Remove (target);

        target.rb.velocity = Vector3.zero;
        target.rb.velocity = velocity;

        // also it needs a gravsource now too
        if (lifeType != "disintegrateBlackhole") {
            target.gravSource = hopper.gravSource;
        } else {  // use the last few as black hole particle to be more performance friendly
            target.gravSource = sol;   
        }

        Particle particle = null;
        if (lifeType != "disintegrateBlackhole") {
            particle = particles[particleToPlace].GetComponent<Particle>();
        } else {  // use the last few as black hole particle to be more performance friendly
            particle = particlesSystemView[particleToPlaceSys].GetComponent<Particle>();
        }
        particle.lifeType = lifeType;
        particle.lifeT = 0;
        particle.life = life;
        MeshRenderer m;
        if (lifeType != "disintegrateBlackhole") {
            m = particles[particleToPlace].GetComponent<MeshRenderer> ();
        } else {  // use the last few as black hole particle to be more performance friendly
            m = particlesSystemView[particleToPlaceSys].GetComponent<MeshRenderer>();
        }
        if (lifeType != "disintegrateBlackhole") {
            if (lifeType == "disintegrate") {
                m.material = white;
            } else {
                // Other planet-view particles take the material of the body they fall toward,
                // while disintegrate particles and all black hole particles are white.
                m.material = target.gravSource.GetComponent<MeshRenderer>().material;
            }
        } else {  // use the last few as black hole particle to be more performance friendly
            m.material = white;
        }
        if (lifeType != "disintegrateBlackhole") {
            particles[particleToPlace].SetActive(true);
        } else {  // use the last few as black hole particle to be more performance friendly
            particlesSystemView[particleToPlaceSys].SetActive(true);
        }
        physObjects.Add (target);
        if (lifeType != "disintegrateBlackhole") {
            particleToPlace += 1;
            // Wraps the ring index: with 40 particles, slot 39 is followed by slot 0.
            if (particleToPlace >= particles.Count) {
                particleToPlace = 0;
            }
        } else {  // use the last few as black hole particle to be more performance friendly
            particleToPlaceSys += 1;
            if (particleToPlaceSys >= particlesSystemView.Count) {
                particleToPlaceSys = 0;
            }
        }
    }

    /// <summary>
    /// Tears down the system view and rebuilds it from prefabs. physObjects is replaced by a new
    /// list first, so pooled particles and created objects get no gravity until they are added
    /// again.
    /// </summary>
    public void ResetSolarSystem () {
        systemReset = true;
        reEarth = true;
        // remove stuff
        physObjects = new List<PhysicsObject> {};
        // The optional bodies below are destroyed only if set, while sol and planetOneSV are
        // expected to be set.
        Destroy (sol.gameObject);
        if (hopperPod != null) {
            Destroy (hopperPod.gameObject);
        }
        Destroy (planetOneSV.gameObject);
        if (mercury != null) {
            Destroy (mercury.gameObject);
        }
        if (venus != null) {
            Destroy (venus.gameObject);
        }
        if (mars != null) {
            Destroy (mars.gameObject);
        }
        if (ceres != null) {
            Destroy (ceres.gameObject);
        }
        if (jupiter != null) {
            Destroy (jupiter.gameObject);
        }
        if (saturn != null) {
            Destroy (saturn.gameObject);
        }
        if (uranus != null) {
            Destroy (uranus.gameObject);
        }
        if (neptune != null) {
            Destroy (neptune.gameObject);
        }
        if (pluto != null) {
            Destroy (pluto.gameObject);
        }
        if (eris != null) {
            Destroy (eris.gameObject);
        }
        GameController.kinetigen.DestroyPanels();
        foreach (Transform item in GameController.orbitingProbeHold) {
            Destroy (item.gameObject);
        }
        foreach (Transform item in GameController.landedProbeHold) {
            Destroy (item.gameObject);
        }
        // Counts are zeroed on every item before the items themselves are destroyed below.
        foreach (Transform item in HoldResources.thingMakerList) {
            ItemData info = item.GetComponent<ItemData>();
            info.count = 0;
        }

        // count how many children there are
        int children = HoldResources.thingMakerList.childCount;
        // for each child, destroy
        for (int i = 0; i < children; i++)
        {
            // Unity's Destroy takes effect at the end of the frame, so childCount stays valid and
            // GetChild(i) reaches every child during this loop.
            Destroy(HoldResources.thingMakerList.GetChild(i).gameObject);
        }
        // set power to nothing
        HoldResources.power = 0;
        GameController.holdResources.UpdatePower ();
        GameController.holdResources.UpdatePowerGain ();
        GameController.holdResources.noThings.SetActive (true);

        // resinstantiate everything
        GameObject instance = Instantiate (HoldPrefabs.sol, GameController.systemViewTransform);
        // Each body is rebuilt from its prefab under the system view, pulled toward the new sol,
        // marked alive and added to physObjects; sol itself is not added, so it feels no gravity.
        sol = instance.GetComponent<PhysicsObject>();
        instance = Instantiate (HoldPrefabs.svPlanetOne, GameController.systemViewTransform);
        planetOneSV = instance.GetComponent<PhysicsObject>();
        planetOneSV.gravSource = sol;
        planetOneSV.isDead = false;
        physObjects.Add (planetOneSV);
        instance = Instantiate (HoldPrefabs.mercury, GameController.systemViewTransform);
        mercury = instance.GetComponent<PhysicsObject>();
        mercury.gravSource = sol;
        mercury.isDead = false;
        physObjects.Add (mercury);
        instance = Instantiate (HoldPrefabs.venus, GameController.systemViewTransform);
        venus = instance.GetComponent<PhysicsObject>();
        venus.gravSource = sol;
        venus.isDead = false;
        physObjects.Add (venus);
        instance = Instantiate (HoldPrefabs.mars, GameController.systemViewTransform);
        mars = instance.GetComponent<PhysicsObject>();
        mars.gravSource = sol;
        mars.isDead = false;
        physObjects.Add (mars);
        instance = Instantiate (HoldPrefabs.ceres, GameController.systemViewTransform);
        ceres = instance.GetComponent<PhysicsObject>();
        ceres.gravSource = sol;
        ceres.isDead = false;
        physObjects.Add (ceres);
        instance = Instantiate (HoldPrefabs.jupiter, GameController.systemViewTransform);
        jupiter = instance.GetComponent<PhysicsObject>();
        jupiter.gravSource = sol;
        jupiter.isDead = false;
        physObjects.Add (jupiter);
        instance = Instantiate (HoldPrefabs.saturn, GameController.systemViewTransform);
        saturn = instance.GetComponent<PhysicsObject>();
        saturn.gravSource = sol;
        saturn.isDead = false;
        physObjects.Add (saturn);
        instance = Instantiate (HoldPrefabs.uranus, GameController.systemViewTransform);
        uranus = instance.GetComponent<PhysicsObject>();
        uranus.gravSource = sol;
        uranus.isDead = false;
        physObjects.Add (uranus);
        instance = Instantiate (HoldPrefabs.neptune, GameController.systemViewTransform);
        neptune = instance.GetComponent<PhysicsObject>();
        neptune.gravSource = sol;
        neptune.isDead = false;
        physObjects.Add (neptune);
        instance = Instantiate (HoldPrefabs.pluto, GameController.systemViewTransform);
        pluto = instance.GetComponent<PhysicsObject>();
        pluto.gravSource = sol;
        pluto.isDead = false;
        physObjects.Add (pluto);
        instance = Instantiate (HoldPrefabs.eris, GameController.systemViewTransform);
        eris = instance.GetComponent<PhysicsObject>();
        eris.gravSource = sol;
        eris.isDead = false;
        physObjects.Add (eris);
        // The hopper was not destroyed, so it goes back into the fresh list as it is.
        physObjects.Add (hopper);

        // Fix the Shadows on the Planet and the hopper
        CopyShadowRotation shadowRotation = hopper.gameObject.transform.GetChild(0).GetComponent<CopyShadowRotation> ();
        // The hopper and the planet view shadow anchor both pointed at the destroyed planet, so
        // they are retargeted to the new planet's first child.
        shadowRotation.target = planetOneSV.gameObject.transform.GetChild(0).transform;
        Transform shadowPosition  = planetOnePv.gameObject.transform.parent.transform.Find ("Shadow Anchor");
        shadowRotation = shadowPosition.gameObject.GetComponent<CopyShadowRotation> ();
        shadowRotation.target = planetOneSV.gameObject.transform.GetChild(0).transform;
        // reinstantiate thingy UI
        // Remove Current
        foreach (Transform item in HoldResearch.ideaList) {
            Destroy (item.gameObject);
        }
        // After the reset, ReturnToEarthAgain is the only research entry offered.
        GameObject researchInstance = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
        researchInstance.AddComponent <ReturnToEarthAgain> ();
        researchInstance.name = "ReturnToEarthAgain";

        // reset planetary stats
        HoldResources.kinetigenPower = 1;

        // reset the Ship status
        GameController.shipStatus = 5;
        GameController.localise.UpdateShipStatus ();

        // remove the planet Booster Options
        GameController.holdResearch.atmosphereDataText.text = string.Empty;
        GameController.holdResearch.inhabitantsDataText.text = string.Empty;
        GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
        GameController.potatoProjectiles.sunMassDataText.text = string.Empty;

        // refit the thingymaker size
        RectTransform rt = HoldResources.thingMakerList.GetComponent<RectTransform>();
        // Zeroing the size deltas collapses the emptied item list, its parent and the height of
        // the idea list.
        rt.sizeDelta = new Vector2(0, 0);
        RectTransform rtp = HoldResources.thingMakerList.transform.parent.gameObject.GetComponent<RectTransform>();
        rtp.sizeDelta = new Vector2(0, 0);
        RectTransform rtidea = HoldResearch.ideaList.gameObject.GetComponent<RectTransform>();
        rtidea.sizeDelta = new Vector2(rtidea.sizeDelta.x, 0);

        // resest the story
        HoldResources.irishPride = 1;
        GameController.kinetigen.ClearWalkers ();
        // Story values are set back: irishPride to 1, the walkers cleared and the year to 2072.
        SpaceTime.realYear = 2072;

        // update PHysObjects
        GameController.orbitingMass = 6;
        GameController.localise.UpdateData ("orbiting");

        // The marker size coroutine runs only on phones.
        if (UIController.deviceStr == "Phone") {
            GameController.wordOutputter.StartCoroutine ("MarkerSize");
        }
        // Zeroes the planet view rotation that the booster steps had set.
        planetOnePv.transform.parent.eulerAngles = new Vector3 (0f, 0f, 0f);
    }

    /// <summary>
    /// Reparents the hopper to the planet view, zeroes its rotation and lifts it by half the
    /// planet's y scale plus half its own; for scales 2 and 0.2 that is 1 + 0.1 = 1.1, which rests
    /// it on top of a planet centred at the world origin.
    /// </summary>
    public void AlignForLaunch () {
        hopper.transform.SetParent(GameController.planetViewTransform);
        hopper.transform.eulerAngles = new Vector3 (0f,0f,0f);
        hopper.transform.position = new Vector3 (0f, planetOnePv.transform.localScale.y/2 + hopper.transform.localScale.y/2,0f);
    }
}
