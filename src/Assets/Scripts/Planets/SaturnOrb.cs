/*
 * Moves an orb along local y as an IOpenable action. MoveOrb eases y from the recorded start with
 * orbChange.y over 2 seconds, holding x and z at 0, while RaisePillar only waits on the same
 * timer.
 */
using UnityEngine;
using System.Collections;

public class SaturnOrb : MonoBehaviour, IOpenable {

	public Transform orb;

	float orbT = 0;
	float orbDuration = 2f;

	Vector3 orbStart;
	public Vector3 orbChange ;

	IEnumerator orbCoroutine;

	public void Activate(){
		orbStart = orb.localPosition;
		orbCoroutine = MoveOrb ();
		StartCoroutine (orbCoroutine);
	}

	public IEnumerator MoveOrb(){
		while (orbT < orbDuration) {

			float newY = MathFunctions.easeInOutExpo(orbT,orbStart.y,orbChange.y,orbDuration);
			orb.localPosition = new Vector3 (0, newY, 0);

			orbT += Time.deltaTime;
			yield return null;

		}
	}

	public IEnumerator RaisePillar(){
		while (orbT < orbDuration) {
			yield return null;

		}

	}



}
