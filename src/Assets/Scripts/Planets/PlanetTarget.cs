/*
 * Records itself on the PlanetImpact of any planetmasher or planetmasher2 object inside its
 * trigger and clears that record on exit. Planet reads it when the object lands and calls
 * Activate, which forwards to an IOpenable component on the same object if there is one.
 */
using UnityEngine;

public class PlanetTarget : MonoBehaviour {

	public bool targetHit;

	void OnTriggerEnter (Collider other){
		PhysicsObject physObj = other.gameObject.GetComponent<PhysicsObject> ();
		if (physObj != null) {
			if (physObj.type == "planetmasher" || physObj.type == "planetmasher2") {
				PlanetImpact impactObj = other.gameObject.GetComponent<PlanetImpact> ();
				impactObj.target = this;
			} 
		}
	}
	void OnTriggerExit (Collider other){
		PhysicsObject physObj = other.gameObject.GetComponent<PhysicsObject> ();
		if (physObj != null) {
			if (physObj.type == "planetmasher" || physObj.type == "planetmasher2") {
				PlanetImpact impactObj = other.gameObject.GetComponent<PlanetImpact> ();
				impactObj.target = null;
			} 
		}
	}
	public void Activate(){
		IOpenable activateScript = GetComponent(typeof(IOpenable)) as IOpenable;

		if (activateScript != null)
			activateScript.Activate();        
	}

}
