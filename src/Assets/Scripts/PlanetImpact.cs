/*
 * Holds the hit flags for one impact and links it to its PlanetTarget.
 */
using UnityEngine;

public class PlanetImpact : MonoBehaviour {

    public bool inTarget = false;
    public bool hitPlanet = false;

    public PlanetTarget target;	// parent class
}
