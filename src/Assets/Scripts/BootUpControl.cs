/*
 * Runs the boot-up intro sequence: credit cards, then tap-driven grids that uncover the
 * power-spender, idea-lister and final view panels, then a camera zoom into the main view.
 * SetupIntro or LateIntro prepares layout, cameras and the first grid, and each KinetigenAction
 * tap adds one square to whichever grid currentPanel names. The grids call back into
 * GetTargetSize, GridComplete, RevealContent and TransitionComplete, which build the next grid and
 * move currentPanel from "ps" to "il" to "iv". Static counters such as kinetigenInt keep progress,
 * so a later SetupIntro can rebuild the same stage without replaying sounds or messages.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BootUpControl : MonoBehaviour {
    /// <summary>
    /// Fully opaque white, used when texts become visible; whiteInvisible is the same colour at
    /// zero alpha so text can be hidden without changing its colour.
    /// </summary>
    private Color white = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    private Color whiteInvisible = new Color(1.0f, 1.0f, 1.0f, 0.0f);

    public Camera bootUpCam;
    public Camera pvCam;
    public Camera pvShadCam;
    public Camera svCam;
    public Camera svShadCam;
    /// <summary>
    /// Orthographic size the main view camera had before the zoom started, stored so ZoomCameras
    /// can ease back to it from 1000.
    /// </summary>
    private float camTargetSize;
    /// <summary>
    /// Elapsed time of the zoom in seconds; ZoomCameras stops when it reaches cameraDuration.
    /// </summary>
    private float cameraT = 0.0f;
    private float cameraDuration = 1.0f;
    private IEnumerator cameraCoroutine;

    public Text power;
    public Text powerUnits;
    public Text perSecond;
    public Text shipStatus;
    public Text date;
    public Text title;
    public GameObject topLine;
    public GameObject titleLine;
    public CanvasGroup woTint;
    public CanvasGroup psTint;
    public CanvasGroup psCanvas;
    public CanvasGroup psCanvas2;
    public CanvasGroup ilCanvas;
    public CanvasGroup tmCanvas;
    public CanvasGroup ivCanvas;

    public Button kinetigenButton;

    /// <summary>
    /// Declared but not read or written anywhere in this class.
    /// </summary>
    public static int bootStage = 0;

    // PS
    public RectTransform psTitleRect;
    public RectTransform psListRect;

    // IL
    public RectTransform ilListRect;

    // MISC
    public Material psMaskMat;
    public Material ivMaskMat;
    /// <summary>
    /// Grid objects are created at runtime by cloning the grid prefab; each is only assigned once
    /// its stage begins, so psGrid, ilGrid and ivGrid can be null before then.
    /// </summary>
    private BootUpGrid psGrid;
    private BootUpGrid ilGrid;
    private BootUpGrid ivGrid;
    public GameObject grid;
    public Transform psUI;
    public Transform ivUI;
    /// <summary>
    /// True from SetupIntro until the idea-lister grid completes and the final grid is created.
    /// </summary>
    public static bool psBootingUp = false;
    /// <summary>
    /// Selects which grid KinetigenAction adds a square to; an empty string (set by
    /// ZoomCameraSetup) makes taps add nothing.
    /// </summary>
    public string currentPanel = "ps";
    public RectTransform tmButton;
    public RectTransform ilButton;
    public CanvasGroup psButtons;
    /// <summary>
    /// Selects whether a manual tap moves the dynamic spread; only "ps" and "iv" trigger the move.
    /// </summary>
    private string panelFocus = "ps";
    public Image whiteFlash;
    public GameObject informerButtons;
    public GameObject informerBootButtons;
    /// <summary>
    /// True while the whole boot-up runs, cleared only when the camera zoom finishes.
    /// </summary>
    public static bool bootingUp = false;
    public PowerSpenderToggle psToggle;
    private bool flashKinetigen = true;
    /// <summary>
    /// Total number of counted taps, kept static so SetupIntro can replay the same number of
    /// squares on a later run.
    /// </summary>
    public static int kinetigenInt = 0;
    /// <summary>
    /// Together with firstMessageSent, decides whether SetupIntro shows the credits and locks the
    /// tap button again.
    /// </summary>
    public static bool bootUpStarted = false;

    [Header("Late Intro")]
    public bool lateIntro = false;
    public GameObject firstBootCanvas;
    public GameObject lateBootCanvas;
    public bool lateBooting = false;
    public bool firstMessageSent = false;

    /// <summary>
    /// Alternative entry that skips straight to the final grid: swaps cameras, builds a 7 × 7 title
    /// grid and fills it with 49 automatic taps, then plays the credits at a faster pace.
    /// </summary>
    public void LateIntro() {
        GameController.soundController.LoadBootUp();

        lateIntro = true;
        // The main view cameras are taken as the first and second children of the camera anchor,
        // so that child order must hold.
        pvCam = GameController.pvCameraAnchor.transform.GetChild(0).GetComponent<Camera>();
        pvShadCam = GameController.pvCameraAnchor.transform.GetChild(1).GetComponent<Camera>();
        bootUpCam.enabled = true;
        pvCam.enabled = false;
        pvShadCam.enabled = false;
        // Blur transforms are switched off only when blur is allowed; otherwise they are left as
        // they are.
        if(GameController.uiController.blurAllowed) {
            GameController.uiController.woBlurTrans.enabled = false;
            GameController.uiController.psBlurTrans.enabled = false;
            GameController.uiController.pvCamTrans.enabled = false;
            GameController.uiController.svCamTrans.enabled = false;
        }

        RectTransform ivCanvasRect = ivCanvas.gameObject.GetComponent<RectTransform>();
        GameObject newGrid = Instantiate(grid, ivUI);
        RectTransform newGridRect = newGrid.GetComponent<RectTransform>();
        newGridRect.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        // On phones the grid is anchored to the top centre and sits half the canvas height down;
        // on other devices the panel is stretched to the full screen and the grid is centred.
        if(UIController.deviceStr == "Phone") {
            ivCanvas.alpha = 0.0f;
            newGridRect.anchorMin = new Vector2(0.5f, 1.0f);
            newGridRect.anchorMax = new Vector2(0.5f, 1.0f);
            newGridRect.anchoredPosition = new Vector2(0.0f, -ivCanvasRect.rect.height / 2);
        } else {
            ivUI.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.screenWidth, UIController.screenHeight);
            newGridRect.anchorMin = new Vector2(0.5f, 0.5f);
            newGridRect.anchorMax = new Vector2(0.5f, 0.5f);
            newGridRect.anchoredPosition = new Vector2(0.0f, 0.0f);
        }

        ivGrid = newGrid.GetComponent<BootUpGrid>();
        ivGrid.transitionType = "title";
        ivGrid.material = ivMaskMat;
        ivGrid.bootUpControl = gameObject.GetComponent<BootUpControl>();
        ivGrid.panel = "iv";
        ivGrid.gridSize = 7;
        ivGrid.CreateGrid();
            
        currentPanel = "iv";
        // Each call passes loading false, so kinetigenInt rises by 49 here as well as adding 49
        // squares to ivGrid.
        for(int i = 0; i < 49; i++) {
            KinetigenAction(true, false);
        }

        // Replaces the first-boot canvas reference, so IntroCredits and FadeCredits then act on
        // the late-boot canvas.
        firstBootCanvas = lateBootCanvas;
        firstBootCanvas.SetActive(true);
        firstBootCanvas.GetComponent<Canvas>().sortingOrder = 2;
        Invoke("IntroCredits", 1.0f);

        lateBooting = true;
    }

    /// <summary>
    /// Prepares the full boot-up: hides panels and texts, builds the 3 × 3 power-spender grid,
    /// hands the view to the boot-up camera, and, when kinetigenInt already holds taps, rebuilds
    /// the matching stage without sounds or messages.
    /// </summary>
    public void SetupIntro() {
        bootingUp = true;

        // Phone layout places the word outputter in view and shifts the info and power-spender
        // panels sideways by whole screen widths, so only one panel shows at a time.
        if(UIController.deviceStr == "Phone"){
            TapController.panelFocus = "wo";
            TapController.ivMod = UIController.screenWidth;
            TapController.psMod = -( UIController.screenWidth * 2 );
            TapController.woMod = -UIController.screenWidth;
            GameController.tapController.dynamicSpreadState = 2;

            // Info mask goes two screen widths right of spread position 1, and the power-spender
            // masks and tint go one screen width left of the info mask, that is one screen width
            // right of spread position 1.
            GameController.tapController.infoMask.position = new Vector2(GameController.tapController.dynamicSpreadStatePos[1] + UIController.screenWidth * 2, GameController.tapController.infoMask.position.y);
            GameController.tapController.wordOutputterMask.position = new Vector2(GameController.tapController.dynamicSpreadStatePos[1], GameController.tapController.wordOutputterMask.position.y);
            GameController.tapController.wordOutputterListMask.position = new Vector2(GameController.tapController.dynamicSpreadStatePos[1], GameController.tapController.wordOutputterListMask.position.y);
            GameController.tapController.wordOutputterTint.position = new Vector2(GameController.tapController.dynamicSpreadStatePos[1], GameController.tapController.wordOutputterTint.position.y);
            GameController.tapController.powerSpenderMask.position = new Vector2(GameController.tapController.infoMask.position.x - UIController.screenWidth, GameController.tapController.powerSpenderMask.position.y);
            GameController.tapController.powerSpenderListMask.position = new Vector2(GameController.tapController.infoMask.position.x - UIController.screenWidth, GameController.tapController.powerSpenderListMask.position.y);
            GameController.tapController.powerSpenderTint.position = new Vector2(GameController.tapController.infoMask.position.x - UIController.screenWidth, GameController.tapController.powerSpenderTint.position.y);

            power.color = whiteInvisible;
            powerUnits.color = whiteInvisible;

            informerButtons.SetActive(false);
            informerBootButtons.SetActive(true);
            CanvasGroup anchorLeftCanvasGroup = GameController.informerControl.anchorLeft.gameObject.GetComponent<CanvasGroup>();
            anchorLeftCanvasGroup.alpha = 0.0f;
            CanvasGroup anchorRightCanvasGroup = GameController.informerControl.anchorRight.gameObject.GetComponent<CanvasGroup>();
            anchorRightCanvasGroup.alpha = 0.0f;
            // The right anchor sits at 1.5 times its static position and the left anchor takes the
            // right anchor's static position; TransitionComplete later swaps these using the left
            // static position.
            GameController.informerControl.anchorRight.anchoredPosition = new Vector3(GameController.informerControl.anchorRightStaticPosition + (GameController.informerControl.anchorRightStaticPosition / 2), GameController.informerControl.anchorRight.anchoredPosition.y);
            GameController.informerControl.anchorLeft.anchoredPosition = new Vector3(GameController.informerControl.anchorRightStaticPosition, GameController.informerControl.anchorLeft.anchoredPosition.y);
            GameController.informerControl.textLeftWo.gameObject.SetActive(false);
            GameController.informerControl.textRightWo.gameObject.SetActive(true);
            GameController.informerControl.textLeftPs.gameObject.SetActive(true);
            GameController.informerControl.textRightPs.gameObject.SetActive(false);

            psCanvas.alpha = 0.0f;
            ivCanvas.alpha = 0.0f;
            // The final-view panel leaves room at the bottom for the kinetigen bar on phones.
            ivUI.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.screenWidth, UIController.screenHeight - GameController.uiController.kinetigenHeight);
            GameController.uiController.staticUnderline.gameObject.SetActive(false);
            GameController.uiController.staticUnderlineWO.gameObject.SetActive(true);
        } else {
            RectTransform woTintRect = woTint.transform.parent.gameObject.GetComponent<RectTransform>();
            RectTransform psTintRect = psTint.transform.parent.gameObject.GetComponent<RectTransform>();
            // On larger layouts both tint panels start at section height and are later stretched
            // to the full screen height by RevealContent.
            woTintRect.sizeDelta = new Vector2(woTintRect.sizeDelta.x, UIController.sectionHeight);
            psTintRect.sizeDelta = new Vector2(psTintRect.sizeDelta.x, UIController.sectionHeight);

            ilCanvas.alpha = 0.0f;
            tmCanvas.alpha = 0.0f;
            GameController.uiController.altLayoutGaps2.GetComponent<Canvas>().sortingOrder = -2;
            GameController.uiController.tmUnderline.gameObject.SetActive(false);
            GameController.uiController.ilUnderline.gameObject.SetActive(false);
        }

        // Ship status 6 holds during boot-up; ZoomCameras sets it to 1 when the sequence ends.
        GameController.shipStatus = 6;
        GameController.localise.UpdateShipStatus();

        GameController.soundController.LoadBootUp();

        psBootingUp = true;
        panelFocus = "ps";
        currentPanel = "ps";

        GameObject newGrid = Instantiate(grid, psUI);
        RectTransform newGridRect = newGrid.GetComponent<RectTransform>();
        newGridRect.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        RectTransform psUIrect = psUI.GetComponent<RectTransform>();
        if(UIController.deviceStr == "Phone") { 
            newGridRect.anchoredPosition = new Vector2(0.0f, -psUIrect.rect.height / 2);
        } else {
            // Worked example with screenWidth 1920, sectionWidth 640, screenHeight 1080,
            // sectionHeight 180: x = −960 + 320 = −640 and y = −(180 + 900 / 3) = −480.
            newGridRect.anchoredPosition = new Vector2(-(UIController.screenWidth / 2) + (UIController.sectionWidth / 2), -(UIController.sectionHeight + ((UIController.screenHeight - UIController.sectionHeight) / 3)));
        }

        psGrid = newGrid.GetComponent<BootUpGrid>();
        psGrid.transitionType = "square";
        psGrid.material = psMaskMat;
        psGrid.gridSize = 3;
        psGrid.bootUpControl = gameObject.GetComponent<BootUpControl>();
        psGrid.panel = "ps";
        psGrid.CreateGrid();

        flashKinetigen = true;

        // The tint is applied only on a fresh start; KinetigenAction resets both flash images to
        // white on the first tap.
        if(kinetigenInt == 0) {
            GameController.kinetigen.leftFlash.gameObject.GetComponent<Image>().color = new Color32(0, 255, 181, 255);
            GameController.kinetigen.rightFlash.gameObject.GetComponent<Image>().color = new Color32(0, 255, 181, 255);
        }

        // Same camera swap as in LateIntro: the boot-up camera renders until ZoomCameraSetup hands
        // the view back.
        pvCam = GameController.pvCameraAnchor.transform.GetChild(0).GetComponent<Camera>();
        pvShadCam = GameController.pvCameraAnchor.transform.GetChild(1).GetComponent<Camera>();
		bootUpCam.enabled = true;
		pvCam.enabled = false;
		pvShadCam.enabled = false;
		if(GameController.uiController.blurAllowed) {
			GameController.uiController.woBlurTrans.enabled = false;
			GameController.uiController.psBlurTrans.enabled = false;
			GameController.uiController.pvCamTrans.enabled = false;
			GameController.uiController.svCamTrans.enabled = false;
		}

        GameController.tapController.startState = 0;
        perSecond.color = whiteInvisible;
        psCanvas2.alpha = 0.0f;
        psButtons.alpha = 0.0f;

        // Credits play if the boot has never started or the first message was never queued;
        // otherwise the tap button keeps its current state.
        if(!bootUpStarted || !firstMessageSent) {
            firstBootCanvas.SetActive(true);
            bootUpStarted = true;
            Invoke("IntroCredits", 2.0f);
            // The button is dimmed and unclickable until FadeCredits calls BeginEnableKinetigen.
            kinetigenButton.gameObject.GetComponent<CanvasGroup>().alpha = 0.6f;
            kinetigenButton.gameObject.GetComponent<CanvasGroup>().interactable = false;
            kinetigenButton.gameObject.GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
        // Taps from the button count as manual and not loading, so they move the spread and
        // increase kinetigenInt.
        kinetigenButton.onClick.AddListener(() => {
			KinetigenAction(false, false);
		});
        // Thresholds follow the grid sizes: 9 is 3 × 3 for the first grid, 34 adds 5 × 5 for the
        // second, 93 adds 7 × 7 for the last. Example with kinetigenInt 20: the first stage is
        // finished, ilGrid is built and 11 squares are added to it.
        if(kinetigenInt >= 9) {
			flashKinetigen = false;
			RevealContent("ps");
            TransitionComplete("ps", true);
            if(kinetigenInt < 34) {
                GridComplete("ps", true);
                // These replayed taps pass loading true, so kinetigenInt stays the same while the
                // squares are restored.
                for(int i = 0; i < kinetigenInt - 9; i++) {
                    KinetigenAction(true, true);
                }
			} else {
                // Example with kinetigenInt 50: both earlier stages are finished, ivGrid is built
                // and 16 squares are replayed; at 93 or more no squares are added.
                GameController.tapController.infoCanvas.sortingOrder = -1;
                GameController.tapController.powerSpenderCanvas.sortingOrder = 1;
                GameController.tapController.wordOutputterCanvas.sortingOrder = -1;
                GridComplete("ps", true);
                RevealContent("il");
                GridComplete("il", true);
				TransitionComplete("il", true);
                if(kinetigenInt < 93) {
                    for(int i = 0; i < kinetigenInt - 34; i++) {
                        KinetigenAction(true, true);
                    }
				}
                // The grids of finished stages are removed once the later grid exists; psGrid is
                // destroyed in both replay branches.
                Destroy(ilGrid.gameObject);
			}
            Destroy(psGrid.gameObject);
		} else {
            // Below 9 taps the first grid simply gets back as many squares as were counted.
            for(int i = 0; i < kinetigenInt; i++) {
                KinetigenAction(true, true);
            }
        }
    }

    /// <summary>
    /// Step counter for the credits; it is never reset here, so once it reaches 4 any further call
    /// goes straight to the fade branch.
    /// </summary>
    private int introCreditsInt = 0;
    /// <summary>
    /// Shows the three credit cards in turn, one per call, rescheduling itself with Invoke. Call 0
    /// shows child 0, call 1 swaps to child 1, call 2 swaps to child 2, and call 3 changes nothing
    /// but lets the last card stay up for one more interval before the fade.
    /// </summary>
    private void IntroCredits() {
        switch(introCreditsInt) {
            case 0:
                if(!lateIntro) {
                    GameController.soundController.PlayWordOutputter();
                }
                firstBootCanvas.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                break;
            case 1:
                if(!lateIntro) {
                    GameController.soundController.PlayWordOutputter();
                }
                firstBootCanvas.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                firstBootCanvas.transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
                break;
            case 2:
                if(!lateIntro) {
                    GameController.soundController.PlayWordOutputter();
                }
                firstBootCanvas.transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
                firstBootCanvas.transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
                break;
            // Case 3 only adds the pause before fading.
            default:
                
                break;
        }
        introCreditsInt += 1;
        // The late intro uses 0.95 s steps instead of 2 s, so its credits finish in under 3 s
        // after the first card.
        if(introCreditsInt < 4) {
            if(!lateIntro) {
                Invoke("IntroCredits", 2.0f);
            } else {
                Invoke("IntroCredits", 0.95f);
            }
        } else {
            // After the fourth call the credit group stops taking input while it fades, so it
            // cannot block taps beneath it.
            StartCoroutine("FadeCredits");
            GameController.soundController.PlayUi(GameController.soundController.uiWordOutputter);
            firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().interactable = false;
            firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().blocksRaycasts = false;
        }
    }

    /// <summary>
    /// Fades the credit group by Time.deltaTime per frame, about one second from full alpha; the
    /// late intro drops it to zero at once. On the frame alpha reaches zero the canvas is hidden
    /// and, for the normal intro, the opening messages, the delayed flash and the tap button are
    /// started.
    /// </summary>
    private IEnumerator FadeCredits() {
        while(firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().alpha > 0.0f) {
            if(!lateIntro) {
                firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().alpha -= Time.deltaTime;
            } else {
                firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().alpha = 0.0f;
            }
            if(firstBootCanvas.transform.GetChild(0).gameObject.GetComponent<CanvasGroup>().alpha <= 0.0f) {
                firstBootCanvas.SetActive(false);
                if(!lateIntro) {
                    StartCoroutine(BootUpMessage(0, 0.0f));
                    // The flash hint starts 14 s after the credits end, so it only shows if the
                    // player has not tapped yet; KinetigenAction cancels it.
                    Invoke("BeginKinetigenFlash", 14.0f);
                    BeginEnableKinetigen();
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Makes the tap button usable at once, then fades it up from the 0.6 alpha set in SetupIntro.
    /// </summary>
    private void BeginEnableKinetigen() {
        kinetigenButton.gameObject.GetComponent<CanvasGroup>().interactable = true;
        kinetigenButton.gameObject.GetComponent<CanvasGroup>().blocksRaycasts = true;
        StartCoroutine("EnabledKinetigen");
    }
    
    private IEnumerator EnabledKinetigen() {
        // Alpha rises by Time.deltaTime each frame, so going from 0.6 to 1 takes about 0.4 s.
        while(kinetigenButton.gameObject.GetComponent<CanvasGroup>().alpha < 1.0f) {
            kinetigenButton.gameObject.GetComponent<CanvasGroup>().alpha += Time.deltaTime;
            yield return null;
        }
    }

    private void BeginKinetigenFlash() {
        StartCoroutine("KinetigenFlash");
    }

    /// <summary>
    /// Waits until the left flash alpha is at or below zero, pauses 2 s, then sets both flashes
    /// back to full; this loop only raises them. It runs until flashKinetigen is cleared.
    /// </summary>
    private IEnumerator KinetigenFlash() {
        while(flashKinetigen) {
            if(GameController.kinetigen.leftFlash.alpha <= 0.0f) {
                yield return new WaitForSeconds(2.0f);
                // Rechecked after the wait because a tap during those 2 s clears flashKinetigen
                // and the flash must not restart.
                if(flashKinetigen) {
                    GameController.kinetigen.leftFlash.alpha = 1.0f;
                    GameController.kinetigen.rightFlash.alpha = 1.0f;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Queues one stage of scripted text after delayTime seconds. Stage 0 follows the credits, 1
    /// follows the first panel reveal, 2 follows the second, and 3 follows the camera zoom. The
    /// late intro queues nothing.
    /// </summary>
    private IEnumerator BootUpMessage(int message, float delayTime) {
        yield return new WaitForSeconds(delayTime);
        if(!lateIntro) {
            // Marking the first message as sent stops a later SetupIntro from replaying the
            // credits.
            firstMessageSent = true;
            switch(message) {
                case 0:
                    // Each message is queued with its own float value; phone and desktop get
                    // different text where the controls differ.
                    WordOutputter.QueueMessage(GameController.woScript.m1, "text", 2.0f);
                    WordOutputter.QueueMessage(GameController.woScript.m2, "text", 2.5f);
                    WordOutputter.QueueMessage(GameController.woScript.m3, "text", 2.0f);
                    WordOutputter.QueueMessage(GameController.woScript.m4, "text", 1.5f);
                    WordOutputter.QueueMessage(GameController.woScript.m5, "text", 4.5f);
                    if(UIController.deviceStr == "Phone") {
                        WordOutputter.QueueMessage(GameController.woScript.m6_phone, "text", 5.0f);
                    } else {
                        WordOutputter.QueueMessage(GameController.woScript.m6_desktop, "text", 5.0f);
                    }
                    break;
                case 1:
                    if(UIController.deviceStr == "Phone") {
                        WordOutputter.QueueMessage(GameController.woScript.m7_phone, "text", 4.5f);
                    } else {
                        WordOutputter.QueueMessage(GameController.woScript.m7_desktop, "text", 4.5f);
                    }
                    WordOutputter.QueueMessage(GameController.woScript.m8, "text", 2.0f);
                    WordOutputter.QueueMessage(GameController.woScript.m9, "text", 2.2f);
                    WordOutputter.QueueMessage(GameController.woScript.m10, "text", 1.5f);
                    WordOutputter.QueueMessage(GameController.woScript.m11, "text", 2.2f);
                    WordOutputter.QueueMessage(GameController.woScript.m12, "text", 2.0f);
                    WordOutputter.QueueMessage(GameController.woScript.m13, "text", 2.2f);
                    WordOutputter.QueueMessage(GameController.woScript.m14, "text", 2.2f);
                    WordOutputter.QueueMessage(GameController.woScript.m15, "text", 2.2f);
                    WordOutputter.QueueMessage(GameController.woScript.m16, "text", 3.5f);
                    WordOutputter.QueueMessage(GameController.woScript.m17, "text", 2.2f);
                    break;
                case 2:
                    WordOutputter.QueueMessage(GameController.woScript.m18, "text", 4.0f);
                    if(UIController.deviceStr == "Phone") {
                        WordOutputter.QueueMessage(GameController.woScript.m18_1_phone, "text", 4.0f);
                    }
                    break;
                case 3:
                    WordOutputter.QueueMessage(GameController.woScript.m19, "text", 3.5f);
                    WordOutputter.QueueMessage(GameController.woScript.m20, "text", 4.2f);
                    break;
            }
        }
    }
    
	/// <summary>
	/// Handles one tap, real or replayed: stops the flash hint, makes the power texts visible, and
	/// adds one square to the grid named by currentPanel. auto skips moving the panels, and loading
	/// skips the counter so replays do not inflate kinetigenInt.
	/// </summary>
	public void KinetigenAction(bool auto, bool loading) {
        flashKinetigen = false;
        // The coroutine is stopped by name, which matches how BeginKinetigenFlash started it.
        StopCoroutine("KinetigenFlash");

        power.color = white;
        powerUnits.color = white;
        GameController.kinetigen.leftFlash.gameObject.GetComponent<Image>().color = new Color(255.0f, 255.0f, 255.0f);
        GameController.kinetigen.rightFlash.gameObject.GetComponent<Image>().color = new Color(255.0f, 255.0f, 255.0f);

        // A value of currentPanel that is none of these three cases adds no square.
        switch(currentPanel) {
            case "ps":
                psGrid.AddGridSquare();
                break;
            case "il":
                ilGrid.AddGridSquare();
                break;
            case "iv":
                ivGrid.AddGridSquare();
                break;
        }

        // Only real taps move the dynamic spread, and only while the focus is on the power-spender
        // or final view.
        if(!auto) {
            switch(panelFocus) {
                case "ps":
                    GameController.tapController.MoveDynamicSpreadTo(1);
                    break;
				case "iv":
                    GameController.tapController.MoveDynamicSpreadTo(1);
					break;
			}
        }
        if(!loading)
            kinetigenInt += 1;
	}

	/// <summary>
	/// Makes a finished panel's content visible. On larger layouts it also hides the button
	/// backgrounds, recolours labels, stretches the tints to full height and shows the underlines;
	/// on phones most of this is skipped.
	/// </summary>
	public void RevealContent(string panel) {
		switch(panel) {
			case "ps":
                psCanvas.alpha = 1.0f;
                psCanvas2.alpha = 1.0f;
                if(UIController.deviceStr != "Phone") { 
                    GameController.uiController.tmButton.gameObject.GetComponent<Image>().enabled = false;
                    GameController.uiController.tmButton.gameObject.GetComponent<Button>().enabled = false;
                    GameController.uiController.tmText.color = Color.white;
                    psButtons.alpha = 1.0f;
                    GameController.uiController.ilButton.gameObject.GetComponent<Image>().enabled = false;
                    GameController.uiController.ilButton.gameObject.GetComponent<Button>().enabled = false;
                    // The idea-lister label is hidden until its own panel is revealed, where it is
                    // set back to white.
                    GameController.uiController.ilText.color = Color.clear;
                    tmCanvas.alpha = 1.0f;
                    RectTransform psTintRect = psTint.transform.parent.gameObject.GetComponent<RectTransform>();
                    psTintRect.sizeDelta = new Vector2(psTintRect.sizeDelta.x, UIController.screenHeight);
                    GameController.uiController.tmUnderline.gameObject.SetActive(true);
                } else {
                    GameController.uiController.staticUnderlinePS.gameObject.SetActive(true);
                }
                GameController.informerControl.InformerClear("thingmaker");
                break;
			case "il":
                psButtons.alpha = 1.0f;
                if(UIController.deviceStr != "Phone") { 
                    ilCanvas.alpha = 1.0f;
                    GameController.uiController.ilText.color = Color.white;
                    RectTransform woTintRect = woTint.transform.parent.gameObject.GetComponent<RectTransform>();
                    woTintRect.sizeDelta = new Vector2(woTintRect.sizeDelta.x, UIController.screenHeight);
                    GameController.uiController.ilUnderline.gameObject.SetActive(true);
                }
                GameController.informerControl.InformerClear("thingmaker");
                break;
		}
	}

    /// <summary>
    /// Fills in the named grid's target width, height and vertical offset from the current layout.
    /// Width on larger layouts is the section width minus padding on both sides; with sectionWidth
    /// 640 and sidePadding 20 it is 600.
    /// </summary>
    public void GetTargetSize(string panel) {
		switch(panel) {
			case "ps":
				psGrid.targetSize2x = UIController.sectionWidth - (GameController.uiController.sidePadding * 2);
                RectTransform psGridRect = psGrid.GetComponent<RectTransform>();
                if(UIController.deviceStr == "Phone") {
                    // On phones the height covers two item rows plus the title, less the gap
                    // between the title and the static upper line.
                    psGrid.targetSize2y = (UIController.itemHeight * 2) + psTitleRect.sizeDelta.y - (psTitleRect.anchoredPosition.y - GameController.uiController.staticUpperline.anchoredPosition.y);
                    psGrid.targetY = Mathf.Abs(psGridRect.anchoredPosition.y) - ((psGrid.targetSize2y / 2) + Mathf.Abs(GameController.uiController.staticUpperline.anchoredPosition.y));
                } else {
                    psGrid.targetSize2y = (UIController.itemHeight * 2) + GameController.uiController.tmButton.sizeDelta.y;
                    // The target Y measures from the grid's centre to the top of the target area,
                    // found by adding half the target height and the distance below the section
                    // header plus padding.
                    psGrid.targetY = Mathf.Abs(psGridRect.anchoredPosition.y) - ((psGrid.targetSize2y / 2) + Mathf.Abs(-(UIController.sectionHeight + GameController.uiController.sidePadding)));
                }
                break;
			case "il":
                if(UIController.deviceStr == "Phone") {
                    // On phones the second grid covers twice the width of the thing-maker button
                    // at the button's height, with no vertical offset.
                    ilGrid.targetSize2x = (tmButton.rect.width * 2);
                    ilGrid.targetSize2y = tmButton.rect.height;
                    ilGrid.targetY = 0.0f;
                } else {
				    RectTransform ilGridRect = ilGrid.GetComponent<RectTransform>();
				    ilGrid.targetSize2x = UIController.sectionWidth - (GameController.uiController.sidePadding * 2);
				    ilGrid.targetSize2y = ilListRect.rect.height + GameController.uiController.ilButton.sizeDelta.y;
				    // The offset is taken as an absolute value, so its sign does not depend on the
				    // grid's anchored Y being negative.
				    ilGrid.targetY = Mathf.Abs((UIController.screenHeight - UIController.sectionHeight) - ilGridRect.anchoredPosition.y - (ilGrid.targetSize2y / 2) - GameController.uiController.sidePadding);
                }
                break;
		}
	}

    /// <summary>
    /// Called when a grid's squares are all placed; builds the next grid and advances currentPanel.
    /// loading skips the sound and white flash so replayed stages stay silent.
    /// </summary>
    public void GridComplete(string panel, bool loading) {
		switch(panel) {
			case "ps":
                if(!loading) {
                    GameController.soundController.PlaySfx(GameController.soundController.bootThingMaker);
                    whiteFlash.gameObject.SetActive(true);
                }
                if(UIController.deviceStr != "Phone") { 
                    // On larger layouts the flash covers the first section below the header, one
                    // section wide and the remaining screen height tall.
                    whiteFlash.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.sectionWidth, UIController.screenHeight - UIController.sectionHeight);
                    whiteFlash.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -UIController.sectionHeight);
                }

                GameObject newGrid = Instantiate(grid, psUI);
                RectTransform newGridRect = newGrid.GetComponent<RectTransform>();
                newGridRect.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                // The new grid is anchored to the bottom centre of its parent, so its Y is
                // measured up from the bottom.
                newGridRect.anchorMin = new Vector2(0.5f, 0.0f);
                newGridRect.anchorMax = new Vector2(0.5f, 0.0f);
                if(UIController.deviceStr == "Phone") {
				    newGridRect.anchoredPosition = new Vector2(0.0f, tmButton.anchoredPosition.y + (tmButton.rect.height / 2));
                } else {
				    // Worked example with screenWidth 1920, sectionWidth 640, screenHeight 1080,
				    // sectionHeight 180: x = 960 − 320 = 640 and y = (900 / 3) × 2 = 600.
				    newGridRect.anchoredPosition = new Vector2((UIController.screenWidth / 2) - (UIController.sectionWidth / 2), ((UIController.screenHeight - UIController.sectionHeight) / 3) * 2);
                }

                ilGrid = newGrid.GetComponent<BootUpGrid>();
                ilGrid.transitionType = "square";
                ilGrid.material = psMaskMat;
                ilGrid.bootUpControl = gameObject.GetComponent<BootUpControl>();
                ilGrid.panel = "il";
                ilGrid.gridSize = 5;
                ilGrid.CreateGrid();

                // From here taps go to the 5 × 5 idea-lister grid.
                currentPanel = "il";
			    break;
			case "il":
                if(!loading) {
                    GameController.soundController.PlaySfx(GameController.soundController.bootIdeaLister);
                    whiteFlash.gameObject.SetActive(true);
                }
                if(UIController.deviceStr != "Phone") {
                    // The flash keeps the size set for the first panel and only moves one
                    // section-width in from the right screen edge.
                    whiteFlash.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(UIController.screenWidth - UIController.sectionWidth, -UIController.sectionHeight);
                }

                RectTransform ivCanvasRect = ivCanvas.gameObject.GetComponent<RectTransform>();
                GameObject newGrid2 = Instantiate(grid, ivUI);
                RectTransform newGridRect2 = newGrid2.GetComponent<RectTransform>();
                newGridRect2.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                if(UIController.deviceStr == "Phone") {
                    newGridRect2.anchorMin = new Vector2(0.5f, 1.0f);
                    newGridRect2.anchorMax = new Vector2(0.5f, 1.0f);
                    newGridRect2.anchoredPosition = new Vector2(0.0f, -ivCanvasRect.rect.height / 2);
                } else {
                    // Same placement as LateIntro: full-screen panel with the grid centred on
                    // larger layouts, top-anchored on phones.
                    ivUI.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.screenWidth, UIController.screenHeight);
                    newGridRect2.anchorMin = new Vector2(0.5f, 0.5f);
                    newGridRect2.anchorMax = new Vector2(0.5f, 0.5f);
                    newGridRect2.anchoredPosition = new Vector2(0.0f, 0.0f);
                }

                ivGrid = newGrid2.GetComponent<BootUpGrid>();
                ivGrid.transitionType = "title";
                ivGrid.material = ivMaskMat;
                ivGrid.bootUpControl = gameObject.GetComponent<BootUpControl>();
                ivGrid.panel = "iv";
                ivGrid.gridSize = 7;
                ivGrid.CreateGrid();
            
                // The last grid takes the taps; the power-spender part of the boot ends here.
                currentPanel = "iv";
                psBootingUp = false;
                break;
		}
	}

    /// <summary>
    /// Runs after a panel's reveal finishes; in the normal flow it queues the next messages, and
    /// for the second panel it moves focus to the final view and restores the informer buttons on
    /// phones.
    /// </summary>
    public void TransitionComplete(string panel, bool loading) {
		switch(panel) {
			case "ps":
                perSecond.color = white;
                if(!loading) {
                    StartCoroutine(BootUpMessage(1, 1.0f));
                }
                break;
			case "il":
                // Focus "iv" keeps real taps moving the dynamic spread, as in KinetigenAction.
                panelFocus = "iv";
                if(!loading) {
                    StartCoroutine(BootUpMessage(2, 1.0f));
                }
                if(UIController.deviceStr == "Phone") {
                    GameController.tapController.CorrectPanels();
                    informerButtons.SetActive(true);
                    informerBootButtons.SetActive(false);
                    informerButtons.transform.Find("Left Center Button").gameObject.SetActive(true);
                    informerButtons.transform.Find("Left Button").gameObject.SetActive(false);
                    informerButtons.transform.Find("Right Button").gameObject.SetActive(false);
                    CanvasGroup anchorRightCanvasGroup = GameController.informerControl.anchorRight.gameObject.GetComponent<CanvasGroup>();
                    anchorRightCanvasGroup.alpha = 1.0f;
                    GameController.informerControl.textRightWo.gameObject.SetActive(true);
                    GameController.informerControl.textRightPs.gameObject.SetActive(false);
                    // The anchors swap places compared with SetupIntro: the right anchor takes the
                    // left static position and the left anchor moves to 1.5 times it.
                    GameController.informerControl.anchorRight.anchoredPosition = new Vector3(GameController.informerControl.anchorLeftStaticPosition, GameController.informerControl.anchorRight.anchoredPosition.y);
                    GameController.informerControl.anchorLeft.anchoredPosition = new Vector3(GameController.informerControl.anchorLeftStaticPosition + (GameController.informerControl.anchorLeftStaticPosition / 2), GameController.informerControl.anchorLeft.anchoredPosition.y);
                }
                break;
		}
	}

    /// <summary>
    /// Ends the grid stages and starts the zoom: the main view cameras come back at size 1000, the
    /// boot-up camera is switched off, and ZoomCameras eases them down to the stored size. Clearing
    /// panelFocus and currentPanel makes later taps add no squares and move nothing.
    /// </summary>
    public void ZoomCameraSetup() {
        // Must be read before the size is overwritten with 1000, or the zoom would have no target
        // to return to.
        camTargetSize = pvCam.orthographicSize;
        pvCam.orthographicSize = 1000.0f;
        pvShadCam.orthographicSize = 1000.0f;
        pvCam.enabled = true;
        pvShadCam.enabled = true;
        bootUpCam.enabled = false;
        // The coroutine is kept in a field so it can be referred to after it starts.
        cameraCoroutine = ZoomCameras();
        StartCoroutine(cameraCoroutine);
        Image titleLineImg = titleLine.GetComponent<Image>();
        titleLineImg.color = white;
        if(GameController.uiController.blurAllowed) {
            GameController.uiController.pvCamTrans.enabled = true;
            GameController.uiController.svCamTrans.enabled = false;
        }
        if(UIController.deviceStr == "Phone") {
            GameController.uiController.staticUnderlineIV.gameObject.SetActive(true);
            CanvasGroup anchorLeftCanvasGroup = GameController.informerControl.anchorLeft.gameObject.GetComponent<CanvasGroup>();
            CanvasGroup anchorRightCanvasGroup = GameController.informerControl.anchorRight.gameObject.GetComponent<CanvasGroup>();
            anchorLeftCanvasGroup.alpha = 1.0f;
            anchorRightCanvasGroup.alpha = 1.0f;
        }

        woTint.alpha = 1.0f;
        psTint.alpha = 1.0f;
        panelFocus = string.Empty;
        currentPanel = string.Empty;
        // The soundtrack starts 9 s after the zoom begins, and not at all for the late intro.
        StartCoroutine(PlayOst(9.0f));
    }

    /// <summary>
    /// Each frame it eases both main view cameras from size 1000 toward camTargetSize over
    /// cameraDuration seconds. When time runs out it snaps to the exact sizes and ends the boot-up
    /// in the same frame, after which the loop exits.
    /// </summary>
    private IEnumerator ZoomCameras() {
        while(cameraT < cameraDuration) {
            // Eases from a start of 1000 by a change of camTargetSize − 1000; with a target of 5
            // the change is −995, so the size shrinks.
            float newSize = MathFunctions.easeInOutExpo(cameraT, 1000.0f, camTargetSize - 1000.0f, cameraDuration);
            pvCam.orthographicSize = newSize;
            pvShadCam.orthographicSize = newSize;
            Vector3 verticalPos = Vector3.zero;
            if(UIController.deviceStr == "Phone") {
                // On phones the final view fades in linearly along with the zoom.
                ivCanvas.alpha = (cameraT/cameraDuration);
                // The screen point used is the vertical middle of the area above the kinetigen
                // bar; with screenHeight 2000 and kinetigenHeight 400 it is 800 + 400 = 1200
                // pixels from the bottom. The camera Y is then shifted by the world Y of that
                // point.
                verticalPos = pvCam.ScreenToWorldPoint(new Vector3(pvCam.pixelWidth, (UIController.screenHeight - GameController.uiController.kinetigenHeight) / 2 + GameController.uiController.kinetigenHeight, pvCam.nearClipPlane));
                pvCam.transform.localPosition = new Vector3(pvCam.transform.localPosition.x, pvCam.transform.position.y - verticalPos.y, pvCam.transform.localPosition.z);
                pvShadCam.transform.localPosition = new Vector3(pvShadCam.transform.localPosition.x, pvShadCam.transform.position.y - verticalPos.y, pvShadCam.transform.localPosition.z);
            }
            cameraT += Time.deltaTime;
            // The closing block is reached once, on the frame where cameraT first reaches the
            // duration.
            if(cameraT >= cameraDuration) {
                ivCanvas.alpha = 1.0f;
                // Snapping to the stored size corrects any overshoot from the last eased step.
                pvCam.orthographicSize = camTargetSize;
                pvShadCam.orthographicSize = camTargetSize;
                // The panel lock is released and bootingUp cleared only here, so the game stays in
                // boot mode throughout the zoom.
                TapController.lockPanel = false;
                bootingUp = false;
                GameController.shipStatus = 1;
                GameController.localise.UpdateShipStatus();
                lateBooting = false;
                StartCoroutine(BootUpMessage(3, 0.0f));
                if(GameController.uiController.blurAllowed) {
                    GameController.uiController.woBlurTrans.enabled = true;
                    GameController.uiController.psBlurTrans.enabled = true;
                }
                if(UIController.deviceStr == "Phone") {
                    // On a normal intro the phone power-spender view starts on the thing maker:
                    // its content is visible and takes input, while the idea lister is hidden and
                    // ignores taps.
                    if(!lateIntro) {
                        psToggle.textTm.color = psToggle.colorBg;
                        psToggle.textIl.color = psToggle.colorWhite;
                        psToggle.buttonTm.fillCenter = true;
                        psToggle.buttonIl.fillCenter = false;
                        GameController.thingMakerContent.GetComponent<CanvasGroup>().alpha = 1.0f;
                        GameController.thingMakerContent.GetComponent<CanvasGroup>().interactable = true;
                        GameController.thingMakerContent.GetComponent<CanvasGroup>().blocksRaycasts = true;
                        GameController.ideaListerContent.GetComponent<CanvasGroup>().alpha = 0.0f;
                        GameController.ideaListerContent.GetComponent<CanvasGroup>().interactable = false;
                        GameController.ideaListerContent.GetComponent<CanvasGroup>().blocksRaycasts = false;
                        TapController.psFocus = "thingmaker";
                    }
                    // The offset is recomputed at the final size, then copied to the second view's
                    // cameras so both views line up.
                    verticalPos = pvCam.ScreenToWorldPoint(new Vector3(pvCam.pixelWidth, (UIController.screenHeight - GameController.uiController.kinetigenHeight) / 2 + GameController.uiController.kinetigenHeight, pvCam.nearClipPlane));
                    pvCam.transform.localPosition = new Vector3(pvCam.transform.localPosition.x, pvCam.transform.position.y - verticalPos.y, pvCam.transform.localPosition.z);
                    pvShadCam.transform.localPosition = new Vector3(pvShadCam.transform.localPosition.x, pvShadCam.transform.position.y - verticalPos.y, pvShadCam.transform.localPosition.z);
                    svCam.transform.localPosition = pvCam.transform.localPosition;
                    svShadCam.transform.localPosition = pvShadCam.transform.localPosition;
                    GameController.uiController.staticUnderline.gameObject.SetActive(true);
                } else {
                    // Restores the sorting order lowered to −2 in SetupIntro.
                    GameController.uiController.altLayoutGaps2.GetComponent<Canvas>().sortingOrder = 0;
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Waits delayTime seconds before starting the soundtrack, so the music does not overlap the
    /// start of the zoom.
    /// </summary>
    private IEnumerator PlayOst(float delayTime) {
        yield return new WaitForSeconds(delayTime);
        if(!lateIntro) {
            GameController.soundController.PlayOst("lost");
        }
    }
}
