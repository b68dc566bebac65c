using UnityEngine;

public class ForceField : MonoBehaviour {

	public static int forceFieldHits;

	// what falls into the field is thrown back out
	void OnTriggerEnter (Collider other){
		PhysicsObject physObj = other.gameObject.GetComponent<PhysicsObject> ();
		if (physObj != null && !physObj.landed && physObj.gravSource != PhysicsController.sol && physObj.type != "hopper" && physObj.type != "altHopper" && physObj.type != "hopperDebris" && physObj.type != "particle") {
			Vector3 outward = (physObj.transform.position - transform.position).normalized;
			float inward = -Vector3.Dot (physObj.rb.velocity, outward);
			if (inward > 0f) {
				physObj.rb.velocity = physObj.rb.velocity + outward * inward * 2f;
			}
			forceFieldHits++;
			GameController.soundController.PlaySfx (GameController.soundController.sfxSaturnForcefield);
		}
	}

	public void DisableForceField (){
		gameObject.SetActive (false);
	}
}
