using UnityEngine;

public class OtherPlanet : MonoBehaviour {

	// where what lands here is kept; none while the part moves
	public Transform passParent;
	// a part that opens and throws off what is on it
	public bool puzzlePart;
	public string puzzlePartIdentifier;

	// a part of a planet: what hits it lands on its planet
	void OnTriggerEnter (Collider other){
		if (passParent != null) {
			PhysicsObject physObj = other.gameObject.GetComponent<PhysicsObject> ();
			if (physObj != null && !physObj.landed && physObj.gravSource != null) {
				Planet planet = physObj.gravSource.gameObject.GetComponent<Planet> ();
				if (planet != null) {
					planet.TriggerHit (other);
					if (physObj.landed) {
						physObj.transform.SetParent (passParent);
					}
				}
			}
		}
	}
}
