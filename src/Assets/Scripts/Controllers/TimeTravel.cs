/*
 * Runs a one-time timed cutscene. It clears the message log, grows the sun, hides the interface
 * piece by piece, and shows a year counter that races forward, runs backward and then counts up to
 * a final year while narrative lines appear. At the end it restores the UI and pulls the
 * planet-view camera back to its orthographic view. TravelSequence starts it, and each later stage
 * is a coroutine that, when its timer runs out, resets shared timing fields, stops itself through
 * currentCoroutine and starts the next. The stages run in a fixed order: GrowHole, GlitchOut,
 * GoForward, StopExpanding, GoBackwards, PreExpanding, BeginExpanding, ComeToStop, PresentDay,
 * Shrink, PullBack. The timers, the direction string, numberLength and the speed fields are shared
 * between the stages and veryBigNumber, which rebuilds the displayed counter on every call.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;
using System.Collections;
using System.Collections.Generic;

public class TimeTravel : MonoBehaviour
{
    /// <summary>
    /// Gate for TravelSequence: the body runs only while this is 0 and then increments it, so later
    /// calls do nothing.
    /// </summary>
    private int stage;
    /// <summary>
    /// The stage coroutine now running. Each stage stops it before starting the next, so only one
    /// stage drives the shared timers at a time.
    /// </summary>
    private IEnumerator currentCoroutine;
    private float growHoleT;
    public float growHoleDuration;
    private float growHoleStartSize;
    private float glitchOutT;
    public float glitchOutDuration;
    /// <summary>
    /// Timer shared by most stages and reset at each handoff. It is also compared against a fixed
    /// 8.5 in GoForward and counts frames rather than seconds in ComeToStop.
    /// </summary>
    private float timeT;
    public float timeDuration;
    /// <summary>
    /// Leading part of the displayed counter. veryBigNumber moves it by increaseSpeed each call and
    /// wraps it between 1 and 999, changing numberLength at each wrap.
    /// </summary>
    private float firstDigits = 2;
    private float increaseSpeed = 1f;
    /// <summary>
    /// Added to increaseSpeed on each veryBigNumber call. The stages that reverse direction reset
    /// it to 0.01, but increaseAccAgain, which grows it each call, is never reset.
    /// </summary>
    private float increaseAcc = 0.01f;
    private float increaseAccAgain = 0.01f;
    private float expansionT;
    public float expansionDuration;
    /// <summary>
    /// Number of three-digit groups after (forward) or before (backward) the leading digits.
    /// GoBackwards and BeginExpanding switch direction when it falls to 0, and GoBackwards ends
    /// early when it climbs back to 3.
    /// </summary>
    private int numberLength = 1;
    /// <summary>
    /// uiImages, uiTexts and uiGameObjects are hidden one index per frame in GlitchOut and all
    /// re-enabled at the end of PresentDay.
    /// </summary>
    public Image[] uiImages;
    public Text[] uiTexts;
    public GameObject[] uiGameObjects;
    public Transform uiTransform;
    public GameObject timeTravelPrefab;
    private GameObject timeTravelCanvas;
    private Text timeTravelYearSpan;
    private Text timeTravelNarrativeSpan;
    private GameObject timeTravelCanvasHold;
    private float timeTravelCanvasStartSize;
    public CanvasGroup powerSpenderCg;
    public CanvasGroup wordOutputterCg;
    public GameObject informerCanvas;
    public GameObject altLayoutGaps1;
    public GameObject altLayoutGaps2;
    /// <summary>
    /// Suffix after the counter. It stays null until GoBackwards assigns the tT_bc text; C#
    /// concatenation treats null as empty, so the first forward count shows no suffix.
    /// </summary>
    private string era;
    /// <summary>
    /// Narrative step counter, 0 through 10, shared across StopExpanding, GoBackwards, PreExpanding
    /// and PresentDay. Each text line is gated on one exact value and then increments it, so every
    /// line appears once and in order even though its time check stays true on later frames.
    /// </summary>
    private int wordInt;
    public PlanetLookerToggle planetLookerToggle;
    private Camera pvCamera;
    private Camera pvsCamera;
    public GameObject planetOneShaded;
    public Light directionalLight;
    /// <summary>
    /// Static flag that is true from the first TravelSequence call until PresentDay finishes. It is
    /// cleared just before SelectPl is called.
    /// </summary>
    public static bool timeTravelling;
    /// <summary>
    /// Camera height offset computed in PresentDay and used by PullBack as the end point of the
    /// vertical ease.
    /// </summary>
    private float removeY;
    public Transform crtCanvas;
    public Transform timeTravelHold;
    public GameObject timeTravelBreakdownPrefab;
    /// <summary>
    /// Index into the three UI arrays, advanced once per GlitchOut frame whether or not any array
    /// still has that index.
    /// </summary>
    private int glitchInt;
    /// <summary>
    /// Tracks which parts of the spawned breakdown object have been hidden: 0 means none, 1 means
    /// Canvas, 2 means Canvas and Sphere.
    /// </summary>
    private int glitchInt2;
    /// <summary>
    /// Direction read by veryBigNumber: "forward", "backward", or null before GlitchOut ends, in
    /// which case veryBigNumber returns an empty string.
    /// </summary>
    private string time;

    /// <summary>
    /// Entry point. It silences music, clears the message log, starts the first stage and can run
    /// only once.
    /// </summary>
    public void TravelSequence()
    {
        if (stage == 0)
        {
            // Locks the panel for the whole cutscene. Only the final frame of PullBack unlocks it.
            TapController.lockPanel = true;
            GameController.soundController.StartTtAmbience();
            GameController.soundController.CancelInvoke("PlayNextSong");
            GameController.soundController.ostSource[0].Stop();
            SoundController.noMusic = true;
            timeTravelling = true;
            // Replaces all six static message lists with new empty lists, so the log holds no
            // earlier messages when messages are queued again at the end of PullBack.
            WordOutputter.messageTextList = new List<string[]>();
            WordOutputter.messageTypeList = new List<string>();
            WordOutputter.messageSeenList = new List<bool>();
            WordOutputter.messageHeightList = new List<float>();
            WordOutputter.messageAddedList = new List<bool>();
            WordOutputter.messagePseudoList = new List<bool>();
            GameController.wordOutputter.woScroller.transform.GetChild(0).gameObject.GetComponent<Text>().text = string.Empty;
            // Read once before the loop, so the loop runs childCount - 1 passes while moving
            // children out of the same list.
            int childCount = GameController.wordOutputter.wordOutputterList.childCount;

            // Each pass moves one child to emptyMessages. When a child named Marker is at index 0
            // the pass moves index 1 instead, so the Marker is never moved. Example: [A, Marker,
            // B] loses A, then B, leaving [Marker]. With no children the loop does not run.
            for (int l = 0; l < childCount - 1; l++)
            {
                if (GameController.wordOutputter.wordOutputterList.GetChild(0).gameObject.name == "Marker")
                {
                    GameController.wordOutputter.wordOutputterList.GetChild(1).SetParent(GameController.wordOutputter.emptyMessages);
                }

                else
                {
                    GameController.wordOutputter.wordOutputterList.GetChild(0).SetParent(GameController.wordOutputter.emptyMessages);
                }
            }

            RectOffset rectPadOft;

            // Only the bottom padding differs by device: 2 mm on phones, 6 mm on tablets and 14 mm
            // otherwise. Both values are converted with UIController.MmToPx and rounded to whole
            // pixels.
            if (UIController.deviceStr == "Phone")
            {
                rectPadOft = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(2)));
            }

            else if (UIController.deviceStr == "Tablet")
            {
                rectPadOft = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(6)));
            }

            else
            {
                rectPadOft = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(14)));
            }

            GameController.wordOutputter.listBuffer.padding = rectPadOft;
            // With the messages gone, the list height is set to just its top plus bottom padding.
            float listHeight = GameController.wordOutputter.listBuffer.padding.top + GameController.wordOutputter.listBuffer.padding.bottom;
            GameController.wordOutputter.wordOutputterList.sizeDelta = new Vector2(GameController.wordOutputter.wordOutputterList.sizeDelta.x, listHeight);
            // Stored so GrowHole eases from the sun's current uniform scale rather than from a
            // fixed value.
            growHoleStartSize = PhysicsController.sol.transform.localScale.x;
            currentCoroutine = GrowHole();
            StartCoroutine(currentCoroutine);
            stage++;
        }
    }

    /// <summary>
    /// Eases the sun's uniform scale from its recorded start up to 300 over growHoleDuration
    /// seconds, then starts GlitchOut.
    /// </summary>
    private IEnumerator GrowHole()
    {
        while (growHoleT < growHoleDuration)
        {
            // Called with a change of 300 minus the start scale, so the ease ends at a scale of
            // 300 whatever the start was.
            float newSize = MathFunctions.EaseOutExpo(growHoleT, growHoleStartSize, 300 - growHoleStartSize, growHoleDuration);
            PhysicsController.sol.transform.localScale = new Vector3(newSize, newSize, newSize);
            growHoleT += Time.deltaTime;

            if (growHoleT >= growHoleDuration)
            {
                GameController.soundController.PlaySfx(GameController.soundController.sfxTimeTravelDecay);
                StopCoroutine(currentCoroutine);
                currentCoroutine = GlitchOut();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Each frame it hides the next index of uiTexts, uiImages and uiGameObjects. Once all three
    /// are exhausted it spawns the breakdown object, then hides that object's Canvas and Sphere at
    /// 75% and 90% of glitchOutDuration. At the end it opens the year-counter canvas and starts
    /// GoForward.
    /// </summary>
    private IEnumerator GlitchOut()
    {
        while (glitchOutT < glitchOutDuration)
        {
            // Stays true only if glitchInt is already past the end of all three arrays. Example:
            // with lengths 3, 5 and 2, the first frame where this stays true is when glitchInt is
            // 5.
            bool breakDone = true;

            if (glitchInt < uiTexts.Length)
            {
                uiTexts[glitchInt].enabled = false;
                breakDone = false;
            }

            if (glitchInt < uiImages.Length)
            {
                uiImages[glitchInt].enabled = false;
                breakDone = false;
            }

            if (glitchInt < uiGameObjects.Length)
            {
                uiGameObjects[glitchInt].SetActive(false);
                breakDone = false;
            }

            glitchInt++;

            // The childCount check makes the breakdown prefab spawn only once, even though
            // breakDone stays true on every later frame.
            if (breakDone && timeTravelHold.childCount == 0)
            {
                Instantiate(timeTravelBreakdownPrefab, timeTravelHold);

                // On non-phone layouts the side gaps are hidden and the two panels faded out. On
                // phones the informer canvas is hidden instead. PresentDay reverses exactly these
                // changes per device.
                if (UIController.deviceStr != "Phone")
                {
                    altLayoutGaps1.SetActive(false);
                    altLayoutGaps2.SetActive(false);
                    powerSpenderCg.alpha = 0;
                    wordOutputterCg.alpha = 0;
                }

                else
                {
                    informerCanvas.SetActive(false);
                }
            }

            if (timeTravelHold.childCount > 0)
            {
                // glitchInt2 makes these two steps happen in order and only once each, on the
                // first frame past each fraction of the duration.
                if (glitchInt2 == 0 && glitchOutT > (glitchOutDuration * 0.75f))
                {
                    timeTravelHold.GetChild(0).Find("Canvas").gameObject.SetActive(false);
                    glitchInt2 += 1;
                }

                if (glitchInt2 == 1 && glitchOutT > (glitchOutDuration * 0.9f))
                {
                    timeTravelHold.GetChild(0).Find("Sphere").gameObject.SetActive(false);
                    glitchInt2 += 1;
                }
            }

            glitchOutT += Time.deltaTime;

            if (glitchOutT >= glitchOutDuration)
            {
                // Reaches the camera through fixed child indices inside the breakdown object, so
                // changing that prefab's hierarchy order would break this lookup.
                timeTravelHold.GetChild(0).GetChild(4).GetChild(0).GetChild(0).gameObject.GetComponent<Camera>().backgroundColor = Color.white;
                timeTravelCanvas = Instantiate(timeTravelPrefab, uiTransform);
                RectTransform rT1 = timeTravelCanvas.transform.GetChild(0).GetChild(1).gameObject.GetComponent<RectTransform>();
                RectTransform rT2 = timeTravelCanvas.transform.GetChild(0).GetChild(2).gameObject.GetComponent<RectTransform>();

                // On phones both text panels span the screen width minus both side paddings. On
                // other devices they span the width minus sectionWidth. Both are half the screen
                // tall.
                if (UIController.deviceStr == "Phone")
                {
                    rT1.sizeDelta = new Vector2(UIController.screenWidth - (GameController.uiController.sidePadding * 2), UIController.screenHeight / 2);
                    rT2.sizeDelta = new Vector2(UIController.screenWidth - (GameController.uiController.sidePadding * 2), UIController.screenHeight / 2);
                }

                else
                {
                    Debug.Log(rT1.sizeDelta);
                    rT1.sizeDelta = new Vector2(UIController.screenWidth - UIController.sectionWidth, UIController.screenHeight / 2);
                    Debug.Log(rT1.sizeDelta);
                    rT2.sizeDelta = new Vector2(UIController.screenWidth - UIController.sectionWidth, UIController.screenHeight / 2);
                }

                timeTravelYearSpan = timeTravelCanvas.transform.GetChild(0).Find("Year Text").gameObject.GetComponent<Text>();
                timeTravelYearSpan.fontSize = GameController.uiController.typeTitle;

                // Sets the direction before GoForward calls veryBigNumber on its first frame.
                time = "forward";
                GameController.soundController.PlaySfx(GameController.soundController.sfxTimeTravelForward);
                currentCoroutine = GoForward();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// For 8.5 seconds (a fixed limit, not timeDuration) it rewrites the year text every frame with
    /// a new counter string. It then shows the image and narrative text, destroys the breakdown
    /// holder and starts StopExpanding.
    /// </summary>
    private IEnumerator GoForward()
    {
        while (timeT < 8.5f)
        {
            // The year line has three layouts. Japanese and Korean put era, number and then the
            // year label. Other languages put the label, a colon and a line break before the
            // number and era. Arabic uses the second layout passed through ArabicFixer.Fix.
            if (Localise.language != "AR")
            {
                if (Localise.language == "JP" || Localise.language == "KO")
                {
                    timeTravelYearSpan.text = era + " " + veryBigNumber() + " " + GameController.woScript.tT_year[Localise.languageInt];
                }

                else
                {
                    timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era;
                }
            }

            else 
            {
                timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era);
            }
            
            timeT += Time.deltaTime;

            if (timeT >= 8.5f)
            {
                Image img = timeTravelCanvas.transform.GetChild(0).Find("Image").GetComponent<Image>();
                img.enabled = true;
                // Destroys the whole holder object, which also removes the breakdown object
                // spawned under it in GlitchOut.
                Destroy(timeTravelHold.gameObject);
                timeTravelNarrativeSpan = timeTravelCanvas.transform.GetChild(0).Find("Narrative Text").gameObject.GetComponent<Text>();
                timeTravelNarrativeSpan.enabled = true;
                timeTravelNarrativeSpan.fontSize = GameController.uiController.typeTitle;
                StopCoroutine(currentCoroutine);
                currentCoroutine = StopExpanding();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Waits out expansionDuration while showing the first narrative line at 2 seconds and
    /// appending the second at 5. It then sets up the backward count and starts GoBackwards.
    /// </summary>
    private IEnumerator StopExpanding()
    {
        while (expansionT < expansionDuration)
        {
            expansionT += Time.deltaTime;

            if (expansionT > 2 && wordInt == 0)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text = GameController.woScript.tT_01[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text = ArabicFixer.Fix(GameController.woScript.tT_01[Localise.languageInt]);
                }
                
                wordInt++;
            }

            if (expansionT > 5 && wordInt == 1)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_02[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_02[Localise.languageInt]);
                }
                
                wordInt++;
            }
                    
            if (expansionT >= expansionDuration)
            {
                time = "backward";
                // Reversal setup. With increaseSpeed at -1, veryBigNumber's backward branch
                // subtracts a negative speed, so the counter first rises and then falls. Trace:
                // firstDigits +1 (speed -0.99), then +0.99 (speed -0.97), then +0.96. The speed
                // crosses zero after about fourteen calls because the acceleration itself keeps
                // growing.
                timeT = 0;
                timeDuration = 14.5f;
                increaseSpeed = -1f;
                increaseAcc = 0.01f;
                GameController.soundController.PlaySfx(GameController.soundController.sfxTimeTravelReverse1);
                StopCoroutine(currentCoroutine);
                currentCoroutine = GoBackwards();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Runs the counter backward for up to 14.5 seconds and appends the third narrative line at 4
    /// seconds. When the group count reaches 0 it flips to forward with the tT_bc era. Once the
    /// count climbs back to 3 groups it pins the year to a fixed value and ends early, then starts
    /// PreExpanding.
    /// </summary>
    private IEnumerator GoBackwards()
    {
        while (timeT < timeDuration)
        {
            if (Localise.language != "AR")
            {
                if (Localise.language == "JP" || Localise.language == "KO")
                {
                    timeTravelYearSpan.text = era + " " + veryBigNumber() + " " + GameController.woScript.tT_year[Localise.languageInt];
                }

                else
                {
                    timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era;
                }
            }

            else 
            {
                timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era);
            }
            
            timeT += Time.deltaTime;

            if (timeT > 4 && wordInt == 2)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_03[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_03[Localise.languageInt]);
                }                
                
                wordInt++;
            }

            // Once numberLength reaches 0 the direction flips to forward. increaseSpeed is not
            // reset here, so the forward count continues at the speed it already had.
            if (numberLength <= 0 && time == "backward")
            {
                time = "forward";
                era = GameController.woScript.tT_bc[Localise.languageInt];
            }

            // Applies only after the flip back to forward. It also ends the stage by forcing timeT
            // to the duration, so the check below fires on this same frame.
            if (numberLength >= 3 && time == "forward")
            {
                timeT = timeDuration;

                if (Localise.language != "AR")
                {
                    // Written after the veryBigNumber text on this frame, so the fixed year
                    // replaces the random one.
                    timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n13,712,747,368" + era;
                }

                else 
                {
                    timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n13,712,747,368" + era);
                }   
            }

            if (timeT >= timeDuration)
            {
                // expansionDuration is set to 10, but PreExpanding loops against a fixed 6
                // seconds.
                expansionT = 0;
                expansionDuration = 10f;
                StopCoroutine(currentCoroutine);
                currentCoroutine = PreExpanding();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Over 6 seconds it shows the fourth narrative line immediately, replaces it with the fifth at
    /// 3 seconds and appends the sixth at 5.5. It then resets the counter to run backward for
    /// BeginExpanding.
    /// </summary>
    private IEnumerator PreExpanding()
    {
        while (expansionT < 6)
        {
            expansionT += Time.deltaTime;

            if (expansionT > 0 && wordInt == 3)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text = GameController.woScript.tT_04[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text = ArabicFixer.Fix(GameController.woScript.tT_04[Localise.languageInt]);
                }                    
                
                wordInt++;
            }

            if (expansionT > 3 && wordInt == 4)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text = GameController.woScript.tT_05[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text = ArabicFixer.Fix(GameController.woScript.tT_05[Localise.languageInt]);
                }                 
                
                wordInt++;
            }

            if (expansionT > 5.5f && wordInt == 5)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_06[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_06[Localise.languageInt]);
                }                
                
                wordInt++;
            }
                    
            // timeT is set back to 0 here, but this loop runs on expansionT, which is already at
            // least 6, so the loop ends whether or not it is stopped.
            if (expansionT >= 6)
            {
                timeT = 0;
                timeDuration = 4f;
                time = "backward";
                increaseSpeed = -1f;
                increaseAcc = 0.01f;
                GameController.soundController.PlaySfx(GameController.soundController.sfxTimeTravelReverse2);
                StopCoroutine(currentCoroutine);
                currentCoroutine = BeginExpanding();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Counts backward until numberLength reaches 0, then switches the era to tT_ad and hands over
    /// to ComeToStop. The handoff depends only on the group count; the 4-second timeDuration does
    /// not end this stage by itself.
    /// </summary>
    private IEnumerator BeginExpanding()
    {
        while (timeT <= timeDuration || numberLength >= 0)
        {
            if (Localise.language != "AR")
            {
                if (Localise.language == "JP" || Localise.language == "KO")
                {
                    timeTravelYearSpan.text = era + " " + veryBigNumber() + " " + GameController.woScript.tT_year[Localise.languageInt];
                }

                else
                {
                    timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era;
                }
            }

            else 
            {
                timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n" + veryBigNumber() + era);
            }
            
            timeT += Time.deltaTime;

            if (numberLength <= 0 && time == "backward")
            {
                time = "forward";
                era = GameController.woScript.tT_ad[Localise.languageInt];
                // timeT is reset to 0 and timeDuration raised to 200, which would make this loop's
                // condition true again. The StopCoroutine call that follows is what keeps this
                // stage from running on.
                timeT = 0;
                timeDuration = 200;
                StopCoroutine(currentCoroutine);
                currentCoroutine = ComeToStop();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Counts the displayed year up to 2072 over 200 frames. timeT advances by 1 per frame, not by
    /// deltaTime, so the length depends on frame rate.
    /// </summary>
    private IEnumerator ComeToStop()
    {
        while (timeT < timeDuration)
        {
            timeT += 1;
            // An eased fraction with start 0 and change 1 over timeDuration, multiplied by 2072
            // and rounded for the displayed year.
            float div = MathFunctions.EaseOutCubic(timeT, 0.0f, 1.0f, timeDuration);

            if (Localise.language != "AR")
            {
                if (Localise.language == "JP" || Localise.language == "KO")
                {
                    timeTravelYearSpan.text = era + " " + Mathf.Round(2072 * div) + " " + GameController.woScript.tT_year[Localise.languageInt];
                }

                else
                {
                    timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n" + Mathf.Round(2072 * div) + era;
                }
            }

            else 
            {
                timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n" + Mathf.Round(2072 * div) + era);
            }
            
            // On the last frame the year is written as exactly 2072, so the final text does not
            // depend on the eased value or rounding.
            if (timeT >= timeDuration)
            {
                if (Localise.language != "AR")
                {
                    if (Localise.language == "JP" || Localise.language == "KO")
                    {
                        timeTravelYearSpan.text = era + " " + 2072 + " " + GameController.woScript.tT_year[Localise.languageInt];
                    }

                    else
                    {
                        timeTravelYearSpan.text = GameController.woScript.tT_year[Localise.languageInt] + ": \n" + 2072 + era;
                    }
                }

                else 
                {
                    timeTravelYearSpan.text = ArabicFixer.Fix(GameController.woScript.tT_year[Localise.languageInt] + ": \n" + 2072 + era);
                }
                
                timeT = 0;
                timeDuration = 12;
                StopCoroutine(currentCoroutine);
                currentCoroutine = PresentDay();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Over 12 seconds it shows the seventh narrative line, then appends the eighth, ninth and
    /// tenth at 3-second intervals. It then restores the interface and scene, switches both
    /// planet-view cameras to perspective and starts Shrink.
    /// </summary>
    private IEnumerator PresentDay()
    {
        while (timeT < timeDuration)
        {
            timeT += Time.deltaTime;

            if (timeT > 0 && wordInt == 6)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text = GameController.woScript.tT_07[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text = ArabicFixer.Fix(GameController.woScript.tT_07[Localise.languageInt]);
                }
                
                wordInt++;
            }

            if (timeT > 3 && wordInt == 7)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_08[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_08[Localise.languageInt]);
                }
                
                wordInt++;
            }

            if (timeT > 6 && wordInt == 8)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_09[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_09[Localise.languageInt]);
                }
                
                wordInt++;
            }

            if (timeT > 9 && wordInt == 9)
            {
                GameController.soundController.PlayWordOutputter();

                if (Localise.language != "AR")
                {
                    timeTravelNarrativeSpan.text += "\n\n" + GameController.woScript.tT_10[Localise.languageInt];
                }

                else
                {
                    timeTravelNarrativeSpan.text += "\n\n" + ArabicFixer.Fix(GameController.woScript.tT_10[Localise.languageInt]);
                }
                
                wordInt++;
            }

            if (timeT >= timeDuration)
            {
                // Reverses the per-device hiding done when the breakdown object was spawned in
                // GlitchOut.
                if (UIController.deviceStr != "Phone")
                {
                    altLayoutGaps1.SetActive(true);
                    altLayoutGaps2.SetActive(true);
                    powerSpenderCg.alpha = 1;
                    wordOutputterCg.alpha = 1;
                }

                else
                {
                    informerCanvas.SetActive(true);
                }

                Planet planetOneScript = PhysicsController.planetOnePv.gameObject.GetComponent<Planet>();
                // Makes the planet billboard fully transparent. PullBack fades it back to opaque.
                Color col = planetOneScript.planetOneBillboard.color;
                col.a = 0f;
                planetOneScript.planetOneBillboard.color = col;
                pvCamera = GameController.pvCameraAnchor.transform.Find("Main Camera").gameObject.GetComponent<Camera>();
                pvsCamera = GameController.pvCameraAnchor.transform.Find("Shadow Camera").gameObject.GetComponent<Camera>();
                // Both cameras start at height 7 and depth 0. PullBack eases them from these
                // values.
                pvCamera.transform.localPosition = new Vector3(pvCamera.transform.localPosition.x, 7, 0);
                pvsCamera.transform.localPosition = new Vector3(pvsCamera.transform.localPosition.x, 7, 0);
                Vector3 verticalPos = Vector3.zero;

                // removeY is the gap between height 7 and the world height of a screen point at
                // the right edge. On phones that point is the middle of the area above the
                // kinetigen panel; on other devices it is the middle of the screen. PullBack eases
                // the camera down by this amount.
                if (UIController.deviceStr == "Phone")
                {
                    verticalPos = pvCamera.ScreenToWorldPoint(new Vector3(pvCamera.pixelWidth, ((UIController.screenHeight - GameController.uiController.kinetigenHeight) / 2) + GameController.uiController.kinetigenHeight, pvCamera.nearClipPlane));
                    removeY = 7 - verticalPos.y;
                }

                else
                {
                    verticalPos = pvCamera.ScreenToWorldPoint(new Vector3(pvCamera.pixelWidth, UIController.screenHeight / 2, pvCamera.nearClipPlane));
                    removeY = 7 - verticalPos.y;
                }
                
                pvCamera.orthographic = false;
                pvsCamera.orthographic = false;
                pvCamera.fieldOfView = 46f;
                pvsCamera.fieldOfView = 46f;
                pvCamera.farClipPlane = 2000f;
                pvsCamera.farClipPlane = 2000f;
                GameController.physicsController.ResetSolarSystem();
                planetOneShaded.SetActive(true);
                directionalLight.gameObject.SetActive(true);

                timeTravelling = false;
                planetLookerToggle.SelectPl();

                // timeT restarts at 0 with a 5-second duration, which would make this loop's
                // condition true again. The StopCoroutine below is what ends this stage.
                timeT = 0;
                timeDuration = 5f;
                // The canvas's first child and its current x scale are stored so Shrink can ease
                // that scale down to zero.
                timeTravelCanvasHold = timeTravelCanvas.transform.GetChild(0).gameObject;
                timeTravelCanvasStartSize = timeTravelCanvasHold.transform.localScale.x;
                StopCoroutine(currentCoroutine);
                currentCoroutine = Shrink();
                StartCoroutine(currentCoroutine);
                GameController.soundController.PlaySfx(GameController.soundController.sfxTimeTravelZoom);
                GameController.soundController.loopSource.Stop();
                GameController.holdResources.UpdatePowerGain();
                GameController.kinetigen.textHighlight.alpha = 0;
                PhysicsController.planetOnePv.transform.GetChild(1).gameObject.SetActive(false);

                // Re-enables everything GlitchOut disabled, including any index it did not reach
                // before its timer ran out.
                foreach (Text txt in uiTexts)
                {
                    txt.enabled = true;
                }

                foreach (Image img in uiImages)
                {
                    img.enabled = true;
                }

                foreach (GameObject obj in uiGameObjects)
                {
                    obj.SetActive(true);
                }
            }

            yield return null;
        }
    }

    /// <summary>
    /// Eases the canvas child's x and y scale from its start value to 0 over 5 seconds, keeping z
    /// at 1. It then destroys the time-travel canvas and starts PullBack.
    /// </summary>
    private IEnumerator Shrink()
    {
        while (timeT < timeDuration)
        {
            float newSize = MathFunctions.easeInOutExpo(timeT, timeTravelCanvasStartSize, -timeTravelCanvasStartSize, timeDuration);
            timeTravelCanvasHold.transform.localScale = new Vector3(newSize, newSize, 1);
            timeT += Time.deltaTime;

            if (timeT >= timeDuration)
            {
                timeT = 0;
                timeDuration = 6f;
                Destroy(timeTravelCanvas);
                StopCoroutine(currentCoroutine);
                currentCoroutine = PullBack();
                StartCoroutine(currentCoroutine);
            }

            yield return null;
        }
    }

    /// <summary>
    /// Over 6 seconds it fades the planet billboard in, moves the camera back and down, narrows the
    /// field of view from 46 to 5.5 and swings the light's x rotation from 125 to 35. On the final
    /// frame it switches back to orthographic and resumes normal play.
    /// </summary>
    private IEnumerator PullBack()
    {
        while (timeT < timeDuration)
        {
            Planet planetOneScript = PhysicsController.planetOnePv.gameObject.GetComponent<Planet>();
            Color col = planetOneScript.planetOneBillboard.color;
            float newAlpha = MathFunctions.easeInOutExpo(timeT, 0.0f, 1.0f, timeDuration);
            col.a = newAlpha;
            planetOneScript.planetOneBillboard.color = col;
            // The change works out to 0 - (-150 + 1105) = -955, so depth eases from 0 toward -955.
            // The final frame then sets depth to -150 once the camera is orthographic again.
            float newDist = MathFunctions.easeInOutExpo(timeT, 0.0f, 0-(-150-(-1105)), timeDuration);
            float newVert = MathFunctions.easeInOutExpo(timeT, 7f, removeY - 7f, timeDuration);
            float newPersp = MathFunctions.EaseOutExpo(timeT, 46f, 5.5f - 46f, timeDuration);
            
            float newRot = MathFunctions.easeInOutExpo(timeT, 125f, 35f - 125f, timeDuration);
            pvCamera.fieldOfView = newPersp;
            pvsCamera.fieldOfView = newPersp;
            pvCamera.transform.localPosition = new Vector3(pvCamera.transform.localPosition.x, newVert, newDist);
            // The shadow camera copies the main camera's local position each frame so the two stay
            // aligned.
            pvsCamera.transform.localPosition = pvCamera.transform.localPosition;
            directionalLight.transform.eulerAngles = new Vector3(newRot, 0f, 0f);
            timeT += Time.deltaTime;

            if (timeT >= timeDuration)
            {
                TapController.lockPanel = false;
                // timeT is clamped to the duration so the vertical ease is taken at its end point,
                // giving the exact resting height.
                timeT = timeDuration;
                newVert = MathFunctions.easeInOutExpo(timeT, 7f, removeY - 7f, timeDuration);
                pvCamera.transform.localPosition = new Vector3(pvCamera.transform.localPosition.x, newVert, -150f);
                pvsCamera.transform.localPosition = pvCamera.transform.localPosition;
                
                pvCamera.orthographic = true;
                pvsCamera.orthographic = true;
                pvCamera.farClipPlane = 1000f;
                pvsCamera.farClipPlane = 1000f;
                planetOneShaded.SetActive(false);
                directionalLight.gameObject.SetActive(false);
                
                // Stops this stage without starting another, which ends the chain. Saving is
                // re-enabled only after the opening messages are queued.
                StopCoroutine(currentCoroutine);
                GameController.tapController.MoveDynamicSpreadTo(2);
                WordOutputter.QueueMessage(GameController.woScript.m1, "text", 1.5f);
                WordOutputter.QueueMessage(GameController.woScript.m2, "text", 1.5f);
                WordOutputter.QueueMessage(GameController.woScript.m3, "text", 1.5f);
                WordOutputter.QueueMessage(GameController.woScript.m4, "text", 1.5f);
                WordOutputter.QueueMessage(GameController.woScript.m65, "text", 1.5f);
                GameController.saveEnabled = true;
            }

            yield return null;
        }
    }

    /// <summary>
    /// Builds the counter text and advances its state on each call. Speed is added to the leading
    /// number, acceleration to speed, and a fixed increment to acceleration. The lower groups are
    /// new random digits every call, so the number flickers.
    /// </summary>
    private string veryBigNumber()
    {
        if (time == "forward")
        {
            // Forward trace from the starting values: firstDigits 2 to 3 (speed 1.01, acc 0.02),
            // then to 4.01 (speed 1.03, acc 0.03), then to 5.04.
            firstDigits += increaseSpeed;
            increaseSpeed += increaseAcc;
            increaseAcc += increaseAccAgain;

            // Reaching 999 wraps the lead back to 1 and adds a group, so the number gains three
            // digits.
            if (firstDigits >= 999)
            {
                firstDigits = 1;
                numberLength++;
            }

            string newString = string.Empty;

            // Each group is a comma then three random digits. A line break follows the comma for
            // group indices 4, 9, 14, 19, 24 and 29, which puts the break before the digits of
            // every fifth group up to the thirtieth. Example with numberLength 2 and firstDigits
            // 12.4: "12,ddd,ddd".
            for (int i = 0; i < numberLength; i++)
            {
                newString += ",";

                if (i == 4)
                {
                    newString += "\n";
                }

                if (i == 9)
                {
                    newString += "\n";
                }

                if (i == 14)
                {
                    newString += "\n";
                }

                if (i == 19)
                {
                    newString += "\n";
                }

                if (i == 24)
                {
                    newString += "\n";
                }

                if (i == 29)
                {
                    newString += "\n";
                }

                for (int j = 0; j < 3; j++)
                {
                    int randomInt = UnityEngine.Random.Range(0, 10);
                    newString += randomInt.ToString();
                }
            }

            return Mathf.Round(firstDigits).ToString() + newString;
        }

        else if (time == "backward")
        {
            // Subtracts speed, so a negative speed (as set when the direction reverses) makes the
            // lead rise until the speed turns positive.
            firstDigits -= increaseSpeed;
            increaseSpeed += increaseAcc;
            increaseAcc += increaseAccAgain;

            // Dropping to 0 or below wraps the lead to 999 and removes a group. Once numberLength
            // is 0 or less, no groups are built and only the lead digits are returned.
            if (firstDigits <= 0)
            {
                firstDigits = 999;
                numberLength--;
            }

            string newString = string.Empty;

            // In this direction each group is three random digits then a comma, with the same
            // line-break indices, and the lead digits go at the end. Example with numberLength 2
            // and firstDigits 12.4: "ddd,ddd,12".
            for (int i = 0; i < numberLength; i++)
            {

                for (int j = 0; j < 3; j++)
                {
                    int randomInt = UnityEngine.Random.Range(0, 10);
                    newString += randomInt.ToString();
                }

                newString += ",";

                if (i == 4)
                {
                    newString += "\n";
                }

                if (i == 9)
                {
                    newString += "\n";
                }

                if (i == 14)
                {
                    newString += "\n";
                }

                if (i == 19)
                {
                    newString += "\n";
                }

                if (i == 24)
                {
                    newString += "\n";
                }

                if (i == 29)
                {
                    newString += "\n";
                }


            }

            return newString + Mathf.Round(firstDigits).ToString();
        }

        return string.Empty;
    }
}
