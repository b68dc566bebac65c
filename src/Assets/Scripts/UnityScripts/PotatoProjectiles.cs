/*
 * While the planet booster is active, the sun is below its target mass and there has been no
 * return to Earth, this fires every orbit-corrected spud gun every 10 s and every potato launcher
 * every 12 s. Each shot shows a pooled laser, sends a projectile from planet one toward the sun in
 * the system view, and adds mass to the sun, which grows with the cube root of the mass ratio. At
 * the target mass the sun turns black, and from then on particles appear around it every 0.25 s.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PotatoProjectiles : MonoBehaviour 
{
	// the weapons orbiting the planet view
	public static List<PhysicsObject> spudguns = new List<PhysicsObject> { };
	public static List<PhysicsObject> potatolaunchers = new List<PhysicsObject> { };
	// the spuds and potatoes on their way to the sun in the system view
	public static List<Transform> guns = new List<Transform> { };
	public static List<Transform> launchers = new List<Transform> { };
	public static List<SpudFire> lasers = new List<SpudFire> { };
	public static bool massReached;
	public static float startSunMass;
	public static float startSunDiameter;
	public static int sunMassMultiplier;

	public Slider sunMassProgress;
	public Text sunMassDataText;
	public float targetSunMass;
	public int spudMassUpgrade = 1;
	public int potatoMassUpgrade = 1;
	public GameObject laserPoolPrefab;
	public Transform laserPool;

	private float spudFireD = 10f, potatoFireD = 12f, spudFireT, potatoFireT, projectileSpeed = 5f;
	
	void Update () 
	{
		// Projectiles move before the early return, so shots already in flight still arrive after
		// firing stops.
		MoveProjectiles(guns);
		MoveProjectiles(launchers);

		if (!HoldResearch.boosterActivated || massReached || PhysicsController.reEarth) 
		{
			return;
		}
		spudFireT += Time.deltaTime;
		if (spudFireT >= spudFireD) 
		{
			spudFireT = 0f;
			// Iterates over a copy, and massReached is tested per gun because a shot partway
			// through the loop can reach the target.
			foreach (PhysicsObject gun in spudguns.ToArray()) 
			{
				if (gun != null && gun.orbitCorrected && !massReached) 
				{
					// A spud adds 3 × sunMassMultiplier × spudMassUpgrade, and a potato 9 × the
					// same multiplier × potatoMassUpgrade. For example, a multiplier of 2 and an
					// upgrade of 1 give 6 and 18.
					Fire(gun, 3 * sunMassMultiplier * spudMassUpgrade, HoldPrefabs.svSpud, guns);
				}
			}
		}
		potatoFireT += Time.deltaTime;
		if (potatoFireT >= potatoFireD) 
		{
			potatoFireT = 0f;
			foreach (PhysicsObject launcher in potatolaunchers.ToArray()) 
			{
				if (launcher != null && launcher.orbitCorrected && !massReached) 
				{
					Fire(launcher, 9 * sunMassMultiplier * potatoMassUpgrade, HoldPrefabs.svPotato, launchers);
				}
			}
		}
	}

	public void CreateLaserPool () 
	{
		// Every SpudFire child of laserPool joins the pool and is deactivated, which marks it as
		// free.
		lasers = new List<SpudFire> { };
		foreach (Transform child in laserPool) 
		{
			SpudFire laser = child.gameObject.GetComponent<SpudFire>();
			if (laser != null) 
			{
				lasers.Add(laser);
				child.gameObject.SetActive(false);
			}
		}
	}

	// a shot at the sun: the laser in the planet view, the spud on its way in the system view, and the mass
	void Fire (PhysicsObject weapon, float mass, GameObject projectilePrefab, List<Transform> inFlight) 
	{
		// Takes the first inactive laser. When all of them are active, no laser shows, but the
		// shot still counts.
		foreach (SpudFire laser in lasers) 
		{
			if (laser != null && !laser.gameObject.activeSelf) 
			{
				laser.transform.position = weapon.transform.position;
				laser.gameObject.SetActive(true);
				laser.FireLaser();
				break;
			}
		}

		if (projectilePrefab != null) 
		{
			GameObject projectile = Instantiate(projectilePrefab, GameController.sunPotatoHold);
			projectile.transform.position = PhysicsController.planetOneSV.transform.position;
			inFlight.Add(projectile.transform);
		}

		PhysicsController.sol.rb.mass += mass;
		if (startSunMass > 0f) 
		{
			// diameter = startSunDiameter × (mass / startSunMass)^(1/3). Doubling the mass scales
			// it by about 1.26, and the step is skipped while startSunMass is 0.
			float diameter = startSunDiameter * Mathf.Pow(PhysicsController.sol.rb.mass / startSunMass, 1f / 3f);
			PhysicsController.sol.transform.localScale = new Vector3(diameter, diameter, diameter);
		}
		sunMassProgress.value = PhysicsController.sol.rb.mass;
		if (PhysicsController.sol.rb.mass >= targetSunMass) 
		{
			MassReached();
		}
		GameController.localise.UpdateData("sol");
	}

	void MoveProjectiles (List<Transform> inFlight) 
	{
		// The loop runs backwards so RemoveAt doesn't skip an entry. A projectile is destroyed
		// once it is within one step plus the sun's radius (half its x scale); a missing
		// projectile or missing sun just removes the entry.
		for (int i = inFlight.Count - 1; i >= 0; i--) 
		{
			Transform projectile = inFlight[i];
			if (projectile == null || PhysicsController.sol == null) 
			{
				inFlight.RemoveAt(i);
				continue;
			}
			Vector3 toSun = PhysicsController.sol.transform.position - projectile.position;
			float step = projectileSpeed * Time.deltaTime;
			if (toSun.magnitude <= step + PhysicsController.sol.transform.localScale.x / 2) 
			{
				Destroy(projectile.gameObject);
				inFlight.RemoveAt(i);
			}
			else
			{
				projectile.position = projectile.position + toSun.normalized * step;
			}
		}
	}

	// the sun is heavy enough to become a black hole
	void MassReached () 
	{
		massReached = true;
		GameController.holdResearch.CheckSunMass();
		MeshRenderer inplodeRend = PhysicsController.sol.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>();
		inplodeRend.material.color = Color.black;
		// Particles start 1 s after the sun turns black.
		Invoke("CreateBlackHoleParticle", 1f);
	}

	void CreateBlackHoleParticle () 
	{
		if (PhysicsController.horizonReached || PhysicsController.reEarth) 
		{
			return;
		}
		Transform sun = PhysicsController.sol.transform;
		for (int i = 0; i < 3; i++) 
		{
			// Picks a random direction in the x-y plane. The zero check covers the rare pair of
			// zeros, whose normalized vector is zero.
			Vector3 direction = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0f).normalized;
			if (direction == Vector3.zero) 
			{
				direction = Vector3.up;
			}
			// Particles appear 1.5–3 sun diameters from the centre and move at right angles to
			// their direction, so they circle the sun.
			Vector3 position = sun.position + direction * sun.localScale.x * Random.Range(1.5f, 3f);
			Vector3 velocity = Vector3.Cross(Vector3.forward, direction) * Random.Range(0.5f, 1.5f);
			GameController.physicsController.PlaceParticle(position, velocity, "disintegrateBlackhole", Random.Range(2f, 4f));
		}
		// Calls itself again every 0.25 s. The chain stops only at a call that finds
		// horizonReached or reEarth set.
		Invoke("CreateBlackHoleParticle", 0.25f);
	}
}
