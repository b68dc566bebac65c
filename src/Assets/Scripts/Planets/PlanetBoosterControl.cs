/*
 * Drives a booster from its flight toward a gravity source through its hover animation. Start
 * grows it from a flat shape unless unFolded is already set. It also keeps the booster facing the
 * source every frame until its PhysicsObject reports landed. Hover runs once: it hands the booster
 * to a BoosterHold pivot, deepens it with unFold2 and swings the pivot through RotateBooster. When
 * the swing ends, the Rigidbody is made non-kinematic with zero velocity.
 */
using UnityEngine;
using System.Collections;

public class PlanetBoosterControl : MonoBehaviour {

	Transform target;
	PhysicsObject physObj;

	public bool unFolded;
	/// <summary>
	/// Elapsed and total seconds for whichever unfold coroutine is running. unFold and unFold2
	/// share them, so Hover stops unFold before resetting them to 0 and 3.
	/// </summary>
	float unFoldT = 0;
	float unFoldDuration = 32f;
	 
	public bool hovered;

	float[] startRotationBooster;
	float[] targetRotationBooster;
	Transform boosterHold;
	float rotatePlanetT = 0;
	float rotatePlanetDuration = 10f;

	// Use this for initialization
	void Start () {
		physObj = gameObject.GetComponent<PhysicsObject> ();
		target = physObj.gravSource.gameObject.transform;
		if (!unFolded) {
			gameObject.transform.localScale = new Vector3 (0.1f, 0.1f, 0.3f);
			StartCoroutine ("unFold");
		}
		StartCoroutine ("RotateTowardsPlanet");
	}

	IEnumerator unFold(){
		while (unFoldT < unFoldDuration) {
			float newWidth = MathFunctions.easeInOutExpo (unFoldT, 0.1f, 0.9f, unFoldDuration);
			gameObject.transform.localScale = new Vector3 (newWidth, newWidth, 0.3f);
			unFoldT += Time.deltaTime;

			yield return null;
		}
	}

	IEnumerator RotateTowardsPlanet(){
		while (!physObj.landed) {
			Vector3 targetDir = target.position - this.transform.position;
			// A maximum turn of 360 radians per call exceeds any angle, so the booster fully faces
			// the target every frame.
			Vector3 newDir = Vector3.RotateTowards (this.transform.forward, targetDir, 360F, 0.0F);
			this.transform.rotation = Quaternion.LookRotation (newDir);
			yield return null;
		}

	}

	public void Hover(){
		if (!hovered) {
			boosterHold = PhysicsController.planetOnePv.transform.parent.Find ("BoosterHold");
			transform.GetChild (0).GetChild (2).gameObject.SetActive (true);
			GameController.soundController.PlaySfx (GameController.soundController.sfxBoosterHover);
			StopCoroutine ("unFold");
			gameObject.transform.localScale = new Vector3 (1f, 1f, 0.3f);
			unFoldT = 0f;
			unFoldDuration = 3;
			StartCoroutine ("unFold2");
			hovered = true;
			// The pivot is aimed at the booster before the booster is parented to it, so turning
			// the pivot afterwards carries the booster around it.
			boosterHold.LookAt (gameObject.transform, Vector3.up); 
			transform.SetParent (boosterHold);
			startRotationBooster = new float[]{ boosterHold.localEulerAngles.x, boosterHold.localEulerAngles.y, boosterHold.localEulerAngles.z };
			// Each entry is chosen so that the start angle plus it equals 105, 90 and 0 degrees on
			// x, y and z.
			targetRotationBooster = new float[]{ 105 - boosterHold.localEulerAngles.x, 90 - boosterHold.localEulerAngles.y, -boosterHold.localEulerAngles.z};
			StartCoroutine ("RotateBooster");

		}
	}

	IEnumerator RotateBooster(){
		while (rotatePlanetT < rotatePlanetDuration) {
			transform.GetChild (0).GetChild (2).transform.localScale = new Vector3(1, Random.Range(0.5f,2.5f),1);
			float newRotX = MathFunctions.easeInOutExpo (rotatePlanetT, startRotationBooster[0], targetRotationBooster [0], rotatePlanetDuration);
			float newRotY = MathFunctions.easeInOutExpo (rotatePlanetT, startRotationBooster[1], targetRotationBooster [1], rotatePlanetDuration);
			float newRotZ = MathFunctions.easeInOutExpo (rotatePlanetT, startRotationBooster[2], targetRotationBooster [2], rotatePlanetDuration);
			boosterHold.localEulerAngles = new Vector3 (newRotX, newRotY, newRotZ);
			rotatePlanetT += Time.deltaTime;
			// This is checked after the timer advances, so the final frame also zeroes velocity,
			// hands the body back to physics and hides the child. rotatePlanetT is never reset, so
			// this runs once.
			if (rotatePlanetT >= rotatePlanetDuration) {
				gameObject.GetComponent<Rigidbody>().velocity = new Vector3(0,0,0);
				gameObject.GetComponent<Rigidbody> ().isKinematic = false;
				transform.GetChild (0).GetChild (2).gameObject.SetActive (false);
			}
			yield return null;
		}
	}


	IEnumerator unFold2(){
		while (unFoldT < unFoldDuration) {
			float newHeight = MathFunctions.easeInOutExpo (unFoldT, 0.3f, 0.7f, unFoldDuration);
			gameObject.transform.localScale = new Vector3 (1f, 1f, newHeight);
			unFoldT += Time.deltaTime;

			yield return null;
		}
	}

}
