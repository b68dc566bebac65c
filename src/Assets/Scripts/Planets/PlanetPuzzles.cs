/*
 * Scripted planet puzzle sequences for four planets and the closing sun reveal. Each reveal or
 * stage method lights target shafts, resets the hit counter, sets the hits needed and stores the
 * following stage in nextAction; later stages run as chains of coroutines and Invoke calls. Most
 * animations ease a value from a stored start by a stored offset over a duration, using shared
 * clocks and scratch arrays, so a stage must fill those before its coroutine starts and two stages
 * using them must not overlap. Longer sequences write GameController.midAction, save, and turn
 * saving off until they finish. Each planet ends by moving in system view through ZoomToSystemView
 * and MoveToPosition, which unlocks the next research entry; saturn's move pulls in four more
 * planets, and their arrival starts the sun sequence that clears the player's ideas and resources.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetPuzzles : MonoBehaviour{
	/// <summary>
	/// Shared duration for animations timed by rotationT. Stages overwrite it before starting a
	/// coroutine (6, 7.8, 8, 1.5 or 2.5 seconds), so its value belongs to whichever stage set it
	/// last. The initial 10 is what the earth rotation reads, because EarthStage2 does not set it.
	/// </summary>
	float rotationDuration = 10;
	/// <summary>
	/// Seconds for one planet's eased move in system view; MoveToPosition uses this value for every
	/// planet type.
	/// </summary>
	float planetMoveDuration = 3;
	float rotationDurationMars = 6;
	/// <summary>
	/// Replaced with rotationDuration in PlanetTwoStage6, so the moon move lasts as long as the
	/// shared duration at that moment.
	/// </summary>
	float moonDuration = 6;
	/// <summary>
	/// Fixed lengths of one-shot animations, each paired with its own clock below: marsLightT,
	/// planetBackT, planetInT, solZoomT and plZoomT.
	/// </summary>
	float marsLightDuration = .4f;
	float planetBackDuration = 4.7f;
	float planetInDuration = .5f;
	float solZoomDuration = 1;
	float plZoomDuration = 1;
	public delegate void NextAction();
	/// <summary>
	/// Stage chain pointer. Each reveal or stage method resets targetsHit, sets targetsToHit and
	/// stores the stage that comes next here; EarthStage3 stores null, which ends the earth chain.
	/// </summary>
	public NextAction nextAction;

	//rotating earth
	public GameObject earthLightShaft1;
	public GameObject earthLightShaft2;
	public GameObject earthLightShaft3;
	public GameObject earthLightShaft4;
	public GameObject earthLightShaft5;
	public GameObject earthLightShaft6;
	public GameObject earthObject;
	public Rigidbody earthTop;
	public Rigidbody earthBottom;
	public Transform earthButtonTop;
	public Transform earthButtonBottom;
	/// <summary>
	/// Static flag cleared each time a system-view move completes, in the same block that resets
	/// the planet masher items.
	/// </summary>
	public static bool hittersEnabled;

	//planet two light shafts
	public GameObject planetTwoLightShaft1;
	public GameObject planetTwoLightShaft2;
	public GameObject planetTwoLightShaft3;
	public GameObject planetTwoLightShaft4;
	public GameObject planetTwoLightShaft5;
	public GameObject planetTwoLightShaft6;
	/// <summary>
	/// Cached in BeginRotatePlanetTwo and read by OpenPlanetTwo; they stay null until
	/// BeginRotatePlanetTwo runs, so the opening must be started after it.
	/// </summary>
	Transform planetTwoInnerExpanded;
	Transform planetTwoExpanded;

	//planet three lightshafts
	public GameObject planetThreeLightShaft1;

	//planet four light shafts
	public GameObject planetFourLightShaft1;
	public GameObject planetFourLightShaft2;
	/// <summary>
	/// Lit in pairs from both ends inward (0 and 6, 1 and 5, 2 and 4, then 3 alone), so at least
	/// seven entries are needed. The second child of each entry's parent is switched on with it.
	/// </summary>
	public GameObject[] planetFourOrbLightShafts;

	/// <summary>
	/// Hit counters for the current stage. Stage methods set targetsHit to 0 and targetsToHit to 1,
	/// 2, 4 or 12; EarthStage3 sets 999, a count far above the others. PlanetTwoStage2 and
	/// PlanetTwoStage3 leave targetsToHit at the 2 set by RevealPlanetTwoPoints.
	/// </summary>
	public int targetsHit;
	public int targetsToHit;
	/// <summary>
	/// Scratch arrays reused across stages. They usually hold Euler angles, but ActivateMarsMoon
	/// reads startRotation and targetRotation as a scale and PlanetThreeShrinkDoors reads
	/// startPosition as a door scale. Target arrays hold offsets from the start, because the easing
	/// calls add their third argument to the second.
	/// </summary>
	float[] startRotation;
	float[] targetRotation;
	float[] startPosition;
	float[] targetPosition;
	/// <summary>
	/// Shared animation clock. Stages set it to 0 before starting a coroutine; several coroutines
	/// may read it while only one advances it, as in PlanetTwoStage4.
	/// </summary>
	float rotationT;
	/// <summary>
	/// Holds the most recent coroutine that the earth and planet three stages started through it.
	/// </summary>
	IEnumerator earthRotateCoroutine;
	public int totalHits;
	/// <summary>
	/// Seconds counted by LastMessage. lastMessageGate ends that loop once the final message is
	/// queued; because the gate is public, setting it to true beforehand means the message is never
	/// queued.
	/// </summary>
	float lastMessageT;
	public bool lastMessageGate;
	/// <summary>
	/// Counts jupiter, mercury, uranus and venus finishing their system-view moves; RevealSol waits
	/// for it to reach 4.
	/// </summary>
	int planetsInPosition;
	/// <summary>
	/// Set once RevealSol has started PlanetBack, so that it does not start PlanetBack a second
	/// time.
	/// </summary>
	bool planetsAreInPosition;

	#region planet moving in system view

	/// <summary>
	/// Each planet has its own clock and its own start and offset arrays, so several MoveToPosition
	/// coroutines can run at once without sharing a timer; saturn's completion starts four at the
	/// same moment. These clocks are only ever increased in this class.
	/// </summary>
	float planetOneMoveT;
	float[] planetOneStartRotation;
	float[] planetOneTargetRotation;
	float[] planetOneStartPosition;
	float[] planetOneTargetPosition;

	float planetTwoMoveT;
	float[] planetTwoStartRotation;
	float[] planetTwoTargetRotation;
	float[] planetTwoStartPosition;
	float[] planetTwoTargetPosition;

	float planetThreeMoveT;
	float[] planetThreeStartRotation;
	float[] planetThreeTargetRotation;
	float[] planetThreeStartPosition;
	float[] planetThreeTargetPosition;

	float planetFourMoveT;
	float[] planetFourStartRotation;
	float[] planetFourTargetRotation;
	float[] planetFourStartPosition;
	float[] planetFourTargetPosition;

	float planetFiveMoveT;
	float[] planetFiveStartRotation;
	float[] planetFiveTargetRotation;
	float[] planetFiveStartPosition;
	float[] planetFiveTargetPosition;

	float planetSixMoveT;
	float[] planetSixStartRotation;
	float[] planetSixTargetRotation;
	float[] planetSixStartPosition;
	float[] planetSixTargetPosition;

	float planetSevenMoveT;
	float[] planetSevenStartRotation;
	float[] planetSevenTargetRotation;
	float[] planetSevenStartPosition;
	float[] planetSevenTargetPosition;

	float planetEightMoveT;
	float[] planetEightStartRotation;
	float[] planetEightTargetRotation;
	float[] planetEightStartPosition;
	float[] planetEightTargetPosition;
	#endregion
	#region mars

	/// <summary>
	/// Separate clock for OpenPlanetTwo, which starts while RotatePlanetTwo is still advancing
	/// rotationT.
	/// </summary>
	float rotationTMars;

	#endregion
	#region mars moon

	/// <summary>
	/// Start angles and offsets of the MoonHold pivot, and start position and offset of the moon,
	/// filled by PlanetTwoStage6 for RotateMarsMoon.
	/// </summary>
	float[] startRotationMoon;
	float[] targetRotationMoon;
	float[] startPositionMoon;
	float[] targetPositionMoon;
	/// <summary>
	/// Clocks for the moon move and the mars flare; they are never reset, so each of these
	/// animations runs once.
	/// </summary>
	float moonT;
	float marsLightT;

	#endregion
	#region planet cam move

	/// <summary>
	/// One-shot clocks for the sun reveal, never reset. solOpened is set when the sun zoom
	/// finishes.
	/// </summary>
	float planetBackT;
	float planetInT;
	float solZoomT;
	public bool solOpened;
	float plZoomT;

	#endregion

	void Start(){
	}

	#region earth

	/// <summary>
	/// First earth stage: lights two shafts and arms EarthStage2 for when both are hit.
	/// </summary>
	public void RevealEarthPoints(){
		earthLightShaft1.SetActive(true);
		earthLightShaft2.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = EarthStage2;
	}

	/// <summary>
	/// Second earth stage: lights the remaining four shafts, arms EarthStage3 and starts the
	/// rotation, which runs while those targets are being hit.
	/// </summary>
	public void EarthStage2(){
		earthLightShaft3.SetActive(true);
		earthLightShaft4.SetActive(true);
		earthLightShaft5.SetActive(true);
		earthLightShaft6.SetActive(true);
		nextAction = EarthStage3;
		targetsHit = 0;
		targetsToHit = 4;
		// The targets are offsets: a start y of 30 plus an offset of -120 ends at -90. Whatever
		// the starting angles, y and z finish at -90 (mod 360).
		startRotation = new float[]{earthObject.transform.localEulerAngles.y, earthObject.transform.localEulerAngles.z};
		targetRotation = new float[]{-90 - earthObject.transform.localEulerAngles.y, -90 - earthObject.transform.localEulerAngles.z};
		// RotateEarth continues from the current value of rotationT, which this method does not
		// reset.
		earthRotateCoroutine = RotateEarth();
		StartCoroutine(earthRotateCoroutine);
		GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetOneRotation);
		// midAction is written before Save so the saved data records the rotation in progress.
		// Saving is then switched off until RotateEarth's last frame clears the marker and
		// switches it back on.
		GameController.midAction = "earthRotate";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;

		Debug.Log ("rotate");
	}

	IEnumerator RotateEarth(){
		while(rotationT < rotationDuration){
			// Values are eased from earthObject's captured angles but written to the landed-probe
			// holder, which takes earthObject's current x angle unchanged.
			float yRot = MathFunctions.easeInOutExpo(rotationT, startRotation[0], targetRotation[0], rotationDuration);
			float zRot = MathFunctions.easeInOutExpo(rotationT, startRotation[1], targetRotation[1], rotationDuration);
			rotationT += Time.deltaTime;
			
			GameController.landedProbeHold.localEulerAngles = new Vector3(earthObject.transform.localEulerAngles.x, yRot, zRot);
			 
			// True only on the final frame, because the loop test fails on the next pass; this is
			// where the save lock set in EarthStage2 is released.
			if(rotationT >= rotationDuration){
				GameController.midAction = string.Empty;
				GameController.saveEnabled = true;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Ends the earth hit chain: no next action, and a target count of 999. It saves a new
	/// in-progress marker and starts the jettison six seconds later.
	/// </summary>
	public void EarthStage3(){
		nextAction = null;
		targetsHit = 0;
		targetsToHit = 999;

		GameController.midAction = "earthJetisson";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		// Invoke and the string forms of StartCoroutine find the method by name, so renaming a
		// method called this way breaks the call without a compile error.
		Invoke("EarthJetisson", 6f);

	}

	/// <summary>
	/// Breaks the earth apart. Every probe is released into the physics list with an outward push,
	/// the two halves are thrown apart, and the camera returns to system view ten seconds later.
	/// </summary>
	public void EarthJetisson(){
		GameController.timeTravel.planetLookerToggle.SelectPl();
		
		GameController.soundController.PlaySfx(GameController.soundController.sfxPlanetOneJettison);
		// The pending song is cancelled and the music track stopped; noMusic stays set until a
		// system-view move finishes and restarts music.
		GameController.soundController.CancelInvoke("PlayNextSong");
		GameController.soundController.ostSource[0].Stop();
		SoundController.noMusic = true;
		
		// These probes stay under orbitingProbeHold, so indexing by i visits each one once.
		int count = GameController.orbitingProbeHold.childCount;
		for(int i = 0; i < count; i++){
			Transform probe = GameController.orbitingProbeHold.GetChild(i);
			PhysicsObject pO = probe.GetComponent<PhysicsObject>();
			pO.rb.velocity = Vector3.zero;
			pO.landed = false;
			pO.rb.isKinematic = false;

			Collider probeCol = pO.gameObject.GetComponent<Collider>();
			if(probeCol != null){
				probeCol.enabled = true;
			}

			// The push points away from the world origin and grows with distance: a probe at (0,
			// 5, 0) receives a force of (0, 100, 0).
			pO.rb.AddForce(probe.position * 20);
			PhysicsController.physObjects.Add(pO);
		}

		// Each landed probe is reparented to orbitingProbeHold at the end of its pass, so index 0
		// is always the next landed probe left. The count is read once beforehand because
		// childCount drops as probes leave.
		count = GameController.landedProbeHold.childCount;
		for(int i = 0; i < count; i++){
			Transform probe = GameController.landedProbeHold.GetChild(0);
			PhysicsObject pO = probe.GetComponent<PhysicsObject>();
			pO.rb.velocity = Vector3.zero;
			pO.landed = false;
			pO.rb.isKinematic = false;

			pO.rb.AddForce(probe.position * 20);
			PhysicsController.physObjects.Add(pO);
			probe.SetParent(GameController.orbitingProbeHold);
		}


		// Both halves get the same relative push; the opposite torques tip them in opposite
		// directions.
		earthTop.AddRelativeForce(0, 30, 20);
		earthBottom.AddRelativeForce(0, 30, 20);
		earthTop.AddRelativeTorque(Vector3.right * -10);
		earthBottom.AddRelativeTorque(Vector3.right * 10);


		// Moving each half up to its grandparent detaches it from the earth object, so later
		// transforms of that object no longer carry it along.
		earthTop.gameObject.transform.SetParent(earthTop.gameObject.transform.parent.parent);
		earthBottom.gameObject.transform.SetParent(earthBottom.gameObject.transform.parent.parent);

		GameController.gameController.planetOnePuzzle.transform.Find("Ring").gameObject.layer = 9;
		GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
		// The earth's system-view body starts its move ten seconds after the break-up.
		StartCoroutine(ZoomToSystemView(PhysicsController.planetOneSV, new Vector3(0, 15, 0), 10));

	}

	/// <summary>
	/// After delayTime seconds, switches to system view, takes the planet out of the physics list
	/// and stops it, then records start values and offsets for MoveToPosition, whose coroutine it
	/// starts last.
	/// </summary>
	IEnumerator ZoomToSystemView(PhysicsObject planet, Vector3 newPosition, float delayTime){
		yield return new WaitForSeconds(delayTime);
		GameController.timeTravel.planetLookerToggle.SelectSp();

		// The loop records the last matching index and removes it only after the foreach, because
		// removing from a List while enumerating it throws. If the planet is not in the list,
		// nothing is removed.
		int i = 0;
		int toRemove = -1;
		foreach(PhysicsObject pO in PhysicsController.physObjects){
			if(pO == planet){
				toRemove = i;
			}
			i++;
		}

		if(toRemove > -1){
			PhysicsController.physObjects.RemoveAt(toRemove);
		}

		planet.rb.velocity = Vector3.zero;

		//rotate and position
		Transform rotateHold;
		// Each planet type owns a fixed child of RotateObjs (0 to 7) and its own set of arrays.
		// The holder is turned to face the planet, then the planet is parented to it with zero
		// local rotation, so turning the holder swings the planet around it.
		switch(planet.type){
			case "planetOneSV":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(0);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetOneStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				// The rotation offsets bring this holder to (-90, 0, 0). The other cases differ
				// only in the end x angle (-45, 0, 45, 90, 135, 180 or 225) and end y at 90; z
				// always ends at 0.
				planetOneTargetRotation = new float[]{-90 - rotateHold.localEulerAngles.x, -rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetOneStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				// The position offset cancels the current local position and adds 15 on z, so the
				// planet ends at local (0, 0, 15) on its holder. From (3, -4, 10) the offset is
				// (-3, 4, 5).
				planetOneTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "neptune":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(1);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetTwoStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetTwoTargetRotation = new float[]{-45 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetTwoStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetTwoTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "jupiter":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(2);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetThreeStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetThreeTargetRotation = new float[]{0 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetThreeStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetThreeTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "mars":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(3);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetFourStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetFourTargetRotation = new float[]{45 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetFourStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetFourTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "venus":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(4);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetFiveStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetFiveTargetRotation = new float[]{90 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetFiveStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetFiveTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "mercury":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(5);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetSixStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetSixTargetRotation = new float[]{135 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetSixStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetSixTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "saturn":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(6);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetSevenStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetSevenTargetRotation = new float[]{180 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetSevenStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetSevenTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;

			case "uranus":
				rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(7);
				rotateHold.LookAt(planet.gameObject.transform, Vector3.up);
				planet.gameObject.transform.SetParent(rotateHold);
				planet.gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);

				planetEightStartRotation = new float[]{rotateHold.localEulerAngles.x, rotateHold.localEulerAngles.y, rotateHold.localEulerAngles.z};
				planetEightTargetRotation = new float[]{225 - rotateHold.localEulerAngles.x, 90 - rotateHold.localEulerAngles.y, -rotateHold.localEulerAngles.z};
				planetEightStartPosition = new float[]{planet.gameObject.transform.localPosition.x, planet.gameObject.transform.localPosition.y, planet.gameObject.transform.localPosition.z};
				planetEightTargetPosition = new float[]{-planet.gameObject.transform.localPosition.x, -planet.gameObject.transform.localPosition.y, -planet.gameObject.transform.localPosition.z + 15};
			break;
		}

		StartCoroutine(MoveToPosition(planet, newPosition));
	}

	/// <summary>
	/// Each frame, eases the holder's angles and the planet's local position for the case chosen by
	/// planet.type, until planetMoveDone is set. ZoomToSystemView must have filled that type's
	/// arrays first. The completion block then runs the follow-up for that type.
	/// </summary>
	IEnumerator MoveToPosition(PhysicsObject planet, Vector3 newPosition){
		
		while(!planet.planetMoveDone){
			Transform rotateHold;
			float newRotX;
			float newRotY;
			float newRotZ;
			float newPosX;
			float newPosY;
			float newPosZ;

			switch(planet.type){
				case "planetOneSV":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(0);
					// Values are computed from the clock before it advances, so the last frame
					// applied is the one just under planetMoveDuration; there is no final snap to
					// the exact end pose.
					newRotX = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartRotation[0], planetOneTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartRotation[1], planetOneTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartRotation[2], planetOneTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartPosition[0], planetOneTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartPosition[1], planetOneTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetOneMoveT, planetOneStartPosition[2], planetOneTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetOneMoveT += Time.deltaTime;

					// The done flag lives on the planet object, so a planet whose flag is already
					// set skips the loop entirely.
					if(planetOneMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "neptune":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(1);
					newRotX = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartRotation[0], planetTwoTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartRotation[1], planetTwoTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartRotation[2], planetTwoTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartPosition[0], planetTwoTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartPosition[1], planetTwoTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetTwoMoveT, planetTwoStartPosition[2], planetTwoTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetTwoMoveT += Time.deltaTime;

					if(planetTwoMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "jupiter":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(2);
					newRotX = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartRotation[0], planetThreeTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartRotation[1], planetThreeTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartRotation[2], planetThreeTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartPosition[0], planetThreeTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartPosition[1], planetThreeTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetThreeMoveT, planetThreeStartPosition[2], planetThreeTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetThreeMoveT += Time.deltaTime;

					if(planetThreeMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "mars":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(3);
					newRotX = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartRotation[0], planetFourTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartRotation[1], planetFourTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartRotation[2], planetFourTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartPosition[0], planetFourTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartPosition[1], planetFourTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetFourMoveT, planetFourStartPosition[2], planetFourTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetFourMoveT += Time.deltaTime;

					if(planetFourMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "venus":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(4);
					newRotX = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartRotation[0], planetFiveTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartRotation[1], planetFiveTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartRotation[2], planetFiveTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartPosition[0], planetFiveTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartPosition[1], planetFiveTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetFiveMoveT, planetFiveStartPosition[2], planetFiveTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetFiveMoveT += Time.deltaTime;

					if(planetFiveMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "mercury":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(5);
					newRotX = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartRotation[0], planetSixTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartRotation[1], planetSixTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartRotation[2], planetSixTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartPosition[0], planetSixTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartPosition[1], planetSixTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetSixMoveT, planetSixStartPosition[2], planetSixTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetSixMoveT += Time.deltaTime;

					if(planetSixMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "saturn":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(6);
					newRotX = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartRotation[0], planetSevenTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartRotation[1], planetSevenTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartRotation[2], planetSevenTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartPosition[0], planetSevenTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartPosition[1], planetSevenTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetSevenMoveT, planetSevenStartPosition[2], planetSevenTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetSevenMoveT += Time.deltaTime;

					if(planetSevenMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

				case "uranus":
					rotateHold = GameController.systemViewTransform.Find("RotateObjs").GetChild(7);
					newRotX = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartRotation[0], planetEightTargetRotation[0], planetMoveDuration);
					newRotY = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartRotation[1], planetEightTargetRotation[1], planetMoveDuration);
					newRotZ = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartRotation[2], planetEightTargetRotation[2], planetMoveDuration);
					rotateHold.localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

					newPosX = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartPosition[0], planetEightTargetPosition[0], planetMoveDuration);
					newPosY = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartPosition[1], planetEightTargetPosition[1], planetMoveDuration);
					newPosZ = MathFunctions.easeInOutExpo(planetEightMoveT, planetEightStartPosition[2], planetEightTargetPosition[2], planetMoveDuration);
					planet.gameObject.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
					planetEightMoveT += Time.deltaTime;

					if(planetEightMoveT >= planetMoveDuration){
						planet.planetMoveDone = true;
					}
				break;

			}
			// Runs in the frame the move completes. The earth, mars and neptune cases each add the
			// next research entry, queue story text, clear midAction, switch saving back on, and
			// after two seconds return to planet view and restart music.
			if(planet.planetMoveDone){
				GameObject researchJump = null;
				switch(planet.type){
					case "planetOneSV":
						// The research entry is a new UI item under the idea list, with the
						// component that leads to the next planet attached.
						researchJump = Instantiate<GameObject>(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
						researchJump.AddComponent<JumpToPlanetTwo>();
						researchJump.name = "JumpToPlanetTwo";

						WordOutputter.QueueMessage(GameController.woScript.n31, "text", 2);
						WordOutputter.QueueMessage(GameController.woScript.n32, "text", 2);
						WordOutputter.QueueMessage(GameController.woScript.n33, "text", 2);
						WordOutputter.QueueMessage(GameController.woScript.n34, "text", 2);
						WordOutputter.QueueMessage(GameController.woScript.n34_1, "text", 2);
						WordOutputter.QueueMessage(GameController.woScript.n35, "text", 2);
						// Queues an image message built from fixed row strings between the text
						// messages; its third argument is 4 where the text messages use 2.
						WordOutputter.QueueMessage(new string[]{"22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222", "22222 22222 22222 22222"}, "image", 4);
						WordOutputter.QueueMessage(GameController.woScript.n36, "text", 2);
						GameController.midAction = string.Empty;
						GameController.saveEnabled = true;

						// The wait happens inside the move coroutine, so the loop test that ends
						// it runs only after the two seconds and the music restart.
						yield return new WaitForSeconds(2); 
						GameController.timeTravel.planetLookerToggle.SelectPl();	

						SoundController.noMusic = false;
						GameController.soundController.ChooseRandomSong();
						GameController.soundController.Invoke("PlayNextSong", 2);
					break;

					case "mars":
						// Ship status is set to 8 and the localised display refreshed before the
						// next research entry is added.
						GameController.shipStatus = 8;
						GameController.localise.UpdateShipStatus();
						researchJump = Instantiate<GameObject>(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
						researchJump.AddComponent<JumpToPlanetThree>();
						researchJump.name = "JumpToPlanetThree";

						WordOutputter.QueueMessage(GameController.woScript.n38, "text", 2);	
						WordOutputter.QueueMessage(GameController.woScript.n39, "text", 2);	
						GameController.midAction = string.Empty;
						GameController.saveEnabled = true;

						yield return new WaitForSeconds(2); 
						GameController.timeTravel.planetLookerToggle.SelectPl();	

						SoundController.noMusic = false;
						GameController.soundController.ChooseRandomSong();
						GameController.soundController.Invoke("PlayNextSong", 2);
					break;

					case "neptune":
						researchJump = Instantiate<GameObject>(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
						researchJump.AddComponent<JumpToPlanetFour>();
						researchJump.name = "JumpToPlanetFour";
						WordOutputter.QueueMessage(GameController.woScript.n41, "text", 2);	
						WordOutputter.QueueMessage(GameController.woScript.n42, "text", 2);	
						GameController.midAction = string.Empty;
						GameController.saveEnabled = true;

						yield return new WaitForSeconds(2);
						GameController.timeTravel.planetLookerToggle.SelectPl();	

						SoundController.noMusic = false;
						GameController.soundController.ChooseRandomSong();
						GameController.soundController.Invoke("PlayNextSong", 2);
					break;

					// Saturn's arrival starts four more moves, each after a one-second delay and
					// each with its own holder and clock. This is the only case that starts
					// further moves, and it does not return to planet view.
					case "saturn":
						GameController.soundController.PlaySfx(GameController.soundController.sfxSunActivate);
						StartCoroutine(ZoomToSystemView(PhysicsController.jupiter, new Vector3(15, 0, 0), 1));
						StartCoroutine(ZoomToSystemView(PhysicsController.mercury, new Vector3(-10, -10, 0), 1));
						StartCoroutine(ZoomToSystemView(PhysicsController.uranus, new Vector3(-10, 10, 0), 1));
						StartCoroutine(ZoomToSystemView(PhysicsController.venus, new Vector3(0, -15, 0), 1));
					break;

					// Each of these arrivals adds one to the counter that RevealSol waits on; the
					// sun reveal starts after all four.
					case "jupiter": case "mercury": case "uranus": case "venus":
						planetsInPosition += 1;
					break;
				}

				// For every planet type, the two planet masher items have conditionsMet cleared
				// and their info refreshed, if they are present in the resource list.
				Transform targetHitter = HoldResources.thingMakerList.Find("ItemPlanetMasher");
				if(targetHitter != null){
					targetHitter.gameObject.GetComponent<ItemData>().conditionsMet = false;
					targetHitter.gameObject.GetComponent<ItemData>().UpdateInfo();
				}
				Transform targetHitter1 = HoldResources.thingMakerList.Find("ItemPlanetMasher2");
				if(targetHitter1 != null){
					targetHitter1.gameObject.GetComponent<ItemData>().conditionsMet = false;
					targetHitter1.gameObject.GetComponent<ItemData>().UpdateInfo();
				}
				hittersEnabled = false;
			}
			yield return null;
		}
	}

	#endregion
	#region two

	/// <summary>
	/// First stage on the second planet: two shafts, two hits, then PlanetTwoStage2.
	/// </summary>
	public void RevealPlanetTwoPoints(){
		planetTwoLightShaft1.SetActive(true);
		planetTwoLightShaft2.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = PlanetTwoStage2;
	}

	public void PlanetTwoStage2(){
		// targetsToHit is not set here, so it stays at 2 from RevealPlanetTwoPoints; the same
		// holds for PlanetTwoStage3.
		targetsHit = 0;
		nextAction = PlanetTwoStage3;
		rotationT = 0;
		rotationDuration = 6;

		// Expands flaps seg1 and seg2 over six seconds, then lights shafts 3 and 4 for the next
		// pair of hits.
		StartCoroutine(ExpandPlanetTwoFlap(1, 2, planetTwoLightShaft3, planetTwoLightShaft4));
	}

	public void PlanetTwoStage3(){
		targetsHit = 0;
		nextAction = PlanetTwoStage4;
		rotationT = 0;
		rotationDuration = 6;

		StartCoroutine(ExpandPlanetTwoFlap(3, 4, planetTwoLightShaft5, planetTwoLightShaft6));
	}

	/// <summary>
	/// Final flap stage: saves an in-progress marker, expands the last pair of flaps, shrinks the
	/// central column and grows the inner flaps together, then starts the rotation.
	/// </summary>
	public void PlanetTwoStage4(){
		GameController.midAction = "rotatePlanetTwo";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		rotationT = 0;
		rotationDuration = 6;

		// Three coroutines share rotationT. ExpandPlanetTwoFlap advances it, and the column and
		// inner-flap coroutines only read it, so all three animate in step and stop together.
		StartCoroutine(ExpandPlanetTwoFlap(5, 6, null, null));
		StartCoroutine("ContractPlanetTwoColumn");

		Transform planetTwoAltFlaps = GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner");

		planetTwoAltFlaps.gameObject.SetActive(true);
		StartCoroutine("ExpandPlanetTwoAltFlaps");
		// BeginRotatePlanetTwo sets rotationT back to 0. Running it 0.2 s after the six-second
		// expansion gives the reading coroutines frames to see the finished clock and exit;
		// resetting any earlier would set them going again.
		Invoke("BeginRotatePlanetTwo", rotationDuration + .2f);
	}

	/// <summary>
	/// Each frame, clears passParent on both flaps' four parts, releases any probes on them, and
	/// rescales them. Only this coroutine advances rotationT, so coroutines reading the same clock
	/// depend on it.
	/// </summary>
	IEnumerator ExpandPlanetTwoFlap(int flapInt1, int flapInt2, GameObject lightShaft1, GameObject lightShaft2){
		while(rotationT < rotationDuration){
			Transform flap1 = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + flapInt1);
			Transform flap2 = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("seg" + flapInt2);
			flap1.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
			flap1.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;
			flap1.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
			flap1.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;

			flap2.Find("high").Find("side").GetComponent<OtherPlanet>().passParent = null;
			flap2.Find("high").Find("top").GetComponent<OtherPlanet>().passParent = null;
			flap2.Find("low").Find("side").GetComponent<OtherPlanet>().passParent = null;
			flap2.Find("low").Find("top").GetComponent<OtherPlanet>().passParent = null;
			KeepSize(flap1);
			KeepSize(flap2);
			// The third argument is an offset, so length eases from 1 to 2.1 (1 + 1.1) and height
			// from 1 to 0.3 (1 - 0.7).
			float length = MathFunctions.easeInOutExpo(rotationT,1, 1.1f, rotationDuration);
			float height = MathFunctions.easeInOutExpo(rotationT,1, -.7f, rotationDuration);
			flap1.localScale = new Vector3(1, height, length);
			flap2.localScale = new Vector3(1, height, length);
			rotationT += Time.deltaTime;

			// Only the first shaft is tested for null; PlanetTwoStage4 passes null for both, and
			// the other callers pass both.
			if(rotationT >= rotationDuration && lightShaft1 != null){
				lightShaft1.SetActive(true);
				lightShaft2.SetActive(true);
			}

			yield return null;
		}
	}

	//in some instances the scale changes causes an object to no longer fit within the bounds of the flap it is on
	//this function releases the objects on the flap into orbit around the planet
	void KeepSize(Transform theFlap){
		// Probes are collected first because the loop below reparents them, which would change
		// theFlap's children while they were being enumerated.
		List<PhysicsObject> flapProbes = new List<PhysicsObject>();
		foreach(Transform child in theFlap){
			PhysicsObject asItem = child.gameObject.GetComponent<PhysicsObject>();
			if(asItem != null){
				flapProbes.Add(asItem);
			}
		}

		int flapCount = flapProbes.Count;
		for(int i = 0; i < flapCount; i++){
			PhysicsObject theProbe = flapProbes[i];
			theProbe.rb.velocity = Vector3.zero;
			theProbe.landed = false;
			theProbe.rb.isKinematic = false;
			// Planet masher probes get double the push and are not added to the physics list;
			// other probes get a force of ten times their position and are added.
			if(theProbe.type == "planetmasher" || theProbe.type == "planetmasher2"){
				theProbe.rb.AddForce(theProbe.transform.position * 20);
			}else{
				theProbe.rb.AddForce(theProbe.transform.position * 10);
				PhysicsController.physObjects.Add(theProbe);
			}
			theProbe.transform.SetParent(GameController.gameController.planetTwoOrbitingProbeHold);
			Collider probeCol = theProbe.gameObject.GetComponent<Collider>();
			// Each collider is turned on one second after release rather than at once; the probe
			// must have a Collider for this call to work.
			StartCoroutine(EnabledCollider(probeCol));
		}
	}

	IEnumerator EnabledCollider(Collider col){
		yield return new WaitForSeconds(1);
		col.enabled = true;
	}

	/// <summary>
	/// Shrinks the column's height from 1 to 0.5. It reads rotationT but never advances it, so it
	/// only progresses while ExpandPlanetTwoFlap is running.
	/// </summary>
	IEnumerator ContractPlanetTwoColumn(){
		while(rotationT < rotationDuration){
			float height = MathFunctions.easeInOutExpo(rotationT, 1, -.5f, rotationDuration);
			Transform planetTwoColumn = GameController.gameController.planetTwoPuzzle.transform.Find("sphere").Find("column");
			planetTwoColumn.localScale = new Vector3(1, height, 1);
			yield return null;
		}
	}

	/// <summary>
	/// Grows the inner flaps from 0 to full size in x and z, on the same read-only shared clock.
	/// </summary>
	IEnumerator ExpandPlanetTwoAltFlaps(){
		while(rotationT < rotationDuration){
			float size = MathFunctions.easeInOutExpo(rotationT, 0, 1, rotationDuration);
			Transform planetTwoAltFlaps = GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner");
			planetTwoAltFlaps.localScale = new Vector3(size, 1, size);
			yield return null;
		}
	}

	public void BeginRotatePlanetTwo(){
		//move the probes on any altflaps to the physics simulation so they go flying
		GameController.timeTravel.planetLookerToggle.SelectPl();
		GameObject[] physObjs = GameObject.FindGameObjectsWithTag("physObj");
		int objCount = physObjs.Length;
		for(int i = 0; i < objCount; i++){
			Transform probeT = physObjs[i].transform;
			// Only objects whose direct parent carries an OtherPlanet marked puzzlePart are
			// released; the rest keep their place.
			OtherPlanet planetPart = probeT.parent.gameObject.GetComponent<OtherPlanet>();
			if(planetPart != null){
				if(planetPart.puzzlePart){
					PhysicsObject probeP = probeT.GetComponent<PhysicsObject>();
					probeP.rb.velocity = Vector3.zero;
					probeP.landed = false;
					probeP.rb.isKinematic = false;
					probeP.rb.AddForce(probeT.position * 20);
					PhysicsController.physObjects.Add(probeP);
					probeT.SetParent(GameController.gameController.planetTwoOrbitingProbeHold);
				}
			}
		}
		startRotation = new float[]{GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.x, GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.y, GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.z};
		// The offsets bring the planet to (-45, 0, 0), the same angle RotatePlanetTwo writes
		// directly on its last frame.
		targetRotation = new float[]{-45 - GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.x, -GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.y, -GameController.gameController.planetTwoPuzzle.transform.localEulerAngles.z};
		rotationT = 0;
		// Runs for the rotationDuration of 6 set in PlanetTwoStage4. PlanetTwoStage5 is scheduled
		// at 3 s, halfway through the turn, and the rotate sound at 2 s.
		StartCoroutine("RotatePlanetTwo");
		Invoke("PlanetTwoStage5", 3f);
		Invoke("MarsRotateSound", 2f);

		// The expanded models replace the flap sphere and inner flaps, and are cached for
		// OpenPlanetTwo to animate.
		planetTwoExpanded = GameController.gameController.planetTwoPuzzle.transform.Find("sphere_expanded");
		planetTwoInnerExpanded = GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner_expanded");
		planetTwoExpanded.gameObject.SetActive(true);
		planetTwoInnerExpanded.gameObject.SetActive(true);
		GameController.gameController.planetTwoPuzzle.transform.Find("flat_inner").gameObject.SetActive(false);
		GameController.gameController.planetTwoPuzzle.transform.Find("sphere").gameObject.SetActive(false);
	}

	void MarsRotateSound(){
		GameController.soundController.PlaySfx(GameController.soundController.sfxMarsRotate);
	}

	IEnumerator RotatePlanetTwo(){
		while(rotationT < rotationDuration){
			float xRot = MathFunctions.easeInOutExpo(rotationT, startRotation[0], targetRotation[0], rotationDuration);
			float yRot = MathFunctions.easeInOutExpo(rotationT, startRotation[1], targetRotation[1], rotationDuration);
			float zRot = MathFunctions.easeInOutExpo(rotationT, startRotation[2], targetRotation[2], rotationDuration);
			GameController.gameController.planetTwoPuzzle.transform.localEulerAngles = new Vector3(xRot, yRot, zRot);
			rotationT += Time.deltaTime;
			// Writes the exact end angle on the last frame, because the eased value from the frame
			// before stops just short of it.
			if(rotationT >= rotationDuration){
				GameController.gameController.planetTwoPuzzle.transform.localEulerAngles = new Vector3(-45, 0, 0);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Starts the six-second unwrap and schedules the moon move for 2.6 s later, while the unwrap
	/// is still running.
	/// </summary>
	void PlanetTwoStage5(){
		StartCoroutine("OpenPlanetTwo");
		GameController.soundController.PlaySfx(GameController.soundController.sfxMarsUnwrap);
		Invoke("PlanetTwoStage6", 2.6f);
	}

	IEnumerator OpenPlanetTwo(){
		while(rotationTMars < rotationDurationMars){
			// Every hinge on the outer and inner expanded models swings from 0 to -120 degrees
			// about x over rotationDurationMars.
			float newAngle = MathFunctions.easeInOutExpo(rotationTMars, 0, -120, rotationDurationMars);
			planetTwoExpanded.Find("seg1").Find("high_1_6").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoExpanded.Find("seg2").Find("high_1_5").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoExpanded.Find("seg3").Find("high_1_4").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoExpanded.Find("seg4").Find("high_1_3").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoExpanded.Find("seg5").Find("high_1_2").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoExpanded.Find("seg6").Find("high_1").localEulerAngles = new Vector3(newAngle, 0, 0);

			planetTwoInnerExpanded.Find("seg1_2").Find("high_1_12").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoInnerExpanded.Find("seg2_2").Find("high_1_11").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoInnerExpanded.Find("seg3_2").Find("high_1_10").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoInnerExpanded.Find("seg4_2").Find("high_1_9").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoInnerExpanded.Find("seg5_2").Find("high_1_8").localEulerAngles = new Vector3(newAngle, 0, 0);
			planetTwoInnerExpanded.Find("seg6_2").Find("high_1_7").localEulerAngles = new Vector3(newAngle, 0, 0);

			rotationTMars += Time.deltaTime;
			yield return null;
		}
	}

	void PlanetTwoStage6(){
		// With rotationDuration still 6, the moon move lasts six seconds.
		moonDuration = rotationDuration;
		GameObject marsMoon = GameController.gameController.planetTwoOrbitingProbeHold.Find("MarsMoon").gameObject;
		marsMoon.GetComponent<TrailRenderer>().enabled = true;
		PhysicsObject marsMoonPO = marsMoon.GetComponent<PhysicsObject>();
		// The moon's physics is removed before it is parented to MoonHold, so the holder's eased
		// rotation and the position writes move it instead of the simulation.
		marsMoonPO.RemovePhysics();
		GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").LookAt(marsMoon.transform, Vector3.up);
		marsMoon.transform.SetParent(GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold"));
		marsMoon.transform.localEulerAngles = new Vector3(0, 0, 0);
		startRotationMoon = new float[]{GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.x, GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.y, GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.z};
		// The holder ends at (-135, 0, 0), and the moon at local (0, 0, 25), because the position
		// offset cancels its local position and adds 25 on z.
		targetRotationMoon = new float[]{-135 - GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.x, -GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.y, -GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles.z};
		startPositionMoon = new float[]{marsMoon.transform.localPosition.x, marsMoon.transform.localPosition.y, marsMoon.transform.localPosition.z};
		targetPositionMoon = new float[]{-marsMoon.transform.localPosition.x, -marsMoon.transform.localPosition.y, -marsMoon.transform.localPosition.z + 25};
		GameController.soundController.PlaySfx(GameController.soundController.sfxMarsMoon);
		StartCoroutine("RotateMarsMoon");
	}

	/// <summary>
	/// The loop test uses rotationDuration but the easing uses moonDuration; PlanetTwoStage6 gives
	/// both the same value, so they end together.
	/// </summary>
	IEnumerator RotateMarsMoon(){
		while(moonT < rotationDuration){
			GameObject marsMoon = GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").Find("MarsMoon").gameObject;
			float newRotX = MathFunctions.easeInOutExpo(moonT, startRotationMoon[0], targetRotationMoon[0], moonDuration);
			float newRotY = MathFunctions.easeInOutExpo(moonT, startRotationMoon[1], targetRotationMoon[1], moonDuration);
			float newRotZ = MathFunctions.easeInOutExpo(moonT, startRotationMoon[2], targetRotationMoon[2], moonDuration);
			GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").localEulerAngles = new Vector3(newRotX, newRotY, newRotZ);

			float newPosX = MathFunctions.easeInOutExpo(moonT, startPositionMoon[0], targetPositionMoon[0], moonDuration);
			float newPosY = MathFunctions.easeInOutExpo(moonT, startPositionMoon[1], targetPositionMoon[1], moonDuration);
			float newPosZ = MathFunctions.easeInOutExpo(moonT, startPositionMoon[2], targetPositionMoon[2], moonDuration);
			marsMoon.transform.localPosition = new Vector3(newPosX, newPosY, newPosZ);
			moonT += Time.deltaTime;

			// On the last frame the scratch arrays are refilled for ActivateMarsMoon:
			// startRotation and targetRotation become the current scale and a +7 offset,
			// startPosition the moon's local position, and targetPosition a (0, 0, -19.5) offset.
			if(moonT >= moonDuration){	
				startRotation = new float[]{marsMoon.transform.localScale.x};
				targetRotation = new float[]{7};
				marsMoon.GetComponent<TrailRenderer>().enabled = false;
				startPosition = new float[]{marsMoon.transform.localPosition.x, marsMoon.transform.localPosition.y, marsMoon.transform.localPosition.z};
				targetPosition = new float[]{0, 0, -19.5f};
				Invoke("PlanetTwoStage7", .1f);
			}
			yield return null;
		}
	}

	/// <summary>
	/// With rotationDuration at 6, the jettison sound plays at 2 s and the light turns on at 4 s
	/// into the six-second growth.
	/// </summary>
	void PlanetTwoStage7(){
		rotationT = 0;
		Invoke("MarsMoonSound", rotationDuration - 4);
		StartCoroutine("ActivateMarsMoon");
		Invoke("LightMars", rotationDuration - 2);
	}

	/// <summary>
	/// Stops the music the same way EarthJetisson does; it starts again when mars finishes its
	/// system-view move.
	/// </summary>
	void MarsMoonSound(){
		GameController.soundController.PlaySfx(GameController.soundController.sfxMarsJettison);
		GameController.soundController.CancelInvoke("PlayNextSong");
		GameController.soundController.ostSource[0].Stop();
		SoundController.noMusic = true;
	}

	/// <summary>
	/// Grows the moon and slides it along z with EaseOutExpo, so most of the change comes early;
	/// the arrays it reads are the ones RotateMarsMoon refilled.
	/// </summary>
	IEnumerator ActivateMarsMoon(){
		while(rotationT < rotationDuration){
			GameObject marsMoon = GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").Find("MarsMoon").gameObject;
			
			float newScale = MathFunctions.EaseOutExpo(rotationT, startRotation[0], targetRotation[0], rotationDuration);
			marsMoon.transform.localScale = new Vector3(newScale, newScale, newScale);

			float newX = MathFunctions.EaseOutExpo(rotationT, startPosition[0], targetPosition[0], rotationDuration);
			float newY = MathFunctions.EaseOutExpo(rotationT, startPosition[1], targetPosition[1], rotationDuration);
			float newZ = MathFunctions.EaseOutExpo(rotationT, startPosition[2], targetPosition[2], rotationDuration);
			marsMoon.transform.localPosition = new Vector3(newX, newY, newZ);
			rotationT += Time.deltaTime;

			if(rotationT >= rotationDuration){
				// Writes the exact end values. Starting from the z of 25 left by the moon move,
				// the -19.5 offset ends at 5.5, the z written here; the scale is set directly to
				// 9.
				marsMoon.transform.localScale = new Vector3(9, 9, 9);
				marsMoon.transform.localPosition = new Vector3(targetPosition[0], targetPosition[1], 5.5f);
				WordOutputter.QueueMessage(GameController.woScript.n37_13, "text", 2);
				Invoke("PlanetTwoStage8", 4f);
			}
			yield return null;
		}
	}

	void LightMars(){
		GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
		StartCoroutine("MarsLightOn");
	}

	IEnumerator MarsLightOn(){
		while(marsLightT < marsLightDuration){
			GameObject marsMoon = GameController.gameController.planetTwoOrbitingProbeHold.Find("MoonHold").Find("MarsMoon").gameObject;
			
			// On its own clock, the flare brightness rises from 0 to 0.28 over 0.4 s, then the
			// last frame writes 0.28 exactly.
			float newBright = MathFunctions.EaseOutExpo(marsLightT, 0, .28f, marsLightDuration);
			marsMoon.transform.Find("Point light").gameObject.GetComponent<LensFlare>().brightness = newBright;
			

			marsLightT += Time.deltaTime;

			if(marsLightT >= marsLightDuration){	
				marsMoon.transform.Find("Point light").gameObject.GetComponent<LensFlare>().brightness = .28f;
			}
			yield return null;
		}
	}

	void MovePlanetTwoCubes(){

	}

	/// <summary>
	/// Mars starts its system-view move five seconds after the moon finishes.
	/// </summary>
	void PlanetTwoStage8(){
		StartCoroutine(ZoomToSystemView(PhysicsController.mars, new Vector3(15, 0, 0), 5));
	}

	#endregion
	#region three

	/// <summary>
	/// First stage on the third planet: a single shaft and a single hit, then PlanetThreeStage1.
	/// </summary>
	public void RevealPlanetThreePoints(){
		planetThreeLightShaft1.SetActive(true);
		targetsHit = 0;
		targetsToHit = 1;
		nextAction = PlanetThreeStage1;
	}

	/// <summary>
	/// Saves an in-progress marker, switches saving off and starts the six-second door opening;
	/// saving is switched back on in PlanetThreeStage4.
	/// </summary>
	public void PlanetThreeStage1(){
		GameController.midAction = "rotatePlanetThree";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		rotationT = 0;
		GameController.soundController.PlaySfx(GameController.soundController.sfxNeptuneOpen);
		rotationDuration = 6;
		earthRotateCoroutine = OpenPlanetThreeDoors();
		StartCoroutine(earthRotateCoroutine);
	}

	/// <summary>
	/// The two inner halves slide 0.65 apart in opposite directions while widening from 1 to 1.1 in
	/// x and z.
	/// </summary>
	IEnumerator OpenPlanetThreeDoors(){

		while(rotationT < rotationDuration){
			float yPos = MathFunctions.easeInOutExpo(rotationT, 0, .65f, rotationDuration);
			float scale = MathFunctions.easeInOutExpo(rotationT, 1, .1f, rotationDuration);
			GameController.gameController.planetThreePuzzle.transform.Find("innerLower").localPosition = new Vector3(0, -yPos, 0);
			GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").localPosition = new Vector3(0, yPos, 0);
			GameController.gameController.planetThreePuzzle.transform.Find("innerLower").localScale = new Vector3(scale, 1, scale);
			GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").localScale = new Vector3(scale, 1, scale);
			rotationT += Time.deltaTime;
			// True only on the final frame, so the message and the next stage are each queued
			// once.
			if(rotationT >= rotationDuration){
				WordOutputter.QueueMessage(GameController.woScript.n40_03, "text", 2);
				Invoke("PlanetThreeStage2", .5f);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Turns the planet so y and z end at -90, and sets its RotateObject axis to (0, 0.1, 0) before
	/// the turn starts.
	/// </summary>
	public void PlanetThreeStage2(){
		startRotation = new float[]{GameController.gameController.planetThreePuzzle.transform.localEulerAngles.y, GameController.gameController.planetThreePuzzle.transform.localEulerAngles.z};
		targetRotation = new float[]{-90 - GameController.gameController.planetThreePuzzle.transform.localEulerAngles.y, -90 - GameController.gameController.planetThreePuzzle.transform.localEulerAngles.z};
		rotationT = 0;
		rotationDuration = 6;
		GameController.gameController.planetThreePuzzle.GetComponent<RotateObject>().axis = new Vector3(0, .1f, 0);
		earthRotateCoroutine = RotatePlanetThree();
		StartCoroutine(earthRotateCoroutine);
		Invoke("NeptuneRotateMoonsSound", 2f);
	}

	void NeptuneRotateMoonsSound(){
		GameController.soundController.PlaySfx(GameController.soundController.sfxNeptuneRotateMoons);
	}

	IEnumerator RotatePlanetThree(){
		while(rotationT < rotationDuration){
			float yRot = MathFunctions.easeInOutExpo(rotationT, startRotation[0], targetRotation[0], rotationDuration);
			float zRot = MathFunctions.easeInOutExpo(rotationT, startRotation[1], targetRotation[1], rotationDuration);
			rotationT += Time.deltaTime;
			GameController.gameController.planetThreePuzzle.transform.localEulerAngles = new Vector3(GameController.gameController.planetThreePuzzle.transform.localEulerAngles.x, yRot, zRot);
			if(rotationT >= rotationDuration){
				// Scheduled on the final frame only, as the loop ends straight after.
				Invoke("PlanetThreeStage3", .5f);
			}
			yield return null;
		}
	}

	public void PlanetThreeStage3(){
		rotationT = 0;
		rotationDuration = 7.8f;
		earthRotateCoroutine = MovePlanetThreeMoons();
		StartCoroutine(earthRotateCoroutine);
	}

	/// <summary>
	/// A moon's type picks its radius (large 10.6, medium 7.42, small 13.6) and its name picks its
	/// direction: N +y, E +x, S -y, W -x. Children with any other type or name are left where they
	/// are.
	/// </summary>
	IEnumerator MovePlanetThreeMoons(){
		while(rotationT < rotationDuration){
			// EaseOutExpo from 0, so each moon covers most of its distance early in the 7.8 s.
			float posLarge = MathFunctions.EaseOutExpo(rotationT, 0, 10.6f, rotationDuration);
			float posMedium = MathFunctions.EaseOutExpo(rotationT, 0, 7.42f, rotationDuration);
			float posSmall = MathFunctions.EaseOutExpo(rotationT, 0, 13.6f, rotationDuration);
			foreach(Transform moon in GameController.gameController.planetThreeOrbitingProbeHold){
				PhysicsObject moonProp = moon.gameObject.GetComponent<PhysicsObject>();
				switch(moonProp.type){
					case "moonlarge":
						switch(moonProp.gameObject.name){
							case "MoonN":
								moonProp.transform.localPosition = new Vector3(0, posLarge, 0);
							break;

							case "MoonE":
								moonProp.transform.localPosition = new Vector3(posLarge, 0, 0);
							break;

							case "MoonS":
								moonProp.transform.localPosition = new Vector3(0, -posLarge, 0);
							break;

							case "MoonW":
								moonProp.transform.localPosition = new Vector3(-posLarge, 0, 0);
							break;
						}
					break;

					case "moonmedium":
						switch(moonProp.gameObject.name){
							case "MoonN":
								moonProp.transform.localPosition = new Vector3(0, posMedium, 0);
							break;

							case "MoonE":
								moonProp.transform.localPosition = new Vector3(posMedium, 0, 0);
							break;

							case "MoonS":
								moonProp.transform.localPosition = new Vector3(0, -posMedium, 0);
							break;

							case "MoonW":
								moonProp.transform.localPosition = new Vector3(-posMedium, 0, 0);
							break;
						}
					break;

					case "moonsmall":
						switch(moonProp.gameObject.name){
							case "MoonN":
								moonProp.transform.localPosition = new Vector3(0, posSmall, 0);
							break;

							case "MoonE":
								moonProp.transform.localPosition = new Vector3(posSmall, 0, 0);
							break;

							case "MoonS":
								moonProp.transform.localPosition = new Vector3(0, -posSmall, 0);
							break;

							case "MoonW":
								moonProp.transform.localPosition = new Vector3(-posSmall, 0, 0);
							break;
						}
					break;
				}
			}

			rotationT += Time.deltaTime;
			if(rotationT >= rotationDuration){
				WordOutputter.QueueMessage(GameController.woScript.n40_04, "text", 2);
				WordOutputter.QueueMessage(GameController.woScript.n40_05, "text", 2);
				WordOutputter.QueueMessage(GameController.woScript.n40_06, "text", 2);
				// Called directly rather than through Invoke, so the moons are handed to physics
				// in the same frame they reach their end positions.
				PlanetThreeStage4();
			}
			yield return null;
		}
	}

	/// <summary>
	/// Hands each moon to the physics list with neptunePV as its gravity source and its stored
	/// initial velocity as a force, then turns on its first child, which is its target.
	/// </summary>
	void PlanetThreeStage4(){
		foreach(Transform moon in GameController.gameController.planetThreeOrbitingProbeHold){
			PhysicsObject moonProp = moon.gameObject.GetComponent<PhysicsObject>();
			//change the physics for the orbiting moons so that they are orbiting neptune instead
			if(moonProp.type == "moonsmall" || moonProp.type == "moonmedium" || moonProp.type == "moonlarge"){
				moonProp.rb.isKinematic = false;
				moonProp.gravSource = PhysicsController.neptunePV;
				moonProp.rb.AddForce(moonProp.initialVelocity);
				PhysicsController.physObjects.Add(moonProp);
			}
			//turn on the moons targets	
			if(moonProp.type == "moonsmall" || moonProp.type == "moonmedium" || moonProp.type == "moonlarge"){
				moon.transform.GetChild(0).gameObject.SetActive(true);
			}
		}
		targetsHit = 0;
		// Twelve hits are needed before PlanetThreeStage5; the rotationDuration of 6 set next is
		// replaced with 8 by that stage.
		targetsToHit = 12;
		rotationDuration = 6;
		nextAction = PlanetThreeStage5;
		GameController.midAction = string.Empty;
		GameController.saveEnabled = true;
	}

	/// <summary>
	/// Saves an in-progress marker, takes the moons back out of physics onto OpenMoonHold, and
	/// shrinks the doors while returning the planet to zero rotation.
	/// </summary>
	public void PlanetThreeStage5(){
		GameController.midAction = "movePlanetThree";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		rotationDuration = 8;
		Transform planetThreeUpper = GameController.gameController.planetThreePuzzle.transform.Find("innerUpper");
		// Reuses startPosition to hold the upper door's current x scale and startRotation for the
		// planet's angles; PlanetThreeShrinkDoors eases both to zero.
		startPosition = new float[]{planetThreeUpper.localScale.x};
		startRotation = new float[]{GameController.gameController.planetThreePuzzle.transform.localEulerAngles.x, GameController.gameController.planetThreePuzzle.transform.localEulerAngles.y, GameController.gameController.planetThreePuzzle.transform.localEulerAngles.z};
		int haltCount = GameController.gameController.planetThreeOrbitingProbeHold.childCount;
		// The loop runs from the last child down because reparenting a moon removes it from this
		// holder; going backwards keeps the indices of the children not yet visited valid.
		for(int i = haltCount - 1; i > -1; i--){
			GameObject moon = GameController.gameController.planetThreeOrbitingProbeHold.GetChild(i).gameObject;
			PhysicsObject moonPO = moon.gameObject.GetComponent<PhysicsObject>();
			if(moonPO.type == "moonsmall" || moonPO.type == "moonmedium" || moonPO.type == "moonlarge"){
				moonPO.RemovePhysics();
				moonPO.gameObject.transform.SetParent(GameController.gameController.planetThreePuzzle.transform.Find("OpenMoonHold"));
			}
		}

		rotationT = 0;
		StartCoroutine("PlanetThreeShrinkDoors");
		GameController.timeTravel.planetLookerToggle.SelectPl();
		Invoke("PlayNeptuneCoreSound", 2f);
	}

	void PlayNeptuneCoreSound(){
		GameController.soundController.PlaySfx(GameController.soundController.sfxNeptuneOpen2);
		GameController.soundController.CancelInvoke("PlayNextSong");
		GameController.soundController.ostSource[0].Stop();
		SoundController.noMusic = true;
	}

	/// <summary>
	/// Offsets equal to minus the start send scale and angles to 0 over eight seconds. The last
	/// frame writes zero rotation and swaps the inner, door and main models for the unfolding
	/// model.
	/// </summary>
	IEnumerator PlanetThreeShrinkDoors(){
		while(rotationT < rotationDuration){
			float newScale = MathFunctions.easeInOutExpo(rotationT, startPosition[0], -startPosition[0], rotationDuration);
			float newX = MathFunctions.easeInOutExpo(rotationT, startRotation[0], -startRotation[0], rotationDuration);
			float newY = MathFunctions.easeInOutExpo(rotationT, startRotation[1], -startRotation[1], rotationDuration);
			float newZ = MathFunctions.easeInOutExpo(rotationT, startRotation[2], -startRotation[2], rotationDuration);
			GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").transform.localScale = new Vector3(newScale, 1, newScale);
			GameController.gameController.planetThreePuzzle.transform.Find("innerLower").transform.localScale = new Vector3(newScale, 1, newScale);
			GameController.gameController.planetThreePuzzle.transform.localEulerAngles = new Vector3(newX, newY, newZ);

			// The y component of the spin axis equals the elapsed seconds, so it grows from 0 to
			// about 8 during the shrink.
			GameController.gameController.planetThreePuzzle.transform.Find("OpenMoonHold").GetComponent<RotateObject>().axis = new Vector3(0, rotationT, 0);
			rotationT += Time.deltaTime;
			if(rotationT >= rotationDuration){
				GameController.gameController.planetThreePuzzle.transform.localEulerAngles = new Vector3(0, 0, 0);
				GameController.gameController.planetThreePuzzle.transform.Find("innerUpper").gameObject.SetActive(false);
				GameController.gameController.planetThreePuzzle.transform.Find("innerLower").gameObject.SetActive(false);
				GameController.gameController.planetThreePuzzle.transform.Find("main").gameObject.SetActive(false);
				GameController.gameController.planetThreePuzzle.transform.Find("unfold").gameObject.SetActive(true);
				Invoke("PlanetThreeStage6", 2);
			}
			yield return null;
		}
	}

	/// <summary>
	/// rotationDuration is still 8 from PlanetThreeStage5, so the core opens over eight seconds and
	/// the light turns on at 4.1 s.
	/// </summary>
	void PlanetThreeStage6(){
		rotationT = 0;
		StartCoroutine("OpenPlanetThreeCore");
		Invoke("NeptuneLightOn", 4.1f);
	}

	/// <summary>
	/// Segments whose names contain "seg_" move out from 5 to 5.5 and tilt from 0 to 15 degrees;
	/// those above the centre go up with a positive tilt, the others down with a negative one.
	/// </summary>
	IEnumerator OpenPlanetThreeCore(){
		while(rotationT < rotationDuration){
			float yPos = MathFunctions.EaseOutExpo(rotationT, 5, .5f, rotationDuration);
			float xRot = MathFunctions.EaseOutExpo(rotationT, 0, 15, rotationDuration);
			
			foreach(Transform seg in GameController.gameController.planetThreePuzzle.transform.Find("unfold")){
				if(seg.gameObject.name.IndexOf("seg_") > -1){
					// The side is judged from the current y each frame. The writes keep the sign,
					// so a segment stays on its side; one at exactly 0 counts as lower.
					if(seg.localPosition.y > 0){
						seg.localEulerAngles = new Vector3(xRot, seg.localEulerAngles.y, seg.localEulerAngles.z);
						seg.localPosition = new Vector3(0, yPos, 0);
					}else{
						seg.localEulerAngles = new Vector3(-xRot, seg.localEulerAngles.y, seg.localEulerAngles.z);
						seg.localPosition = new Vector3(0, -yPos, 0);
					}
				}
			}

			rotationT += Time.deltaTime;
			// Writes the exact end pose for every segment, because the eased frames stop just
			// short of 5.5 and 15.
			if(rotationT >= rotationDuration){
				foreach(Transform seg in GameController.gameController.planetThreePuzzle.transform.Find("unfold")){
					if(seg.gameObject.name.IndexOf("seg_") > -1){
						if(seg.localPosition.y > 0){
							seg.localEulerAngles = new Vector3(15, seg.localEulerAngles.y, seg.localEulerAngles.z);
							seg.localPosition = new Vector3(0, 5.5f, 0);
						}else{
							seg.localEulerAngles = new Vector3(-15, seg.localEulerAngles.y, seg.localEulerAngles.z);
							seg.localPosition = new Vector3(0, -5.5f, 0);
						}
					}
				}
				Invoke("PlanetThreeStage7", 4);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Turns on the flare layer and the orb's first child, and hides the shadow anchor.
	/// </summary>
	void NeptuneLightOn(){
		GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
		GameController.gameController.planetThreePuzzle.transform.Find("unfold").Find("orb").GetChild(0).gameObject.SetActive(true);
		GameController.gameController.planetThreePuzzle.transform.Find("Shadow Anchor").gameObject.SetActive(false);
	}

	/// <summary>
	/// Neptune starts its system-view move five seconds after the message.
	/// </summary>
	void PlanetThreeStage7(){
		WordOutputter.QueueMessage(GameController.woScript.n40_07, "text", 2);
		StartCoroutine(ZoomToSystemView(PhysicsController.neptune, new Vector3(0, -15, 0), 5));
	}

	#endregion
	#region four

	public void ScanPlanetFour(){
	}

	/// <summary>
	/// Starts a 1.5 s fade of the camera overlay and the planet's shadow, and triggers the hopper
	/// glare.
	/// </summary>
	public void FadePlanetFour(){
		rotationT = 0;
		rotationDuration = 1.5f;
		StartCoroutine("FadePlanetFourCoroutine");
		PhysicsController.hopper.GetComponent<Hopper>().SaturnGlare();
		PhysicsController.hopper.transform.GetChild(0).gameObject.SetActive(false);
	}

	/// <summary>
	/// The activation and hiding calls repeat every frame of the fade; only the two alpha values
	/// change over time.
	/// </summary>
	IEnumerator FadePlanetFourCoroutine(){
		while(rotationT < rotationDuration){
			PhysicsController.hopper.transform.GetChild(1).gameObject.SetActive(true);
			GameController.gameController.planetFourPuzzle.transform.Find("saturn seg").gameObject.SetActive(false);
			GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.SetActive(true);
			// Color is a value type, so the alpha is changed on a copy and the copy is written
			// back to the material.
			Color col = GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.color;
			// Alpha eases from 1 to 0; the same value is also written to the overlay's emission
			// colour.
			float newAlpha = MathFunctions.easeInOutExpo(rotationT, 1, -1, rotationDuration);
			col.a = newAlpha;
			GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.color = col;
			GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", col);

			Color shadCol = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color;
			float shadNewAlpha = MathFunctions.easeInOutExpo(rotationT, 1, -1, rotationDuration);
			shadCol.a = shadNewAlpha;
			GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color = shadCol;
			rotationT += Time.deltaTime;
			// The last frame hides the overlay and writes alpha 0 to both materials, since the
			// eased value stops just above it.
			if(rotationT >= rotationDuration){
				GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.SetActive(false);
				col = GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.color;
				col.a = 0;
				GameController.holdResearch.pvCam.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.color = col;
				
				shadCol = GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color;
				shadCol.a = 0;
				GameController.gameController.planetFourPuzzle.transform.Find("Shadow Anchor").GetChild(0).GetComponent<MeshRenderer>().material.color = shadCol;
			}
			yield return null;
		}
	}
	
	#region planetFourPoints
	/// <summary>
	/// First stage on the fourth planet: two shafts, two hits, then PlanetFourStage1.
	/// </summary>
	public void RevealPlanetFourPoints(){
		planetFourLightShaft1.SetActive(true);
		planetFourLightShaft2.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = PlanetFourStage1;
	}

	/// <summary>
	/// Saves an in-progress marker, switches saving off and starts turning the points three seconds
	/// later; saving is switched back on in PlanetFourStage2.
	/// </summary>
	public void PlanetFourStage1(){
		GameController.midAction = "planetFourPoints";
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		Invoke("StartRotateSaturnPoints", 3f);
	}

	void StartRotateSaturnPoints(){
		rotationT = 0;
		rotationDuration = 6;
		StartCoroutine("RotateSaturnPoints");
		WordOutputter.QueueMessage(GameController.woScript.n49_06, "text", 2);
		GameController.soundController.PlaySfx(GameController.soundController.sfxSaturnTriangles);
	}

	/// <summary>
	/// Speeds the point anchor's spin axis from 0 to 5 over six seconds, then writes 5 exactly and
	/// starts moving the points.
	/// </summary>
	IEnumerator RotateSaturnPoints(){
		while(rotationT < rotationDuration){
			float newR = MathFunctions.EaseOutExpo(rotationT, 0, 5, rotationDuration);
			GameController.gameController.planetFourPuzzle.transform.Find("PointAnchor").gameObject.GetComponent<RotateObject>().axis = new Vector3(0, newR, 0);
			rotationT += Time.deltaTime;
			if(rotationT >= rotationDuration){
				GameController.gameController.planetFourPuzzle.transform.Find("PointAnchor").gameObject.GetComponent<RotateObject>().axis = new Vector3(0, 5, 0);
				Invoke("StartMoveSaturnPoints", .1f);
			}
			yield return null;
		}
	}

	void StartMoveSaturnPoints(){
		rotationT = 0;
		rotationDuration = 2.5f;
		StartCoroutine("MoveSaturnPoints");
	}

	/// <summary>
	/// Over 2.5 s, shield orbs move from 0.04 to 0.02 and saturn points from 0.07 to 0.02, mirrored
	/// for children below the centre. EaseInExpo keeps most of the movement near the end.
	/// </summary>
	IEnumerator MoveSaturnPoints(){
		while(rotationT < rotationDuration){
			float newOrbY = MathFunctions.EaseInExpo(rotationT, .04f, -.02f, rotationDuration);
			float newPointY = MathFunctions.EaseInExpo(rotationT, .07f, -.05f, rotationDuration);

			foreach(Transform child in GameController.gameController.planetFourPuzzle.transform.Find("PointAnchor")){
				if(child.gameObject.name == "shieldOrb"){
					if(child.localPosition.y > 0){
						child.localPosition = new Vector3(0, newOrbY, 0);
					}else{
						child.localPosition = new Vector3(0, -newOrbY, 0);
					}
				}else if(child.gameObject.name == "saturnPoint"){
					if(child.localPosition.y > 0){
						child.localPosition = new Vector3(0, newPointY, 0);
					}else{
						child.localPosition = new Vector3(0, -newPointY, 0);
					}
				}
			}

			rotationT += Time.deltaTime;
			if(rotationT >= rotationDuration){
				// The force field is switched off before the orb stages begin.
				GameController.gameController.planetFourPuzzle.transform.Find("ForceField").gameObject.GetComponent<ForceField>().DisableForceField();
				PlanetFourStage2();
			}
			yield return null;
		}
	}

	/// <summary>
	/// Starts the orb chain with the outer pair; each following stage lights the next pair inward
	/// and needs two hits, and the last lights the middle orb alone.
	/// </summary>
	public void PlanetFourStage2(){
		WordOutputter.QueueMessage(GameController.woScript.n49_07, "text", 2);
		WordOutputter.QueueMessage(GameController.woScript.n49_08, "text", 2);
		WordOutputter.QueueMessage(GameController.woScript.n49_09, "text", 2);

		planetFourOrbLightShafts[0].SetActive(true);
		// The second child under the shaft's parent is switched on with each shaft.
		planetFourOrbLightShafts[0].transform.parent.GetChild(1).gameObject.SetActive(true);
		planetFourOrbLightShafts[6].SetActive(true);
		planetFourOrbLightShafts[6].transform.parent.GetChild(1).gameObject.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = PlanetFourStage2_1;
		GameController.midAction = string.Empty;
		GameController.saveEnabled = true;
	}

	public void PlanetFourStage2_1(){
		planetFourOrbLightShafts[1].SetActive(true);
		planetFourOrbLightShafts[1].transform.parent.GetChild(1).gameObject.SetActive(true);
		planetFourOrbLightShafts[5].SetActive(true);
		planetFourOrbLightShafts[5].transform.parent.GetChild(1).gameObject.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = PlanetFourStage2_2;
	}

	public void PlanetFourStage2_2(){
		planetFourOrbLightShafts[2].SetActive(true);
		planetFourOrbLightShafts[2].transform.parent.GetChild(1).gameObject.SetActive(true);
		planetFourOrbLightShafts[4].SetActive(true);
		planetFourOrbLightShafts[4].transform.parent.GetChild(1).gameObject.SetActive(true);
		targetsHit = 0;
		targetsToHit = 2;
		nextAction = PlanetFourStage2_3;
	}

	public void PlanetFourStage2_3(){
		planetFourOrbLightShafts[3].SetActive(true);
		planetFourOrbLightShafts[3].transform.parent.GetChild(1).gameObject.SetActive(true);
		targetsHit = 0;
		targetsToHit = 1;
		nextAction = PlanetFourStage2_4;
	}

	/// <summary>
	/// Turns on the core light and flare with a sound, and one second later moves to
	/// PlanetFourStage3.
	/// </summary>
	public void PlanetFourStage2_4(){
		GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
		GameController.gameController.planetFourPuzzle.transform.Find("Core Light").gameObject.GetComponent<Light>().enabled = true;
		GameController.gameController.planetFourPuzzle.transform.Find("Core Light").gameObject.GetComponent<LensFlare>().enabled = true;
		GameController.soundController.PlaySfx(GameController.soundController.sfxSaturnUnstable);
		Invoke("PlanetFourStage3", 1f);
	}

	/// <summary>
	/// Queues a message, starts the ten-second wait for the final message, returns to planet view
	/// and adds the escape research entry.
	/// </summary>
	public void PlanetFourStage3(){
		WordOutputter.QueueMessage(GameController.woScript.n49_10, "text", 2);
		StartCoroutine("LastMessage");
		GameController.timeTravel.planetLookerToggle.SelectPl();

		GameObject researchJump = Instantiate<GameObject>(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
		researchJump.AddComponent<EscapePlanetFour>();
		researchJump.name = "EscapePlanetFour";
	}

	/// <summary>
	/// Counts frame time until ten seconds have passed, then queues the final message once and
	/// closes the gate, which ends the loop.
	/// </summary>
	IEnumerator LastMessage(){
		while(!lastMessageGate){
			lastMessageT += Time.deltaTime;
			if(lastMessageT >= 10){
				WordOutputter.QueueMessage(GameController.woScript.n49_11, "text", 2);
				lastMessageGate = true;
			}

			yield return null;
		}
	}

	/// <summary>
	/// Starts saturn's system-view move, takes earth, mars and neptune out of physics and places
	/// them, then waits in RevealSol for the four remaining planets. It also moves the camera rig
	/// into planet view and turns off the fourth planet's objects.
	/// </summary>
	public void PlanetFourStage4(){
		StartCoroutine(ZoomToSystemView(PhysicsController.saturn, new Vector3(-15, 0, 0), 1));

		//removing the other system view planets from the physics calculations
		int i = 0;
		int toRemove = -1;
		// Each search records the index and removes it after the foreach, as in ZoomToSystemView;
		// a planet not in the list is left alone and its velocity untouched.
		foreach(PhysicsObject pO in PhysicsController.physObjects){
			if(pO == PhysicsController.planetOneSV){
				toRemove = i;
			}
			i++;
		}
		if(toRemove != -1){
			PhysicsController.physObjects.RemoveAt(toRemove);
			PhysicsController.planetOneSV.rb.velocity = Vector3.zero;
		}

		i = 0;
		toRemove = -1;
		foreach(PhysicsObject pO in PhysicsController.physObjects){
			if(pO == PhysicsController.mars){
				toRemove = i;
			}
			i++;
		}
		if(toRemove != -1){
			PhysicsController.physObjects.RemoveAt(toRemove);
			PhysicsController.mars.rb.velocity = Vector3.zero;
		}

		i = 0;
		toRemove = -1;
		foreach(PhysicsObject pO in PhysicsController.physObjects){
			if(pO == PhysicsController.neptune){
				toRemove = i;
			}
			i++;
		}
		if(toRemove != -1){
			PhysicsController.physObjects.RemoveAt(toRemove);
			PhysicsController.neptune.rb.velocity = Vector3.zero;
		}

		//put earth, mars and neptune where they need to be, roughly
		PhysicsController.planetOneSV.transform.position = new Vector3(0, 15, 0);
		PhysicsController.mars.transform.position = new Vector3(10, -10, 0);
		PhysicsController.neptune.transform.position = new Vector3(10, 10, 0);

		StartCoroutine("RevealSol");

		//moving the system view camera into the planet view
		GameController.holdResearch.pvCam.transform.parent.SetParent(GameController.planetViewTransform);
		GameController.holdResearch.pvCam.transform.parent.localPosition = Vector3.zero;

		//turning off other stuff
		GameController.gameController.planetFourPuzzle.SetActive(false);
		GameObject.Find("PlanetFour PV").SetActive(false);
		// The hopper now falls toward sol instead of the hidden planet.
		PhysicsController.hopper.gravSource = PhysicsController.sol;
		GameController.gameController.planetFourOrbitingProbeHold.gameObject.SetActive(false);
		// The orbiting count is set to 4 and ship status to 10, each followed by a refresh of the
		// localised display.
		GameController.orbitingMass = 4;
		GameController.localise.UpdateData("orbiting");
		GameController.shipStatus = 10;
		GameController.localise.UpdateShipStatus();
	}

	/// <summary>
	/// Polls every frame until the four arrival counts are in, then starts PlanetBack once and
	/// stops.
	/// </summary>
	IEnumerator RevealSol(){
		while(!planetsAreInPosition){
			if(planetsInPosition == 4){
				StartCoroutine("PlanetBack");
				planetsAreInPosition = true;
			}
			yield return null;
		}
	}

	/// <summary>
	/// All eight planets slide from local z 15 to 18 on their holders over 4.7 s, then PlanetIn is
	/// started from the last frame.
	/// </summary>
	IEnumerator PlanetBack(){
		while(planetBackT < planetBackDuration){
			float newDist = MathFunctions.easeInOutExpo(planetBackT, 15, 3, planetBackDuration);
			PhysicsController.planetOneSV.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.mercury.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.venus.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.mars.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.jupiter.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.saturn.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.uranus.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.neptune.transform.localPosition = new Vector3(0, 0, newDist);
			planetBackT += Time.deltaTime;
			if(planetBackT >= planetBackDuration){
				StartCoroutine("PlanetIn");
			}
			yield return null;
		}
	}

	IEnumerator PlanetIn(){
		while(planetInT < planetInDuration){
			// EaseInExpo from 18 with an offset of -12, so the planets close from 18 to 6 in half
			// a second, slowly at first.
			float newDist = MathFunctions.EaseInExpo(planetInT, 18, -12, planetInDuration);
			PhysicsController.planetOneSV.transform.localPosition = new Vector3(0, 0, newDist);
			
			PhysicsController.mercury.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.venus.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.mars.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.jupiter.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.saturn.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.uranus.transform.localPosition = new Vector3(0, 0, newDist);
			PhysicsController.neptune.transform.localPosition = new Vector3(0, 0, newDist);

			planetInT += Time.deltaTime;
			// On the last frame the sun puzzle objects are shown and sol's own mesh hidden; the
			// zoom begins four seconds later.
			if(planetInT >= planetInDuration){
				PhysicsController.hopper.transform.GetChild(1).gameObject.SetActive(false);

				GameController.gameController.solPuzzlePv.SetActive(true);
				GameController.gameController.solPuzzleSv.SetActive(true);
				PhysicsController.sol.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;

				planetsAreInPosition = true;
				Invoke("ZoomToSol", 4f);
			}
			yield return null;
		}
	}

	public void ZoomToSol(){
		StartCoroutine("SolCamZoom");
	}

	/// <summary>
	/// Over one second, both system-view cameras zoom in from orthographic size 46 to 20.
	/// </summary>
	IEnumerator SolCamZoom(){
		while(solZoomT < solZoomDuration){
			float newZoom = MathFunctions.EaseInExpo(solZoomT, 46, -26, solZoomDuration);
			Camera svCam = GameController.systemViewTransform.Find("SV Camera Anchor").GetChild(0).gameObject.GetComponent<Camera>();
			Camera svShadCam = GameController.systemViewTransform.Find("SV Camera Anchor").GetChild(1).gameObject.GetComponent<Camera>();
			svCam.orthographicSize = newZoom;
			svShadCam.orthographicSize = newZoom;
			Vector3 verticalPos = Vector3.zero;
			if(UIController.deviceStr == "Phone"){
				// Screen y (screenHeight + kinetigenHeight) / 2 is the middle of the part of the
				// screen above the kinetigen strip, since screen coordinates start at the bottom.
				// With a height of 1920 and a strip of 600 this is 1260; the camera is then
				// shifted by that point's world y.
				verticalPos = svCam.ScreenToWorldPoint(new Vector3(svCam.pixelWidth, (UIController.screenHeight - GameController.uiController.kinetigenHeight) / 2.0f + GameController.uiController.kinetigenHeight, svCam.nearClipPlane));
				svCam.transform.localPosition = new Vector3(svCam.transform.localPosition.x, svCam.transform.position.y - verticalPos.y, svCam.transform.localPosition.z);
				svShadCam.transform.localPosition = new Vector3(svShadCam.transform.localPosition.x, svShadCam.transform.position.y - verticalPos.y, svShadCam.transform.localPosition.z);
			}

			solZoomT += Time.deltaTime;
			// On the last frame: back to planet view, sun ambience, solOpened set, then every idea
			// and resource is cleared and the hopper is placed in orbit around the sun puzzle.
			if(solZoomT >= solZoomDuration){
				GameController.timeTravel.planetLookerToggle.SelectPl();
				GameController.soundController.StartSunAmbience();
				solOpened = true;

				//clear all the ideas
				foreach(Transform idea in HoldResearch.ideaList){
					// Destroy takes effect at the end of the frame, so destroying ideas inside
					// this foreach does not disturb the enumeration.
					Destroy(idea.gameObject);
				}
				RectTransform ideaListRect = HoldResearch.ideaList.gameObject.GetComponent<RectTransform>();
				ideaListRect.sizeDelta = new Vector2(ideaListRect.sizeDelta.x, 0);

				//clear all the resources
				foreach(Transform item in HoldResources.thingMakerList){
					ItemData itemInfo = item.GetComponent<ItemData>();
					// Counts are zeroed before the items are destroyed, so anything reading them
					// later in this frame sees zero.
					itemInfo.count = 0;
				}

				// With Destroy deferred, the children keep their indices during this loop, so
				// GetChild(i) reaches each of them.
				int thingCount = HoldResources.thingMakerList.childCount;
				for(int i = 0; i < thingCount; i++){
					Destroy(HoldResources.thingMakerList.GetChild(i).gameObject);
				}
				GameController.holdResources.UpdatePower();
				GameController.holdResources.UpdatePowerGain();
				GameController.holdResources.noThings.SetActive(true);
				GameController.holdResources.noIdeas.SetActive(true);

				GameController.holdResources.targetHitters.gameObject.SetActive(false);
				GameController.holdResources.powerGetters.gameObject.SetActive(false);
				//bring down the res view
				
				RectTransform rVIRect = HoldResources.thingMakerList.GetComponent<RectTransform>();
				// Both resource list rects are collapsed to zero size.
				rVIRect.sizeDelta = new Vector2(0, 0);
				RectTransform rVPRect = HoldResources.thingMakerList.transform.parent.gameObject.GetComponent<RectTransform>();
				rVPRect.sizeDelta = new Vector2(0, 0);

				PhysicsController.hopper.gravSource = GameController.gameController.solPuzzlePv.GetComponent<PhysicsObject>();
				PhysicsController.hopper.transform.SetParent(GameController.gameController.solPuzzlePv.transform);
				// The hopper is put 16 units above the sun puzzle with no velocity, then given a
				// sideways force of 1420 along x.
				PhysicsController.hopper.transform.position = new Vector3(0, 16, 0);
				PhysicsController.hopper.rb.velocity = Vector3.zero;
				PhysicsController.hopper.rb.AddForce(new Vector3(1420, 0, 0));

				StartCoroutine("PlCamZoom");
			}
			yield return null;
		}
	}

	/// <summary>
	/// Over one second, both planet-view cameras zoom from orthographic size 126 to 46, with the
	/// same phone adjustment as SolCamZoom.
	/// </summary>
	IEnumerator PlCamZoom(){
		while(plZoomT < plZoomDuration){
			float newZoom = MathFunctions.EaseOutExpo(plZoomT, 126, -80, plZoomDuration);
			Camera pvCam = GameController.planetViewTransform.Find("PV Camera Anchor").GetChild(0).gameObject.GetComponent<Camera>();
			Camera pvShadCam = GameController.planetViewTransform.Find("PV Camera Anchor").GetChild(1).gameObject.GetComponent<Camera>();
			pvCam.orthographicSize = newZoom;
			pvShadCam.orthographicSize = newZoom;
			Vector3 verticalPos = Vector3.zero;
			if(UIController.deviceStr == "Phone"){
				verticalPos = pvCam.ScreenToWorldPoint(new Vector3(pvCam.pixelWidth, (UIController.screenHeight - GameController.uiController.kinetigenHeight) / 2.0f + GameController.uiController.kinetigenHeight, pvCam.nearClipPlane));

				pvCam.transform.localPosition = new Vector3(pvCam.transform.localPosition.x, pvCam.transform.position.y - verticalPos.y, pvCam.transform.localPosition.z);
				pvShadCam.transform.localPosition = new Vector3(pvShadCam.transform.localPosition.x, pvShadCam.transform.position.y - verticalPos.y, pvShadCam.transform.localPosition.z);
			}

			plZoomT += Time.deltaTime;
			if(plZoomT >= plZoomDuration){
				// Final messages queue at the end of the zoom; the last research entry is added
				// six seconds later.
				Invoke("AddRealityJumper", 6f);
				WordOutputter.QueueMessage(GameController.woScript.n50, "text", 2);
				WordOutputter.QueueMessage(GameController.woScript.n51, "text", 2);
				WordOutputter.QueueMessage(GameController.woScript.n52, "text", 2);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Adds the last research entry, built the same way as the earlier entries.
	/// </summary>
	void AddRealityJumper(){
		GameObject researchJump = Instantiate<GameObject>(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
		researchJump.AddComponent<RealityJumper>();
		researchJump.name = "RealityJumper";
	}
	#endregion
	#endregion
}
