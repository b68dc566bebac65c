/*
 * Counts, in one static tally shared by every force field, each trigger entry by an object
 * carrying a PhysicsObject, and plays the force-field sound each time; DisableForceField just
 * deactivates the object.
 */
using UnityEngine;

public class ForceField : MonoBehaviour {

	public static int forceFieldHits;

	// what hits the field is counted
	void OnTriggerEnter (Collider other){
		if (other.gameObject.GetComponent<PhysicsObject> () != null) {
			forceFieldHits++;
			GameController.soundController.PlaySfx (GameController.soundController.sfxSaturnForcefield);
		}
	}

	public void DisableForceField (){
		gameObject.SetActive (false);
	}
}
