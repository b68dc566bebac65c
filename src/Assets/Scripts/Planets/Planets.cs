/*
 * Handles objects that strike a planet's trigger and plays the first ending. TriggerHit acts only
 * on PhysicsObjects that have not landed. Listed lander types get per-type messages, sounds and
 * unlocks before RemovePhysics. Planetmasher types activate the PlanetTarget recorded on their
 * PlanetImpact and advance planetPuzzles. A hopper landing before the ending has played starts a
 * chain: CrtOff and CrtOffCor close the screen, PlayEnding plays the movie, MovieEnd waits for it,
 * then CrtOn and CrtOnCor reopen the screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Planet : MonoBehaviour {

	public Image planetOneBillboard;
	public GameObject endingOneHold;
	public GameObject crtPrefab;
	/// <summary>
	/// Instance of crtPrefab, created by CrtOff and destroyed at the end of CrtOnCor. Children 0
	/// and 1 are the bars whose heights the CRT coroutines animate, and each bar's own first child
	/// is the thin line they resize.
	/// </summary>
	Transform crt;

	/// <summary>
	/// Holds QualitySettings.vSyncCount from before PlayEnding turns vsync off; MovieEnd restores
	/// it.
	/// </summary>
	int vsyncprevious;
	MovieTexture endingOneMovie;
	/// <summary>
	/// Elapsed seconds of the running CRT coroutine. It starts at 0 for CrtOffCor and is shared
	/// with CrtOnCor.
	/// </summary>
	float crtT;
	float crtDuration = 1f;
		
	void OnTriggerEnter (Collider other){
	TriggerHit (other);
	}

	public void TriggerHit (Collider other){
		PhysicsObject physObj = other.gameObject.GetComponent<PhysicsObject> ();
		if (physObj != null && !physObj.landed) {
			if (physObj.type == "probetato" || physObj.type == "potatoplant" || physObj.type == "tatertower" ||  physObj.type == "hopperpod" || physObj.type =="planetbooster" || physObj.type == "hopper" || physObj.type == "potatank" || physObj.type=="tallpotato") {
				// Of the lander types, only tatertower and planetbooster do not get EndTrail
				// invoked after one second.
				if (physObj.type == "probetato" || physObj.type == "potatoplant" || physObj.type == "planetmasher" || physObj.type == "hopperpod" || physObj.type == "hopper"|| physObj.type == "potatank"|| physObj.type == "tallpotato" || physObj.type == "planetmasher2") {
					physObj.Invoke ("EndTrail", 1);
				}
				switch(physObj.type) {
				case "probetato":
					HoldResources.freefallProbetatoes--;
					// An empty landedProbeHold means no probe is in it yet. This check runs before
					// RemovePhysics further down.
					if (GameController.landedProbeHold.childCount == 0) {
						WordOutputter.QueueMessage (GameController.woScript.m27, "text", 1.5f);
						// Unlocks the ItemPotatoPlant entry, if that child exists, by marking its
						// conditions met and calling UpdateInfo.
						Transform potatoPlantItem = HoldResources.thingMakerList.Find ("ItemPotatoPlant");
						if (potatoPlantItem != null) {
							ItemData itemData = potatoPlantItem.GetComponent<ItemData> ();
							itemData.conditionsMet = true;
							itemData.UpdateInfo ();
						}
					}
					break;

				case "potatoplant":
					// RevealRuins is called inside this check, so the messages are queued only
					// while ruins are still unrevealed. The second message depends on the device
					// string.
					if (!HoldResearch.ruinsRevealed) {
						WordOutputter.QueueMessage (GameController.woScript.m29, "text", 1.5f);
						if (UIController.deviceStr == "Phone") {
							WordOutputter.QueueMessage (GameController.woScript.m30_phone, "text", 1.5f);
						} else {
							WordOutputter.QueueMessage (GameController.woScript.m30_desktop, "text", 1.5f);
						}
						GameController.holdResearch.RevealRuins ();

					}
					break;

				case "hopperpod":
					WordOutputter.QueueMessage (GameController.woScript.m36, "text", 1.5f);
					WordOutputter.QueueMessage (GameController.woScript.m37, "text", 1.5f);
					WordOutputter.QueueMessage (GameController.woScript.m38, "text", 1.5f);
					// Adds a research list entry from the uiResearch prefab, carrying a
					// SystemPeeker component.
					GameObject peeker  = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
					peeker.AddComponent<SystemPeeker> ();
					peeker.name = "SystemPeeker";
					GameController.soundController.PlaySfx (GameController.soundController.sfxEventHopperLand);
					GameObject particle = PhysicsController.hopperPod.gameObject.transform.GetChild (0).gameObject;
					Destroy (particle);
					break;

				case "planetbooster":
						GameController.gameController.thePlanetBooster = physObj.gameObject;
						// Stores the booster on GameController and calls ActivateBooster on the
						// physics controller two seconds later.
						GameController.physicsController.Invoke ("ActivateBooster", 2f);
						GameController.soundController.PlaySfx (GameController.soundController.sfxBoosterImpact);

						break;


				case "tatertower":
					// Sprays six particles. Swapping the velocity's x and y with one sign flipped
					// gives a direction at right angles in the xy plane, toward a random side.
					// Subtracting 0.9 to 1.3 times the velocity then throws it backwards. Example:
					// for velocity (0, 10, 0) with factors 0.5 and 1, this gives (5, 0, 0) and
					// then (5, -10, 0).
					for (int i = 0; i < 6; i++) {
						Vector3 dir = Vector3.zero;
						if (Random.Range (0, 2) == 1) {
							dir = new Vector3 (physObj.rb.velocity.y * Random.Range (0.25f, 0.9f), -physObj.rb.velocity.x * Random.Range (0.25f, 0.9f), -physObj.rb.velocity.z * Random.Range (0.25f, 0.9f));
						} else {
							dir = new Vector3 (-physObj.rb.velocity.y * Random.Range (0.25f, 0.9f), physObj.rb.velocity.x * Random.Range (0.25f, 0.9f), -physObj.rb.velocity.z * Random.Range (0.25f, 0.9f));
						}

						// Spawn point lies along forward from the centre at 0.9 of half the z
						// scale; with z scale 4 it is 1.8 units ahead.
						Vector3 spawner = physObj.transform.forward * ((physObj.transform.localScale.z / 2f) * 0.9f) + physObj.transform.position;

						dir += - (physObj.rb.velocity * Random.Range (0.9f, 1.3f));
						GameController.physicsController.PlaceParticle (spawner, dir, "gravity", Random.Range (20f, 40f));
					}
					// The hint is queued only if no tatertower is in landedProbeHold yet. The
					// check runs before this tower's RemovePhysics.
					bool noTowerInHold = true;
					foreach (Transform obj in GameController.landedProbeHold) {
						PhysicsObject otherPO = obj.GetComponent<PhysicsObject> ();
						if (otherPO.type == "tatertower") {
							noTowerInHold = false;
						}

					}
					if (noTowerInHold) {
						WordOutputter.QueueMessage (GameController.woScript.m29_1, "text", 1.5f);
					}
					GameController.soundController.PlaySfx (GameController.soundController.sfxTaterTowerImpact);

					break;
				}
				// Every lander reaching here loses physics and power gain is recomputed, after the
				// type-specific work above.
				physObj.RemovePhysics ();
				GameController.holdResources.UpdatePowerGain ();
				// Only a hopper landing before endingOnePlayed is set starts the ending; CrtOff
				// runs 1.5 seconds later.
				if (physObj.type == "hopper") {
					WordOutputter.QueueMessage (GameController.woScript.m68, "text", 1.5f);	

						if (!GameController.endingOnePlayed) {
							GameController.soundController.PlaySfx (GameController.soundController.sfxEventHopperLand);
							Invoke ("CrtOff", 1.5f);
						}
				}
			} else if (physObj.type == "planetmasher" || physObj.type == "planetmasher2") {
				
				// target is the PlanetTarget this masher is currently inside, written by
				// PlanetTarget's trigger events. Null means it struck the planet away from any
				// target.
				PlanetImpact impactObj = other.gameObject.GetComponent<PlanetImpact> ();
				// targetHit makes each target count only once.
				if (impactObj.target != null && !impactObj.target.targetHit) {
					impactObj.target.Activate ();
					// Hides the target's mesh and that of its first child, if any, after Activate
					// has started its IOpenable action.
					MeshRenderer mr = impactObj.target.gameObject.GetComponent<MeshRenderer> ();
					mr.enabled = false;
					if (impactObj.target.transform.childCount > 0) {
						MeshRenderer mr2 = impactObj.target.transform.GetChild (0).gameObject.GetComponent<MeshRenderer> ();
						if (mr2 != null) {
							mr2.enabled = false;
						}
					}

					GameController.gameController.WhiteFlashEffect ();
					impactObj.target.targetHit = true;
					Debug.Log ("target hit");
					// totalHits is read before it is incremented below, so the first hit queues
					// n25 and the sixth n30; higher counts queue nothing.
					switch (GameController.planetPuzzles.totalHits) {
					case 0:
						WordOutputter.QueueMessage (GameController.woScript.n25, "text", 2f);
						break;
					case 1:
						WordOutputter.QueueMessage (GameController.woScript.n26, "text", 2f);
						break;
					case 2:
						WordOutputter.QueueMessage (GameController.woScript.n27, "text", 2f);
						break;
					case 3:
						WordOutputter.QueueMessage (GameController.woScript.n28, "text", 2f);
						break;
					case 4:
						WordOutputter.QueueMessage (GameController.woScript.n29, "text", 2f);
						break;
					case 5:
						WordOutputter.QueueMessage (GameController.woScript.n30, "text", 2f);
						break;
					}

					// targetsHit is incremented before its switch, so the first hit plays sound 1;
					// a fifth or later hit plays none.
					GameController.planetPuzzles.targetsHit++;
					switch (GameController.planetPuzzles.targetsHit) {
					case 1:
						GameController.soundController.PlaySfx (GameController.soundController.sfxPlanetOneTargetHit1);
						break;
					case 2:
						GameController.soundController.PlaySfx (GameController.soundController.sfxPlanetOneTargetHit2);
						break;
					case 3:
						GameController.soundController.PlaySfx (GameController.soundController.sfxPlanetOneTargetHit3);
						break;
					case 4:
						GameController.soundController.PlaySfx (GameController.soundController.sfxPlanetOneTargetHit4);
						break;
					}

					GameController.planetPuzzles.totalHits++;
					// targetsHit and totalHits are separate counters, and only targetsHit is
					// compared with targetsToHit before nextAction is called.
					if (GameController.planetPuzzles.targetsHit >= GameController.planetPuzzles.targetsToHit) {
						GameController.planetPuzzles.nextAction ();
					}
				}

				// Runs whether or not a target was hit, so a masher that misses is also stopped.
				physObj.RemovePhysics ();
				GameController.holdResources.UpdatePowerGain ();
			} else if (physObj.type == "particle") {
				Particle pc = other.gameObject.GetComponent<Particle> ();
				// Particles keep their physics; only their lifeT is set equal to life.
				pc.lifeT = pc.life;
			}
		}
	}

	/// <summary>
	/// Polls every frame until the movie stops. It then restores vsync, sets the frame rate to 30,
	/// starts the chant and messages and reopens the screen.
	/// </summary>
	IEnumerator MovieEnd(){
		while (endingOneMovie.isPlaying) {
			yield return 0;
		}
		endingOneHold.SetActive (false);
		GameController.endingOnePlayed = true;
		QualitySettings.vSyncCount = vsyncprevious;
		Application.targetFrameRate = 30;
		GameController.soundController.StartPotatoChant ();
		WordOutputter.QueueMessage (GameController.woScript.n01, "text", 2f);
		WordOutputter.QueueMessage (GameController.woScript.n02, "text", 2f);
		WordOutputter.QueueMessage (GameController.woScript.n03, "text", 2f);
		WordOutputter.QueueMessage (GameController.woScript.n04, "text", 2f);

		CrtOn ();
	}

	/// <summary>
	/// Creates the overlay at full screen size with both bars and both lines at zero height, plays
	/// the sound and starts CrtOffCor.
	/// </summary>
	void CrtOff(){
		GameObject crtHold = Instantiate (crtPrefab, GameController.timeTravel.crtCanvas);
		crtHold.transform.localScale = new Vector3 (1, 1, 1);
		crt = crtHold.transform;
		crtHold.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth,UIController.screenHeight);
		crtHold.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, 0);
		crt.GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);
		crt.GetChild (0).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);
		crt.GetChild (1).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);
		crt.GetChild (1).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);
		GameController.soundController.PlaySfx (GameController.soundController.sfxCrtOff);
		StartCoroutine ("CrtOffCor");
	}
		
	IEnumerator CrtOffCor(){
		while (crtT < crtDuration) {
			// The bars ease from 0 to half the screen height each within the first 0.75 of
			// crtDuration. Each line's width passes screenWidth as start and minus screenWidth as
			// change, and its height passes 30 and -30, so each ends at zero.
			float newBlackY = MathFunctions.EaseOutExpo (crtT, 0, UIController.screenHeight/2, crtDuration*0.75f);
			float newWhiteY = MathFunctions.EaseOutExpo (crtT, 30, -30, crtDuration);
			float newWhiteX = MathFunctions.EaseOutExpo (crtT, UIController.screenWidth, -UIController.screenWidth, crtDuration);
			crt.GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, newBlackY);
			crt.GetChild (1).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, newBlackY);
			// Past 0.75 of the duration the bar easing runs beyond its own duration, so the bars
			// are pinned at exactly half height.
			if (crtT >= crtDuration*0.75f) {
				crt.GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, UIController.screenHeight/2);
				crt.GetChild (1).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, UIController.screenHeight/2);
			}
			crt.GetChild (0).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (newWhiteX, newWhiteY);
			crt.GetChild (1).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (newWhiteX, newWhiteY);
		
			crtT += Time.deltaTime;
			// On the final frame the launch state is prepared while the screen is closed.
			// PlayEnding is scheduled one second later. The puzzle is enabled and set to copy
			// landedProbeHold's rotation, the billboard and a related object are hidden, and a
			// LaunchToOrbit research entry is added.
			if (crtT >= crtDuration) {
				Invoke ("PlayEnding", 1f);
				GameController.physicsController.AlignForLaunch ();
				GameController.gameController.planetOnePuzzle.SetActive (true);
				CopyRotation cr = GameController.gameController.planetOnePuzzle.GetComponent<CopyRotation> ();
				cr.target = GameController.landedProbeHold;
				planetOneBillboard.enabled = false;
				planetOneBillboard.transform.parent.parent.parent.GetChild (1).gameObject.SetActive (false);
				GameObject newObj = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
				newObj.AddComponent<LaunchToOrbit> ();
				newObj.name = "LaunchToOrbit";
			}
			yield return null;
		}
	}

	/// <summary>
	/// Called from MovieEnd while the overlay still shows both bars at half height.
	/// </summary>
	void CrtOn(){
		GameController.soundController.PlaySfx (GameController.soundController.sfxCrtOn);
		crt.GetChild (0).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);
		crt.GetChild (1).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, 0);

		// The reset is needed because CrtOffCor left crtT at or past crtDuration, which would skip
		// CrtOnCor's loop.
		crtT = 0f;
		StartCoroutine ("CrtOnCor");
		GameController.shipStatus = 7; 
		GameController.localise.UpdateShipStatus ();
	}

		
	IEnumerator CrtOnCor(){
		while (crtT < crtDuration) {
			// The reverse of CrtOffCor. The bars shrink from half height to zero and the lines
			// grow from 0 to 30 high over crtDuration, and the overlay is destroyed on the last
			// frame.
			float newBlackY = MathFunctions.EaseOutExpo (crtT, UIController.screenHeight/2, -UIController.screenHeight/2, crtDuration);
			crt.GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth , newBlackY);
			crt.GetChild (1).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth , newBlackY);
			float newWhiteY = MathFunctions.EaseOutExpo (crtT, 0, 30, crtDuration);
			crt.GetChild (0).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, newWhiteY);
			crt.GetChild (1).GetChild (0).gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (UIController.screenWidth, newWhiteY);
			crtT += Time.deltaTime;
			if (crtT >= crtDuration) {
				Destroy (crt.gameObject);
			}
			yield return null;
		}
	}

	/// <summary>
	/// Saves and turns off vsync and sets targetFrameRate to -1, the platform default. It then
	/// instantiates the ending prefab, starts its MovieTexture and AudioSource together and hands
	/// over to MovieEnd.
	/// </summary>
	void PlayEnding(){
		vsyncprevious = QualitySettings.vSyncCount;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = -1;
		// Replaces whatever endingOneHold referenced with the new instance, which MovieEnd later
		// deactivates.
		endingOneHold = Instantiate (HoldPrefabs.endingOne, GameController.gameController.endingHold);
		endingOneHold.SetActive (true);
		RectTransform endingRT = endingOneHold.GetComponent<RectTransform> ();
		endingRT.anchoredPosition = new Vector2 (0, 0);
		endingOneMovie = endingOneHold.GetComponent<RawImage> ().texture as MovieTexture;
		AudioSource endingSource = endingOneHold.GetComponent<AudioSource> ();
		endingOneMovie.Play();
		endingSource.Play ();
		StartCoroutine ("MovieEnd");
		Debug.Log ("ending computer");


	}
}
