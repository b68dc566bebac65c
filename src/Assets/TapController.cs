/*
 * Turns horizontal touch or mouse drags into a sliding three-panel layout, and dims or expands
 * thing maker and research entries when one is selected. Update keeps each pointer's start point,
 * travel, hold time and speed in parallel arrays. ContinueInput drags the panels with the finger,
 * and EndInput decides whether to commit to a neighbouring state or snap back through
 * MoveDynamicSpreadTo. That method restyles the canvases and the informer, then starts the
 * MoveDynamicSpread easing coroutine. Every panel's x is derived from infoMask's x, one screen
 * width to either side, plus static mod offsets. The Expand and Contract methods store start
 * alphas and deltas per entry, then restart FadeItems or FadeResearch to ease them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class TapController : MonoBehaviour {

	/// <summary>
	/// Per-slot pointer tracking: slot i follows Input.touches[i] for the current frame, and slot 0
	/// is also used by the mouse.
	/// </summary>
	bool[] userInput;
	Vector2[] userInputStartPos;
	Vector2[] userInputPos;
	/// <summary>
	/// Travel is current position minus start position, in pixels; speed is travel divided by the
	/// time the slot has been held.
	/// </summary>
	float[] userInputTravelX;
	float[] userInputTravelY;
	float[] userInputDuration;
	float[] userInputSpeedX;
	float[] userInputSpeedY;

	Touch[] touches;
	Touch touch;

	public Transform wordOutputterMask;
	public Transform infoMask;
	public Transform powerSpenderMask;
	public Transform powerSpenderListMask;
	public Transform wordOutputterListMask;
	public Transform wordOutputterTint;
	public Transform powerSpenderTint;

	public RectTransform powerSpenderContent;
	public RectTransform wordOutputterContent;

	public Canvas infoCanvas;
	public Canvas powerSpenderCanvas;
	public Canvas wordOutputterCanvas;

	/// <summary>
	/// Gates arming a new pointer slot in Update; EnableInput sets it back to true.
	/// </summary>
	private bool userInputEnabled = true;
	/// <summary>
	/// When false, Update skips all touch and mouse handling, though the resting-position check at
	/// its end still runs.
	/// </summary>
	public static bool tapEnabled = true;

	/// <summary>
	/// Current panel state: 0 centres the power spender panel, 1 the info panel, 2 the word
	/// outputter panel, matching the panelFocus values ps, iv and wo set in MoveDynamicSpreadTo.
	/// </summary>
	public int dynamicSpreadState = 1;
	public float dynamicSpreadPrevX;
	public float dynamicSpreadStartX;
	public float dynamicSpreadTargetX;

	/// <summary>
	/// Resting x of infoMask for each state, before ivMod is added.
	/// </summary>
	public float[] dynamicSpreadStatePos;

	private IEnumerator moveDynamicSpreadCoroutine;

	/// <summary>
	/// Used as the easing duration in seconds, not as a speed.
	/// </summary>
	private float dynamicSpreadSpeed = 1.2f;
	/// <summary>
	/// Release speed in px/s above which a short flick still commits to the next state.
	/// </summary>
	private float dynamicSpreadSwipeSpeed = 300f;
	/// <summary>
	/// Minimum travel in pixels for such a flick to count.
	/// </summary>
	private float dynamicSpreadSwipeThreshold = 5f;
	/// <summary>
	/// Travel a drag must exceed before panels follow the finger, and before a release that does
	/// not commit snaps back.
	/// </summary>
	private float dynamicSpreadSwipeAxisThreshold = 30f;

	private bool dynamicSpreadOffset;

	/// <summary>
	/// Seconds elapsed in the current panel easing.
	/// </summary>
	private float moveDynamicSpreadT;

	/// <summary>
	/// infoPrevX is infoMask's x when the drag began; infoStartX and infoTargetX are the easing
	/// start and the change to add to it, not an absolute target.
	/// </summary>
	private float infoPrevX;
	private float infoStartX;
	private float infoTargetX;

	public static ItemData selectedItem;
	public static ResearchData selectedResearch;

	/// <summary>
	/// Elapsed time of the item fade; itemFadeDuration below is shared by the item and research
	/// fades.
	/// </summary>
	private float itemFadeT;
	public float itemFadeDuration;
	private IEnumerator fadeCoroutine;

	private float researchFadeT;
	private IEnumerator fadeResearchCoroutine;
	public int startState;

	/// <summary>
	/// Static x offsets added to the info, power spender and word outputter positions;
	/// CorrectPanels resets them to zero.
	/// </summary>
	public static float ivMod;
	public static float psMod;
	public static float woMod;

	/// <summary>
	/// Start alpha and change for the power spender tint image, eased in FadeItems.
	/// </summary>
	private float tintAlpha;
	private float tintTargetAlpha;

	/// <summary>
	/// -1 when no finger owns the panel drag; otherwise only this fingerId may move the panels, so
	/// a second finger cannot fight the first.
	/// </summary>
	private int panelsMovingFingerId = -1;
	/// <summary>
	/// Ensures infoPrevX is captured only on the first moving frame of a drag.
	/// </summary>
	private bool infoPrevXRecorded;

	public static bool lockPanel;
	public static string panelFocus;
	public static string psFocus;

	public Text debugTouch;

	/// <summary>
	/// True while MoveDynamicSpread is easing; keeps Update's resting-position check from
	/// restarting the move mid-way.
	/// </summary>
	private bool panelsMoving;
	/// <summary>
	/// Start value and change for the camera component's size, eased alongside the tint.
	/// </summary>
	private float blurAlpha;
	private float blurTargetAlpha;

	// Use this for initialization
	void Start () {

		// Ten slots, indexed by a touch's position in Input.touches.
		userInput = new bool[10];
		userInputStartPos = new Vector2[10] {new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f)};
		userInputPos = new Vector2[10] {new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f),new Vector2(0f,0f)};
		userInputTravelX = new float[10];
		userInputTravelY = new float[10];
		userInputDuration = new float[10];
		userInputSpeedX = new float[10];
		userInputSpeedY = new float[10];

		psFocus = "thingmaker";

		//Dynamic Spread Shift
		dynamicSpreadStatePos = new float[3];
		// With a width of 1080 these are -540, 540 and 1620: state 1 centres infoMask, state 0
		// moves it one width left so the power spender mask (one width to its right) is centred,
		// and state 2 centres the word outputter mask.
		dynamicSpreadStatePos[0] = -UIController.screenWidth * 0.5f;
		dynamicSpreadStatePos[1] = UIController.screenWidth * 0.5f;
		dynamicSpreadStatePos[2] = UIController.screenWidth * 1.5f;

		// Enumerators are created up front so the first StopCoroutine calls on them have a handle.
		moveDynamicSpreadCoroutine = MoveDynamicSpread ();



		fadeCoroutine = FadeItems();
		fadeResearchCoroutine = FadeResearch();

	}

	// Update is called once per frame
	void Update () {

		// Shows which finger currently drives the panels.
		debugTouch.text = panelsMovingFingerId.ToString ();

		if (tapEnabled != false) {

			//Touch
			touches = Input.touches;

			// A slot follows whichever touch holds that index this frame.
			for (int i = 0; i < Input.touchCount; i++) {
				// Arm a free slot: record the start position and reset the hold time.
				if (userInput [i] != true && userInputEnabled != false) {
					userInput [i] = true;
					userInputDuration [i] = 0;

					userInputPos [i] = touches[i].position;
					userInputStartPos [i] = userInputPos [i];
				}

				if (userInputEnabled == false) {
					if (touches[i].phase == TouchPhase.Ended) {
						EnableInput ();
					} else if (Input.GetMouseButtonUp (0)) {
						EnableInput ();
					}
				}



				// Duration grows before the division, so speed is computed over a nonzero time
				// whenever the frame's deltaTime is positive.
				if (userInput [i] == true) {
					userInputPos [i] = touches[i].position;

					userInputTravelX [i] = userInputPos [i].x - userInputStartPos [i].x;
					userInputTravelY [i] = userInputPos [i].y - userInputStartPos [i].y;
					userInputDuration [i] += Time.deltaTime;

					// Example: 120 px to the right in 0.2 s gives 600 px/s, above
					// dynamicSpreadSwipeSpeed.
					userInputSpeedX [i] = userInputTravelX [i] / userInputDuration [i];
					userInputSpeedY [i] = userInputTravelY [i] / userInputDuration [i];

					// A mostly vertical gesture releases the slot; the next frame re-arms it from
					// the current position, so vertical motion keeps resetting the start point
					// instead of building horizontal travel.
					if (Mathf.Abs (userInputSpeedY [i]) > Mathf.Abs (userInputSpeedX [i])) {
						userInput [i] = false;
						CancelInput ();
					}

					// Still runs on the frame the slot was released, using the travel computed
					// above.
					ContinueInput (touches[i].fingerId);

					// Release ends the gesture and lets EndInput choose between commit and
					// snap-back.
					if (touches[i].phase == TouchPhase.Ended || touches[i].phase == TouchPhase.Canceled || Input.GetMouseButtonUp(0)) {
						userInput [i] = false;
						EndInput (touches[i].fingerId);
					}
				}
			}

			//Mouse
			if (UIController.platStr == "ComputerSmall") {
				if (Input.GetMouseButton (0)) {
					if (userInput [0] != true && userInputEnabled != false) {
						userInput [0] = true;
						userInputDuration [0] = 0;

						userInputPos [0] = Input.mousePosition;
						userInputStartPos [0] = userInputPos [0];
					}

					if (userInput [0] == true) {
						userInputPos [0] = Input.mousePosition;

						userInputTravelX [0] = userInputPos [0].x - userInputStartPos [0].x;
						userInputTravelY [0] = userInputPos [0].y - userInputStartPos [0].y;
						userInputDuration [0] += Time.deltaTime;

						userInputSpeedX [0] = userInputTravelX [0] / userInputDuration [0];
						userInputSpeedY [0] = userInputTravelY [0] / userInputDuration [0];

						if (Mathf.Abs (userInputSpeedY [0]) > Mathf.Abs (userInputSpeedX [0])) {
							userInput [0] = false;
							CancelInput ();
						}

						ContinueInput (-120);
					}
				}

				if (userInputEnabled == false) {
					if (Input.GetMouseButtonUp (0)) {
						EnableInput ();
					}
				}

				// Checked whether or not a slot is armed, so EndInput runs on every mouse release.
				if (Input.GetMouseButtonUp (0)) {
					userInput [0] = false;
					EndInput (-120);
				}
			}

		}

		// When no easing runs and infoMask rests at none of the three positions (plus ivMod),
		// animate back to the current state. Example: a drag that moved the panels past 30 px and
		// was then released under 30 px is left off-position by EndInput, and this check settles
		// it.
		if (panelsMoving == false) {
			if (infoMask.position.x != dynamicSpreadStatePos[0] + ivMod && infoMask.position.x != dynamicSpreadStatePos[1] + ivMod && infoMask.position.x != dynamicSpreadStatePos[2] + ivMod) {
				MoveDynamicSpreadTo (dynamicSpreadState);
			}
		}


	}

	public void CancelInput() {

	}

	/// <summary>
	/// Re-allows slots to be armed; Update calls it on a touch end or mouse release while input is
	/// disabled.
	/// </summary>
	public void EnableInput() {

		userInputEnabled = true;

	}

	void StartInput(int index) {

		infoPrevX = infoMask.position.x;

	}

	/// <summary>
	/// Drags the panels with a pointer. The touch index is found by matching fingerId in the
	/// touches array cached by Update; -120 selects the mouse in slot 0.
	/// </summary>
	void ContinueInput(int fingerId) {
		int touchIndex = -1;

		if (fingerId != -120) {
			for (int i = 0; i < Input.touchCount; i++) {
				if (touches [i].fingerId == fingerId) {
					touchIndex = i;
				}
			}
		} else {
			touchIndex = 0;
		}

		// Panels follow only when unlocked, past the 30 px axis threshold, and not pulled outward
		// beyond an edge: left in state 0, right in state 2, or left from state 1 while the
		// boot-up panel is ps or il.
		if (lockPanel == false && Mathf.Abs (userInputTravelX [touchIndex]) > dynamicSpreadSwipeAxisThreshold && !((dynamicSpreadState == 0 && userInputTravelX [touchIndex] < 0f) || (dynamicSpreadState == 2 && userInputTravelX [touchIndex] > 0f) || ((GameController.bootUpControl.currentPanel == "ps" || GameController.bootUpControl.currentPanel == "il") && dynamicSpreadState == 1 && userInputTravelX [touchIndex] < 0f))) {

			// The first qualifying finger claims the drag, and then only that finger may continue
			// it; the mouse is always allowed and never claims ownership.
			if (panelsMovingFingerId == -1 || panelsMovingFingerId == touches[touchIndex].fingerId || fingerId == -120) {

				if (fingerId != -120) {
					panelsMovingFingerId = touches [touchIndex].fingerId;
				}

				if (infoPrevXRecorded == false) {
					infoPrevX = infoMask.position.x;
					infoPrevXRecorded = true;
				}

				// Halts any easing so it does not overwrite the finger-driven position; clearing
				// panelsMoving lets Update's rest check settle the panels later.
				StopCoroutine (moveDynamicSpreadCoroutine);
				panelsMoving = false;

				// Info follows its drag-start x plus total travel; the word outputter sits one
				// screen width left of it and the power spender one width right, each plus its
				// mod.
				infoMask.position = new Vector2 (infoPrevX + userInputTravelX [touchIndex], infoMask.position.y);
				wordOutputterMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterMask.position.y);
				wordOutputterListMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterListMask.position.y);
				wordOutputterTint.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterTint.position.y);

				powerSpenderMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderMask.position.y);
				powerSpenderListMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderListMask.position.y);
				powerSpenderTint.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderTint.position.y);
			}


		}

	}

	/// <summary>
	/// Decides where the panels settle on release, using the travel and speed Update computed.
	/// </summary>
	void EndInput(int fingerId) {
		int touchIndex = -1;

		if (fingerId != -120) {
			for (int i = 0; i < Input.touchCount; i++) {
				if (touches [i].fingerId == fingerId) {
					touchIndex = i;
				}
			}
		} else {
			touchIndex = 0;
		}

		// For touches, only the finger that owns the drag settles the panels and clears ownership;
		// releases by other fingers are ignored.
		if (fingerId != -120) {
			if (touches[touchIndex].fingerId == panelsMovingFingerId) {

				// Commit when travel passes half the screen width, or on a flick faster than 300
				// px/s with more than 5 px of travel. With a width of 1080, a 600 px drag commits
				// and a slow 400 px drag does not.
				if (Mathf.Abs (userInputTravelX [touchIndex]) > UIController.screenWidth / 2f || (Mathf.Abs (userInputSpeedX [touchIndex]) > dynamicSpreadSwipeSpeed && Mathf.Abs (userInputTravelX [touchIndex]) > dynamicSpreadSwipeThreshold)) {
					// Rightward travel moves up one state, capped at 2. Leftward travel moves
					// down, except that going from state 1 to 0 is refused while the boot-up panel
					// is ps or il.
					if (Mathf.Sign (userInputTravelX [touchIndex]) > 0) {
						if (dynamicSpreadState == 0) {
							MoveDynamicSpreadTo (1);
						} else if (dynamicSpreadState == 1) {
							MoveDynamicSpreadTo (2);
						} else if (dynamicSpreadState == 2) {
							MoveDynamicSpreadTo (2);
						}
					} else {
						if (dynamicSpreadState == 0) {
							if (GameController.bootUpControl.currentPanel == "ps" || GameController.bootUpControl.currentPanel == "il") {
							} else {
								MoveDynamicSpreadTo (0);
							}
						} else if (dynamicSpreadState == 1) {
							if (GameController.bootUpControl.currentPanel == "ps" || GameController.bootUpControl.currentPanel == "il") {
							} else {
								MoveDynamicSpreadTo (0);
							}
						} else if (dynamicSpreadState == 2) {
							MoveDynamicSpreadTo (1);
						}
					}
				} else if (Mathf.Abs (userInputTravelX [touchIndex]) > dynamicSpreadSwipeAxisThreshold) {
					MoveDynamicSpreadTo (dynamicSpreadState);
				}

				// Release ownership, and let the next drag record a fresh infoPrevX.
				panelsMovingFingerId = -1;
				infoPrevXRecorded = false;

			}
		} else {
			// Mouse release: the same decision as for touches, without the ownership check.
			if (Mathf.Abs (userInputTravelX [touchIndex]) > UIController.screenWidth / 2f || (Mathf.Abs (userInputSpeedX [touchIndex]) > dynamicSpreadSwipeSpeed && Mathf.Abs (userInputTravelX [touchIndex]) > dynamicSpreadSwipeThreshold)) {
				if (Mathf.Sign (userInputTravelX [touchIndex]) > 0) {
					if (dynamicSpreadState == 0) {
						MoveDynamicSpreadTo (1);
					} else if (dynamicSpreadState == 1) {
						MoveDynamicSpreadTo (2);
					} else if (dynamicSpreadState == 2) {
						MoveDynamicSpreadTo (2);
					}
				} else {
					if (dynamicSpreadState == 0) {
						if (GameController.bootUpControl.currentPanel == "ps" || GameController.bootUpControl.currentPanel == "il") {
						} else {
							MoveDynamicSpreadTo (0);
						}
					} else if (dynamicSpreadState == 1) {
						if (GameController.bootUpControl.currentPanel == "ps" || GameController.bootUpControl.currentPanel == "il") {
						} else {
							MoveDynamicSpreadTo (0);
						}
					} else if (dynamicSpreadState == 2) {
						MoveDynamicSpreadTo (1);
					}
				}
			} else if (Mathf.Abs (userInputTravelX [touchIndex]) > dynamicSpreadSwipeAxisThreshold) {
				MoveDynamicSpreadTo (dynamicSpreadState);
			}

			panelsMovingFingerId = -1;
			infoPrevXRecorded = false;

		}
	}

	void NoInput() {

	}

	/// <summary>
	/// Sets up a transition to targetState (0, 1 or 2) and starts the easing. It acts only on the
	/// Phone device while lockPanel is false; otherwise the call does nothing.
	/// </summary>
	public void MoveDynamicSpreadTo(int targetState) {
		if (UIController.deviceStr == "Phone" && lockPanel != true) {
			AudioClip durandalAudio = null;

			if (targetState == 0) {

				// The focused panel's canvas is drawn on top with order 1. During power spender
				// boot-up, states 0 and 1 swap which canvas is on top.
				if (BootUpControl.psBootingUp == false) {
					infoCanvas.sortingOrder = -1;
					powerSpenderCanvas.sortingOrder = 1;
					wordOutputterCanvas.sortingOrder = -1;
				} else {
					infoCanvas.sortingOrder = 1;
					powerSpenderCanvas.sortingOrder = -1;
					wordOutputterCanvas.sortingOrder = -1;
				}		

				//Durandal
				GameController.informerControl.MoveInformerTo ("right");
				GameController.informerControl.buttonRight.gameObject.SetActive (false);
				GameController.informerControl.buttonLeft.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterLeft.gameObject.SetActive (true);
				GameController.informerControl.buttonRightSide.gameObject.SetActive (false);
				GameController.informerControl.buttonLeftSide.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterLeftSide.gameObject.SetActive (true);
				durandalAudio = GameController.soundController.uiPowerSpender;

				//Informer
				if (psFocus == "thingmaker") {
					GameController.informerControl.InformerClear ("thingmaker");
				} else {
					GameController.informerControl.InformerClear ("idealister");
				}

				panelFocus = "ps";

			} else if (targetState == 1) {

				if (BootUpControl.psBootingUp == false) {
					infoCanvas.sortingOrder = 1;
					powerSpenderCanvas.sortingOrder = -1;
					wordOutputterCanvas.sortingOrder = -1;
				} else {
					infoCanvas.sortingOrder = -1;
					powerSpenderCanvas.sortingOrder = 1;
					wordOutputterCanvas.sortingOrder = -1;
				}		

				//Durandal
				GameController.informerControl.MoveInformerTo ("center");
				GameController.informerControl.buttonRight.gameObject.SetActive (true);
				GameController.informerControl.buttonLeft.gameObject.SetActive (true);
				GameController.informerControl.buttonCenterRight.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterLeft.gameObject.SetActive (false);
				GameController.informerControl.buttonRightSide.gameObject.SetActive (true);
				GameController.informerControl.buttonLeftSide.gameObject.SetActive (true);
				GameController.informerControl.buttonCenterRightSide.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterLeftSide.gameObject.SetActive (false);
				durandalAudio = GameController.soundController.uiInfoView;

				// Leaving the word outputter clears its new-message marker and hides the
				// indicator.
				if (panelFocus == "wo") {
					WordOutputter.markerSet = false;
					GameController.wordOutputter.newMessageIndicator.GetComponent<CanvasGroup> ().alpha = 0f;
					GameController.wordOutputter.newMessageIndicator.transform.SetSiblingIndex (0);
				}

				panelFocus = "iv";

				GameController.informerControl.anchorLeft.gameObject.GetComponent<CanvasGroup> ().alpha = 1;

				// Cancel any pending 4-second auto-collapse and collapse the selections now, so
				// entries are not left dimmed on a panel sliding away.
				CancelInvoke ("ContractItems");
				ContractItems ();

				CancelInvoke ("ContractResearch");
				ContractResearch ();

			} else if (targetState == 2) {

				infoCanvas.sortingOrder = -1;
				powerSpenderCanvas.sortingOrder = -1;
				wordOutputterCanvas.sortingOrder = 1;

				//Durandal
				GameController.informerControl.MoveInformerTo ("left");
				GameController.informerControl.buttonRight.gameObject.SetActive (false);
				GameController.informerControl.buttonLeft.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterRight.gameObject.SetActive (true);
				GameController.informerControl.buttonRightSide.gameObject.SetActive (false);
				GameController.informerControl.buttonLeftSide.gameObject.SetActive (false);
				GameController.informerControl.buttonCenterRightSide.gameObject.SetActive (true);
				durandalAudio = GameController.soundController.uiWordOutputter;

				//Informer
				GameController.informerControl.InformerClear ("wordoutputter");

				panelFocus = "wo";

				CancelInvoke ("ContractItems");
				ContractItems ();

				CancelInvoke ("ContractResearch");
				ContractResearch ();

			}

			// infoTargetX is the change from the current x, because EaseOutExpo takes a start and
			// a delta. Example: width 1080, ivMod 0, moving from state 1 at x 540 to state 2 gives
			// start 540 and change 1080.
			infoStartX = infoMask.position.x;
			infoTargetX = dynamicSpreadStatePos [targetState] - infoStartX + ivMod;

			// Sound plays only when the state changes, so snap-backs are silent.
			if (targetState != dynamicSpreadState) {
				GameController.soundController.PlayUi (durandalAudio);
			}

			dynamicSpreadState = targetState;
			moveDynamicSpreadT = 0;

			// Restarting the old enumerator would resume it mid-loop, so a fresh one is made each
			// time.
			StopCoroutine (moveDynamicSpreadCoroutine);

			moveDynamicSpreadCoroutine = MoveDynamicSpread ();
			StartCoroutine (moveDynamicSpreadCoroutine);


		
		}
	}

	/// <summary>
	/// Eases infoMask from infoStartX by infoTargetX over dynamicSpreadSpeed seconds, moving the
	/// other masks in lockstep each frame.
	/// </summary>
	IEnumerator MoveDynamicSpread() {
		while (moveDynamicSpreadT < dynamicSpreadSpeed) {
			// Set on every frame so Update's rest check waits until the easing ends.
			panelsMoving = true;

			float currentPosition = MathFunctions.EaseOutExpo (moveDynamicSpreadT, infoStartX, infoTargetX, dynamicSpreadSpeed);
			infoMask.position = new Vector2 (currentPosition, infoMask.position.y);
			wordOutputterMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterMask.position.y);
			wordOutputterListMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterListMask.position.y);
			wordOutputterTint.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterTint.position.y);

			powerSpenderMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderMask.position.y);
			powerSpenderListMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderListMask.position.y);
			powerSpenderTint.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderTint.position.y);


			moveDynamicSpreadT += Time.deltaTime;

			// On the last frame, snap exactly to the resting position. This removes any easing
			// remainder so that Update's exact comparison matches.
			if (moveDynamicSpreadT >= dynamicSpreadSpeed) {
				panelsMoving = false;

				infoMask.position = new Vector2 (dynamicSpreadStatePos [dynamicSpreadState] + ivMod, infoMask.position.y);


				wordOutputterMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterMask.position.y);
				wordOutputterListMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterListMask.position.y);
				wordOutputterTint.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterTint.position.y);

				powerSpenderMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderMask.position.y);
				powerSpenderListMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderListMask.position.y);
				powerSpenderTint.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderTint.position.y);
			}

			yield return null;
		}
	}

	/// <summary>
	/// Selects or deselects a thing maker entry. An unrevealed entry only collapses the list, with
	/// a disabled sound off computer platforms.
	/// </summary>
	public void ExpandItem(ItemData selectThis) {

		if (selectThis.revealed == true) {
			CancelInvoke ("ContractItems");

			GameController.soundController.PlayUi (GameController.soundController.uiSelect);

			// Tapping the selected entry again collapses it.
			if (selectThis == selectedItem) {
				ContractItems ();
			} else {
				// Collapse the previous selection first. ContractItems clears selectedItem and
				// stores fade-up deltas, which the dimming below then overwrites.
				if (selectedItem != null) {
					ContractItems ();
				}
				if (BootUpControl.bootingUp == false) {
					foreach (Transform item in HoldResources.thingMakerList) {
						ItemData id = item.GetComponent<ItemData> ();
						id.currentItemAlpha = id.group.alpha;
						// Each delta is target minus current: alpha 1 gets -0.8 and ends at 0.2,
						// or at 0.1 when the chosen entry is one of the two planet masher objects.
						if (selectThis.gameObject.name != "ItemPlanetMasher" && selectThis.gameObject.name != "ItemPlanetMasher2") {
							id.currentItemAlphaDiff = -(id.currentItemAlpha - 0.2f);
						} else {
							id.currentItemAlphaDiff = -(id.currentItemAlpha - 0.1f);
						}
					}

					// The fade runs only on Phone; on other devices the deltas are stored but not
					// applied.
					if (UIController.deviceStr == "Phone") {
						itemFadeT = 0f;
						StopCoroutine (fadeCoroutine);
						fadeCoroutine = FadeItems ();
						StartCoroutine (fadeCoroutine);
					}
				}

				//FocusBlur
				if (GameController.uiController.blurAllowed == true) {
					blurAlpha = GameController.uiController.pvCamTrans.size;
					blurTargetAlpha = -blurAlpha;
					GameController.uiController.pvCamTrans.iteration = 0;
				}
				//FocusBlur

				selectThis.group.alpha = 1f;
				selectThis.icon.SetActive (false);
				// The tint eases to alpha 0 while an item is expanded.
				tintAlpha = powerSpenderTint.transform.GetChild(0).gameObject.GetComponent<Image>().color.a;
				tintTargetAlpha = -tintAlpha;

				selectedItem = selectThis;
				selectedItem.ShiftLayout (true);
				selectedItem.buyButton.gameObject.GetComponent<CanvasGroup> ().blocksRaycasts = true;
				// On non-computer platforms the selection collapses itself after 4 seconds, except
				// for the planet masher entries.
				if (selectThis.gameObject.name != "ItemPlanetMasher" && selectThis.gameObject.name != "ItemPlanetMasher2" && UIController.platStr != "Computer" && UIController.platStr != "ComputerSmall") {
					Invoke ("ContractItems", 4f);
				}

			}
		} else {

			if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {

			} else {
				GameController.soundController.PlaySfx (GameController.soundController.uiDisabled);
			}
			ContractItems ();
		}

	}

	/// <summary>
	/// Collapses the thing maker selection. Outside boot-up, it eases every entry back toward alpha
	/// 1 and, when blur is allowed and late booting is off, the camera size toward 3 with 2
	/// iterations. The tint target is reset in every case.
	/// </summary>
	public void ContractItems() {
		if (BootUpControl.bootingUp == false) {
			foreach (Transform item in HoldResources.thingMakerList) {
				ItemData id = item.GetComponent<ItemData>();
				id.currentItemAlpha = id.group.alpha;
				id.currentItemAlphaDiff = 1f - id.currentItemAlpha;
			}

			if (UIController.deviceStr == "Phone") {
				itemFadeT = 0f;
				StopCoroutine (fadeCoroutine);
				fadeCoroutine = FadeItems ();
				StartCoroutine (fadeCoroutine);
			}

			//FocusBlur
			if (GameController.uiController.blurAllowed == true && GameController.bootUpControl.lateBooting != true) {
				blurAlpha = GameController.uiController.pvCamTrans.size;
				blurTargetAlpha = 3f - blurAlpha;
				GameController.uiController.pvCamTrans.iteration = 2;
			}
			//FocusBlur
		}

		if (selectedItem != null) {
			selectedItem.icon.SetActive (true);
			selectedItem.ShiftLayout (false);
			selectedItem.buyButton.gameObject.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		selectedItem = null;
		// Stored as a delta toward alpha 0.36: from 0 the change is 0.36.
		tintAlpha = powerSpenderTint.transform.GetChild(0).gameObject.GetComponent<Image>().color.a;
		tintTargetAlpha = 0.36f-tintAlpha;
	}

	/// <summary>
	/// Applies one eased step per frame until itemFadeDuration passes. Time advances after the
	/// yield, so the first frame draws the start values.
	/// </summary>
	IEnumerator FadeItems() {
		while (itemFadeT < itemFadeDuration) {
			float newTintAlpha = MathFunctions.EaseOutExpo (itemFadeT, tintAlpha, tintTargetAlpha, itemFadeDuration);
			float newBlurAlpha = MathFunctions.EaseOutExpo (itemFadeT, blurAlpha, blurTargetAlpha, itemFadeDuration);

			// Tint and camera size are written only on Phone.
			if (UIController.deviceStr == "Phone") {
				Color tintColor = powerSpenderTint.transform.GetChild(0).gameObject.GetComponent<Image>().color;
				tintColor.a = newTintAlpha;
				powerSpenderTint.transform.GetChild(0).gameObject.GetComponent<Image>().color = tintColor;
				GameController.uiController.pvCamTrans.size = newBlurAlpha;
			}

			foreach (Transform item in HoldResources.thingMakerList) {
				ItemData id = item.GetComponent<ItemData> ();
				// The selected entry is skipped, so it keeps the alpha of 1 set in ExpandItem.
				if (id != selectedItem) {
					float newAlpha = MathFunctions.EaseOutExpo (itemFadeT, id.currentItemAlpha, id.currentItemAlphaDiff, itemFadeDuration);
					id.group.alpha = newAlpha;
				}
			}

			yield return null;

			itemFadeT += Time.deltaTime;
		}
	}

	/// <summary>
	/// Follows the same selection pattern as ExpandItem for research entries. There is no revealed
	/// check and no blur or tint, and every entry dims toward 0.2.
	/// </summary>
	public void ExpandResearch(ResearchData selectThis) {
		CancelInvoke ("ContractResearch");

		GameController.soundController.PlayUi (GameController.soundController.uiSelect);

		if (selectThis == selectedResearch) {
			ContractResearch ();
		} else {
			if (selectedResearch != null) {
				ContractResearch ();
			}
				
			foreach (Transform item in HoldResearch.ideaList) {
				ResearchData id = item.GetComponent<ResearchData> ();
				id.currentItemAlpha = id.group.alpha;
				id.currentItemAlphaDiff = -(id.currentItemAlpha - 0.2f);
			}

			if (UIController.deviceStr == "Phone") {
				researchFadeT = 0f;
				StopCoroutine (fadeResearchCoroutine);
				fadeResearchCoroutine = FadeResearch ();
				StartCoroutine (fadeResearchCoroutine);
			}

			selectThis.group.alpha = 1f;
			selectThis.icon.SetActive (false);

			selectedResearch = selectThis;
			selectedResearch.ShiftLayout (true);
			selectedResearch.buyButton.gameObject.GetComponent<CanvasGroup> ().blocksRaycasts = true;
			// Auto-collapse after 4 seconds, except on computer platforms.
			if (UIController.platStr != "Computer" && UIController.platStr != "ComputerSmall") {
				Invoke ("ContractResearch", 4f);
			}
		}

	}

	/// <summary>
	/// Clears the research selection. Outside boot-up it also fades every idea entry back toward
	/// alpha 1, on Phone only.
	/// </summary>
	public void ContractResearch() {
		if (BootUpControl.bootingUp == false) {
			foreach (Transform item in HoldResearch.ideaList) {
				ResearchData id = item.GetComponent<ResearchData> ();
				id.currentItemAlpha = id.group.alpha;
				id.currentItemAlphaDiff = 1f - id.currentItemAlpha;
			}

			if (UIController.deviceStr == "Phone") {
				researchFadeT = 0f;
				StopCoroutine (fadeResearchCoroutine);
				fadeResearchCoroutine = FadeResearch ();
				StartCoroutine (fadeResearchCoroutine);
			}
		}

		if (selectedResearch != null) {
			selectedResearch.icon.SetActive (true);
			selectedResearch.ShiftLayout (false);
			selectedResearch.buyButton.gameObject.GetComponent<CanvasGroup> ().blocksRaycasts = false;
		}
		selectedResearch = null;
	}

	/// <summary>
	/// Shares itemFadeDuration with FadeItems but keeps its own elapsed time, so both fades can run
	/// at once.
	/// </summary>
	IEnumerator FadeResearch() {
		while (researchFadeT < itemFadeDuration) {
			
			foreach (Transform item in HoldResearch.ideaList) {
				ResearchData id = item.GetComponent<ResearchData> ();
				if (id != selectedResearch) {
					float newAlpha = MathFunctions.EaseOutExpo (researchFadeT, id.currentItemAlpha, id.currentItemAlphaDiff, itemFadeDuration);
					id.group.alpha = newAlpha;
				}
			}

			yield return null;

			researchFadeT += Time.deltaTime;
		}
	}

	/// <summary>
	/// Clears the three offsets and jumps straight to state 0 without animation. Canvas order, the
	/// informer, panelFocus and sound are left unchanged.
	/// </summary>
	public void CorrectPanels() {
		ivMod = 0f;
		psMod = 0f;
		woMod = 0f;

		dynamicSpreadState = 0;

		infoMask.position = new Vector2 (dynamicSpreadStatePos [0], infoMask.position.y);
		wordOutputterMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterMask.position.y);
		wordOutputterListMask.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterListMask.position.y);
		wordOutputterTint.position = new Vector2 (infoMask.position.x - UIController.screenWidth + woMod, wordOutputterTint.position.y);

		powerSpenderMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderMask.position.y);
		powerSpenderListMask.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderListMask.position.y);
		powerSpenderTint.position = new Vector2 (infoMask.position.x + UIController.screenWidth + psMod, powerSpenderTint.position.y);
	}
}
