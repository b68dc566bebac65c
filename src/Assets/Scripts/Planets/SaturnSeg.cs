/*
 * Animates a segment as an IOpenable action. Over 2 seconds, MoveOrb eases the x and z scale
 * together from the start x scale, and eases local y position using the change fields; y scale
 * stays 1 and x and z position stay 0.
 */
using UnityEngine;
using System.Collections;

public class SaturnSeg : MonoBehaviour, IOpenable {

	public Transform seg;

	float segT = 0;
	float segDuration = 2f;

	Vector3 segScaleStart;
	Vector3 segPosStart;
	public Vector3 segScaleChange ;
	public Vector3 segPosChange;

	IEnumerator segCoroutine;

	public void Activate(){
		segScaleStart = seg.localScale;
		segPosStart = seg.localPosition;
		segCoroutine = MoveOrb ();
		StartCoroutine (segCoroutine);

		// Activation also deactivates the second child of this object's parent.
		transform.parent.GetChild (1).gameObject.SetActive (false);
	}

	public IEnumerator MoveOrb(){
		while (segT < segDuration) {

			float newScale = MathFunctions.easeInOutExpo(segT,segScaleStart.x,segScaleChange.x,segDuration);
			float newPos = MathFunctions.easeInOutExpo(segT,segPosStart.y,segPosChange.y,segDuration);
			seg.localScale = new Vector3(newScale, 1,newScale);
			seg.localPosition = new Vector3 (0, newPos, 0);


			segT += Time.deltaTime;
			yield return null;

		}
	}

	public IEnumerator RaisePillar(){
		while (segT < segDuration) {
			yield return null;

		}

	}



}
