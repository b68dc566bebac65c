/*
 * Raises a pillar as an IOpenable action. Activate records the pillar's local position and starts
 * RaisePillar, which eases each axis with pillarChange as the change argument over pillarDuration
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class ReEarthPillar : MonoBehaviour, IOpenable {

	public Transform pillar;
	float pillarT = 0;
	public float pillarDuration = 0f;

	Vector3 pillarStart;
	public Vector3 pillarChange ;

	IEnumerator raiseCoroutine;

	public void Activate(){
		pillarStart = pillar.localPosition;
		raiseCoroutine = RaisePillar ();
		StartCoroutine (raiseCoroutine);
		GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetOneButtonLift);
	}

	public IEnumerator RaisePillar(){
		while (pillarT < pillarDuration) {

			float newX = MathFunctions.easeInOutExpo(pillarT,pillarStart.x,pillarChange.x,pillarDuration);
			float newY = MathFunctions.easeInOutExpo(pillarT,pillarStart.y,pillarChange.y,pillarDuration);
			float newZ = MathFunctions.easeInOutExpo(pillarT,pillarStart.z,pillarChange.z,pillarDuration);
			pillar.localPosition = new Vector3 (newX, newY, newZ);

			// Yielding before advancing means the first frame uses time 0. With pillarDuration at
			// its default 0, the loop never runs.
			yield return null;
			pillarT += Time.deltaTime;
		}

	}

	public IEnumerator MoveOrb(){
		while (pillarT < pillarDuration) {
			yield return null;
	
		}
	}

}
