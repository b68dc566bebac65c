using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PhysicsObject : MonoBehaviour {

    // probetato, spudgun, planetOneSV, mercury, particle...
    public string type;
    [HideInInspector]
    public Rigidbody rb;
    // the body that pulls this one
    public PhysicsObject gravSource;
    // a kick given once at start
    public Vector3 initialVelocity;
    // the velocity a loaded body was saved with
    public Vector3 pseudoVelocity;

    public bool landed;
    public bool isDead;
    public bool orbitCorrected;
    public bool planetMoveDone;

    // probetatoes without foil burn up this far out, in planet radii
    private float atmosphereHeight = 1.2f;
    private float launchDistance;
    private bool rising;

    void Awake() {
        rb = GetComponent<Rigidbody>();
    }

    void Start() {
        if (rb == null) {
            rb = GetComponent<Rigidbody>();
        }
        // a loaded body keeps the velocity it was saved with; the planets and the ship are put in the simulation unpushed,
        // every other body is pushed by the script that puts it in
        if (pseudoVelocity == Vector3.zero && PhysicsController.physObjects.Contains(this) && (gravSource == PhysicsController.sol || this == PhysicsController.hopper)) {
            rb.AddForce(initialVelocity);
        }
    }

    void FixedUpdate() {
        // Landed, dead or unattached bodies get none of the checks below.
        if (landed || isDead || gravSource == null) {
            return;
        }

        // burning up in the atmosphere
        if (type == "probetato" && !HoldResearch.probetatoFoilResearched) {
            // Scale is the diameter, so the atmosphere is 1.2 radii: a planet of scale 2 burns
            // probetatoes within 1.2 units. The Contains check keeps BurnUp to one call, since
            // BurnUp removes the body.
            float atmosphere = gravSource.transform.localScale.x / 2 * atmosphereHeight;
            if (Vector3.Distance(transform.position, gravSource.transform.position) < atmosphere && PhysicsController.physObjects.Contains(this)) {
                BurnUp();
            }
            // Probetatoes return here either way, so they never reach the sun check below.
            return;
        }

        // the weapons settle into a circular orbit once they have climbed or fallen a quarter of the way
        if ((type == "spudgun" || type == "potatolauncher" || type == "spudalite") && !orbitCorrected) {
            Vector3 away = transform.position - gravSource.transform.position;
            // Zero means not yet recorded; the first step stores the launch radius.
            if (launchDistance == 0f) {
                launchDistance = away.magnitude;
            }
            float outward = Vector3.Dot(rb.velocity, away);
            if (outward > 0f) {
                rising = true;
            }
            // Corrected at the top of a climb or once the radius has changed by a quarter:
            // launched at 4, at 5 or 3. The result is scaled by fixedDeltaTime to match
            // CorrectVelocity's return.
            if ((rising && outward <= 0f) || Mathf.Abs(away.magnitude - launchDistance) >= launchDistance * 0.25f) {
                rb.velocity = MathFunctions.CorrectVelocity(this, gravSource) * Time.fixedDeltaTime;
                orbitCorrected = true;
            }
            return;
        }

        // planets that fall into the sun are gone
        if (gravSource == PhysicsController.sol && type != "particle" && type != "planetOneSV") {
            // Inside sol's radius, half its x scale; particles and planetOneSV are exempt.
            if (Vector3.Distance(transform.position, gravSource.transform.position) < gravSource.transform.localScale.x / 2) {
                isDead = true;
                PhysicsController.physObjects.Remove(this);
                rb.velocity = Vector3.zero;
                gameObject.SetActive(false);
            }
        }
    }

    void BurnUp() {
        isDead = true;
        PhysicsController.physObjects.Remove(this);
        HoldResources.freefallProbetatoes--;
        // atmosphereData stops at 3.
        if (HoldResearch.atmosphereData < 3) {
            HoldResearch.atmosphereData++;
        }
        GameController.holdResearch.atmosphereProgress.value = HoldResearch.atmosphereData;
        GameController.localise.UpdateData("atmosphere");
        GameController.holdResearch.CheckAtmosphereData();
        GameController.soundController.PlaySfx(GameController.soundController.sfxProbetatoLost);
        GameController.holdResources.UpdatePowerGain();
        for (int i = 0; i < 6; i++) {
            // Each axis keeps 25 to 90 percent of the probetato's velocity; particles are placed
            // before Destroy, while transform and rb are still read.
            Vector3 vel = new Vector3(rb.velocity.x * Random.Range(0.25f, 0.9f), rb.velocity.y * Random.Range(0.25f, 0.9f), rb.velocity.z * Random.Range(0.25f, 0.9f));
            GameController.physicsController.PlaceParticle(transform.position, vel, "disintegrate", Random.Range(3f, 5f));
        }
        Destroy(gameObject);
    }

    // landed: out of the simulation, onto the planet it fell to
    public void RemovePhysics() {
        landed = true;
        rb.velocity = Vector3.zero;
        // Kinematic, so the Rigidbody stops moving, and landed keeps FixedUpdate from touching it.
        rb.isKinematic = true;
        Collider col = GetComponent<Collider>();
        if (col != null) {
            col.enabled = false;
        }
        PhysicsController.physObjects.Remove(this);

        // Hopper and moons stay where they are; everything else goes under the landed hold of
        // currentPlanet, planetOne's by default.
        if (type != "hopper" && type != "phobos" && type != "moonsmall" && type != "moonmedium" && type != "moonlarge") {
            Transform landedHold = GameController.landedProbeHold;
            switch (GameController.currentPlanet) {
                case "planetTwo":
                    landedHold = GameController.gameController.planetTwoLandedProbeHold;
                    break;
                case "planetThree":
                    landedHold = GameController.gameController.planetThreeLandedProbeHold;
                    break;
                case "planetFour":
                    landedHold = GameController.gameController.planetFourLandedProbeHold;
                    break;
            }
            transform.SetParent(landedHold);
        }

        if (type == "planetbooster") {
            PlanetBoosterControl booster = GetComponent<PlanetBoosterControl>();
            if (booster != null) {
                booster.Hover();
            }
        }
    }

    public void EndTrail() {
        TrailRenderer trail = GetComponent<TrailRenderer>();
        if (trail != null) {
            trail.enabled = false;
        }
    }
}
