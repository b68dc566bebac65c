/*
 * Runs a scripted late-game sequence. It starts with a pulsing jump control: each time the control
 * is triggered, the next child of realities is shown and its messages are queued. After the last
 * jump comes an ending timed to a soundtrack, in which BPM, invoked every 5.583 seconds, swaps the
 * visible bar object under musicalRealities1 and starts that bar's animation. JumpTo checks
 * activating and pulseRealityJumper and schedules JumpToActivate 2.9 seconds later, which advances
 * nextReality; the last takeover schedules BeginEnding. Most animations are coroutines started by
 * name that step elapsed-time fields kept on this object, so each plays once unless those fields
 * are reset. Bar 60 stops BPM and brings in credits that fade in line by line and then scroll.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class JumpToReality : MonoBehaviour
{
    /// <summary>
    /// Selects the branch JumpToActivate runs. It starts at 0 and is incremented after every
    /// activation; values 0 to 5 have a case, and any later value runs only the flash and
    /// increment.
    /// </summary>
    int nextReality;
    /// <summary>
    /// Parent whose children 0 to 5 are shown one at a time by the jump methods; each method hides
    /// the previous child, so they must run in order. Its PhysicsObject also becomes the hopper's
    /// gravity source on the first jump.
    /// </summary>
    public GameObject realities;
    public GameObject realitiesPrefab;
    /// <summary>
    /// True while a jump is pending between JumpTo and JumpToActivate, so taps during the 2.9
    /// second wait are ignored.
    /// </summary>
    bool activating;
   
    /// <summary>
    /// Glare object shown at bar 0, with its first child sized from the screen height.
    /// </summary>
    public GameObject backupGlare;
    /// <summary>
    /// Credits canvas. The code walks fixed child paths into it: child 0/0/0 is the credit list,
    /// child 0/1 and 0/2 fade in as a pair, and the list's grandparent holds the ScrollRect.
    /// </summary>
    public GameObject creditsCanvas;

    /// <summary>
    /// Set and cleared by BPM at particular bars. DisableCompParrallax sets it only for the two
    /// computer platform strings.
    /// </summary>
    public bool parrallaxDisabled;

    /// <summary>
    /// Alpha of this group is pulsed between 0.3 and 1 while the jump control is waiting for a tap.
    /// </summary>
    public CanvasGroup realityJumpPulser;
    public bool realityJumping;
    /// <summary>
    /// Direction of the pulse: true while fading down toward 0.3, false while rising toward 1.
    /// </summary>
    bool pulseOut;
    /// <summary>
    /// Loop condition for RealityJumperPulse and the second guard in JumpTo. It is true only while
    /// the pulse is running.
    /// </summary>
    bool pulseRealityJumper;

    /// <summary>
    /// Elapsed time in the current mouth stage of PotatoTalk. It is reset to 0 at each stage change
    /// and at the end of a cycle.
    /// </summary>
    float taterTalkT;
    /// <summary>
    /// Duration of the current mouth stage. Each stage sets the next stage's value; the last stage
    /// sets it back to 0.2 for stage 0.
    /// </summary>
    float taterTalkD = 0.2f;
    /// <summary>
    /// Current mouth stage, 0 to 5, wrapped back to 0 after stage 5.
    /// </summary>
    int taterTalkStage;
    /// <summary>
    /// Set when stage 5 finishes so the PotatoTalk loop ends. PotatoTalkStart clears it to start
    /// the next cycle.
    /// </summary>
    bool talkDone;
    public GameObject mainUi;
    /// <summary>
    /// Bar counter for the ending. BPM reads it and then increments it as its last step, so the
    /// first call handles bar 0.
    /// </summary>
    int bpmInt;
    int bpmOffset;
    /// <summary>
    /// Parent of the per-bar objects. BPM and several bar methods find its children by names such
    /// as "Bar 14" or "Bar 15 - 22"; the noise methods and later bars use fixed child indices.
    /// </summary>
    public Transform musicalRealities1;
    /// <summary>
    /// One timer per active child in Noise1Cor. It has three slots because the coroutine activates
    /// three children.
    /// </summary>
    float[] meteorT = new float[3];
    float timer1;
    int noise1Step;
    float noise3T;
    float noise3Int;
    float timer4;
    int noise4Step;
    /// <summary>
    /// Filled by Noise4 with five flares, in the order Noise4Cor indexes them (0 to 4).
    /// </summary>
    LensFlare[] ufoFlares;
    float timer5;
    bool noise5Done;
    int noise5Step;
    float timer8;
    bool noise8Done;
    int noise8Step;
    /// <summary>
    /// Loop condition for TrumpetSequence. TrumpetVolley clears it when the ninth volley (step 8)
    /// completes.
    /// </summary>
    bool trumpetPlaying = true;
    float trumpetT;
    /// <summary>
    /// Same value as the BPM repeat interval, so multiples of it land on bar boundaries. For
    /// example, step 4 fires at 3.5 × 5.583 = 19.54 seconds, halfway through the fourth bar after
    /// bar 15.
    /// </summary>
    float trumpetBpm = 5.583f;
    /// <summary>
    /// Index of the current volley (0 to 8). It advances only when TrumpetVolley reaches note 12.
    /// </summary>
    int trumpetStep;
    /// <summary>
    /// Sub-step within a volley (0 to 12). Launches happen on 0, 3, 6, 9 and 12; the other values
    /// only count frames.
    /// </summary>
    int trumpetNoteInt;
    /// <summary>
    /// Multiplier applied to a trumpet object's world position to get its launch force.
    /// </summary>
    float trumpetVelocity = 20;
    /// <summary>
    /// Elapsed time of the current EyeOpen run. BPM sets it to 0 before each Eye2 call so the eye
    /// animation replays.
    /// </summary>
    float eyeBlinkT;
    float eyeBlinkD = 0.5f;
    /// <summary>
    /// Set at bar 27 to end the Horizon loop.
    /// </summary>
    bool horizonStop;
    float horizonT;
    float horizonDuration = 6;
    /// <summary>
    /// Speed, in local units per second, at which the horizon strips and landscape structures move
    /// toward negative z.
    /// </summary>
    int barSpeed = 500;
    float concentricCubesT;
    float concentricCubesD1;
    float concentricCubesD2 = 0.7f;
    /// <summary>
    /// Per-cube timers for the 30 OpenConcentricCubes coroutines, indexed by cube number.
    /// </summary>
    float[] concentricCubesTs = new float[30];
    /// <summary>
    /// Handles of the 30 cube coroutines, stored in the order they are started.
    /// </summary>
    IEnumerator[] concentricCubesCor = new IEnumerator[30];
    /// <summary>
    /// Number of cube coroutines started so far; BeginConcentricCubes stops at 30.
    /// </summary>
    int concentricCubeInt;
    /// <summary>
    /// Number of tentacle swings started. PlayTentacles has cases 0 to 8, so the ninth call ends
    /// the chain.
    /// </summary>
    int tentacleInt;
    float tentacleT;
    float tentacleDuration;
    /// <summary>
    /// Start angles (x Euler) of the four tentacle joints for the current swing, read from the
    /// first tentacle at the start of each swing.
    /// </summary>
    float tentacleStart1;
    float tentacleStart2;
    float tentacleStart3;
    float tentacleStart4;
    /// <summary>
    /// Target angles of the four joints for the current swing. They alternate between two fixed
    /// poses.
    /// </summary>
    float tentacleTarget1;
    float tentacleTarget2;
    float tentacleTarget3;
    float tentacleTarget4;
	float bar36T;
    /// <summary>
    /// Length in seconds of one 60 degree turn in Bar36.
    /// </summary>
    float bar36Duration = 0.69f;
    float bar36Start;
    int bar36Int;
    /// <summary>
    /// Bar37 reuses the same 0.69 second step length as Bar36.
    /// </summary>
    float bar37T, bar37Duration = 0.69f;
    /// <summary>
    /// Start and target heights for the two alternating sets of Bar37 objects. BPM captures the
    /// starts at bar 37, and each restart recaptures them.
    /// </summary>
    float bar37Start1, bar37Start2, bar37Target1, bar37Target2;
    int bar37Int;
    float forkT, forkD = 1;
    /// <summary>
    /// Shared timer and duration for the three stages of the bunny animation. The duration starts
    /// at half a bar (5.583 / 2) and is halved after each stage.
    /// </summary>
    float blT, blD = 2.7915f;
    /// <summary>
    /// Eye x positions captured when the rotation stage ends, so the eye shift adds to wherever the
    /// eyes were.
    /// </summary>
    float startLeft, startRight;
    /// <summary>
    /// Index of the largest of the three circles CircleZoomSlow is growing; CircleZoomIntUp
    /// advances it.
    /// </summary>
    int circleZoomInt;
    /// <summary>
    /// Set by StopTeaCup to end the TeaCup loop.
    /// </summary>
    bool teacupDone;

    /// <summary>
    /// Length of the camera pull: four bars, 4 × 5.583 = 22.332 seconds.
    /// </summary>
    float camT, camD = 22.332f;
    /// <summary>
    /// Per-line credit fade time. credTs holds one elapsed timer per line, added in the same order
    /// as credNo counts lines.
    /// </summary>
    float credT, credD = 1;
    List<float> credTs = new List<float>();
    /// <summary>
    /// Cleared by StopCreditsScroll and set by StartCreditsScroll to pause and resume
    /// ScrollCredits.
    /// </summary>
    bool scrolling = true;
    int credNo;
    /// <summary>
    /// Set once the scroll reaches the bottom. It is never cleared, so ScrollCredits does no more
    /// scrolling after that.
    /// </summary>
    bool scrollTotallyDone;

    /// <summary>
    /// Counter used by TestDebug to choose the next label.
    /// </summary>
    int testInt;

    void Start()
    {
    }
       

    /// <summary>
    /// Sets parrallaxDisabled only when the platform string is "Computer" or "ComputerSmall"; on
    /// any other platform the flag keeps its previous value. At bars 23 and 35 this means parallax
    /// stays on elsewhere but is off on computers.
    /// </summary>
    void DisableCompParrallax()
    {
        if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall")
        {
            parrallaxDisabled = true;
        }
    }

    //Stuff
    public void StartRealityJumperPulse()
    {
        // Must be set before the coroutine starts, since the coroutine checks it on its first pass
        // and would otherwise exit at once.
        pulseRealityJumper = true;
        StartCoroutine("RealityJumperPulse");
    }

    /// <summary>
    /// Ping-pongs the alpha at 1.3 per second, reversing at 0.3 and 1. Going from 0.3 to 1 takes
    /// about 0.7 / 1.3 = 0.54 seconds, so a full cycle is roughly 1.08 seconds. The loop ends on
    /// the first frame after JumpTo clears pulseRealityJumper.
    /// </summary>
    IEnumerator RealityJumperPulse()
    {
        while (pulseRealityJumper)
        {
            if (pulseOut)
            {
                realityJumpPulser.alpha -= Time.deltaTime * 1.3f;
                if (realityJumpPulser.alpha <= 0.3f)
                {
                    pulseOut = false;
                }
            }
            else
            {
                realityJumpPulser.alpha += Time.deltaTime * 1.3f;
                if (realityJumpPulser.alpha >= 1)
                {
                    pulseOut = true;
                }
            }
            
            yield return null;
        }
    }

    public void SetupRealities()
    {
    }
    
    /// <summary>
    /// Called by name through Invoke from BeginEnding, 2.683 seconds after the ending starts.
    /// </summary>
    void JumpSound()
    {
        GameController.soundController.PlaySfx(GameController.soundController.sfxRealityJumper);
    }

    /// <summary>
    /// Lowers the shared UI volume by 1/20 per second, so a fade from 1 takes 20 seconds. Each
    /// frame it copies the value to the UI, kinetigen and sfx sources, and half of it to the spark
    /// sources. The loop stops once the volume is no longer above zero.
    /// </summary>
    IEnumerator LowerJumpVolume()
    {
        while ( GameController.soundController.uiVolume > 0 )
        {
            GameController.soundController.uiVolume -= Time.deltaTime / 20;

            foreach (AudioSource audioS in GameController.soundController.uiSource)
            {
                audioS.volume = GameController.soundController.uiVolume;
            }
            foreach (AudioSource audioS in GameController.soundController.kinetigenSource)
            {
                audioS.volume = GameController.soundController.uiVolume;
            }
            foreach (AudioSource audioS in GameController.soundController.sparkSource)
            {
                audioS.volume = GameController.soundController.uiVolume * .5f;
            }
            foreach (AudioSource audioS in GameController.soundController.sfxSource)
            {
                audioS.volume = GameController.soundController.uiVolume;
            }

            yield return null;
        }
    }
	
    /// <summary>
    /// Acts only when no jump is pending and the pulse is running. Since the pulse restarts 5
    /// seconds after each normal jump, taps before then do nothing.
    /// </summary>
    public void JumpTo()
    {
        if (!activating && pulseRealityJumper)
        {
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.soundController.PlaySfx(GameController.soundController.sfxRealityJumper);
            // The jump sound plays now and the reality switch happens 2.9 seconds later, so the
            // change follows the sound.
            Invoke("JumpToActivate", 2.9f);
            activating = true;
            pulseRealityJumper = false;
            // Freezes the pulser at its low alpha until StartRealityJumperPulse runs again.
            realityJumpPulser.alpha = 0.3f;
        }
    }

    /// <summary>
    /// Runs the jump for the current nextReality, flashes white, then advances the index and clears
    /// activating. For example, the fourth jump arrives with 3, shows the sphere child and re-arms
    /// the pulse. The fifth (4) runs TakeOver1 without re-arming, because TakeOver2 triggers the
    /// next jump itself. The sixth (5) runs TakeOver3, which leads into the ending.
    /// </summary>
    void JumpToActivate()
    {
        switch (nextReality)
        {
            case 0:
                ToCubeReality();
                // Re-arms the tap control 5 seconds after the switch through the static
                // jumpToReality reference.
                GameController.jumpToReality.Invoke("StartRealityJumperPulse", 5);
                break;
            case 1:
                ToPotatoReality();
                GameController.jumpToReality.Invoke("StartRealityJumperPulse", 5);
                break;
            case 2:
                ToFlatReality();
                GameController.jumpToReality.Invoke("StartRealityJumperPulse", 5);
                break;
            case 3:
                ToSphereReality();
                GameController.jumpToReality.Invoke("StartRealityJumperPulse", 5);
                break;
            case 4:
                TakeOver1();
                break;
            case 5:
                TakeOver3();
                break;
        }
        
        GameController.gameController.WhiteFlashEffect();
        // Incremented after the switch, so a jump scheduled from inside a case (as TakeOver2 does)
        // sees the next value when it fires.
        nextReality++;
        activating = false;
    }

    /// <summary>
    /// First jump. It reparents the hopper under realities at (0, 16, 0) and makes realities its
    /// gravity source. The velocity is zeroed before initialVelocity is added, so earlier motion is
    /// not carried into the new scene. It then shows child 0 and queues two messages.
    /// </summary>
    void ToCubeReality()
    {
        GameController.timeTravel.planetLookerToggle.SelectPl();
        realityJumping = true;
        GameController.svToggle.SetActive(false);
        GameController.soundController.loopSource.Stop();
        GameController.gameController.solPuzzlePv.SetActive(false);
        PhysicsController.hopper.transform.SetParent(realities.transform);
        PhysicsController.hopper.transform.position = new Vector3(0, 16, 0);
        PhysicsController.hopper.gravSource = realities.GetComponent<PhysicsObject>();
        PhysicsController.hopper.rb.velocity = Vector3.zero;
        PhysicsController.hopper.rb.AddForce(PhysicsController.hopper.initialVelocity);
        realities.transform.GetChild(0).gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n54, "text", 2);
        WordOutputter.QueueMessage(GameController.woScript.n55, "text", 2);
    }
    /// <summary>
    /// Swaps child 0 for child 1, queues messages and starts a chant. The talk cycle then repeats
    /// every 3.78 seconds with no initial delay.
    /// </summary>
    void ToPotatoReality()
    {
        realities.transform.GetChild(0).gameObject.SetActive(false);
        realities.transform.GetChild(1).gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n56, "text", 2);
        WordOutputter.QueueMessage(GameController.woScript.n57, "text", 2);
        GameController.soundController.StartPotatoChant2();
        // One talk cycle takes 0.2 + 0.5 + 0.2 + 0.7 + 0.2 + 1.2 = 3.0 seconds, so each cycle
        // finishes before the next 3.78 second repeat restarts it.
        InvokeRepeating("PotatoTalkStart", 0, 3.78f);
    }
    void PotatoTalkStart()
    {
        // Clearing talkDone lets the new PotatoTalk run enter its loop.
        talkDone = false;
        StartCoroutine("PotatoTalk");
    }
    /// <summary>
    /// Animates the mouth's y scale through six eased stages, one stage per frame of the switch.
    /// Each stage runs for taterTalkD, then sets the duration of the next stage; the values are
    /// passed as elapsed time, start, change and duration. Stage 2, for instance, starts at 0.2
    /// (where stage 1's 1.2 minus 1 ends) and rises by 1.3. Stage 5 resets the stage, the duration
    /// and talkDone so the next PotatoTalkStart begins cleanly.
    /// </summary>
    IEnumerator PotatoTalk()
    {
        while (!talkDone)
        {
            // Looks up the mouth each frame by name under child 1's first child; the name "mouth"
            // must exist there.
            Transform taterMouth = realities.transform.GetChild(1).GetChild(0).Find("mouth");
            float newScale;
            switch (taterTalkStage)
            {
                case 0:
                    newScale = MathFunctions.EaseOutExpo(taterTalkT, .3f, 1, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = .5f;
                        taterTalkStage++;
                    }
                    break;
                case 1:
                    newScale = MathFunctions.easeInOutExpo(taterTalkT, 1.2f, -1, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = .2f;
                        taterTalkStage++;
                    }
                    break;
                case 2:
                    newScale = MathFunctions.easeInOutExpo(taterTalkT, .2f, 1.3f, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = .7f;
                        taterTalkStage++;
                    }
                    break;
                case 3:
                    newScale = MathFunctions.easeInOutExpo(taterTalkT, 1.5f, -1.3f, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = .2f;
                        taterTalkStage++;
                    }
                    break;
                case 4:
                    newScale = MathFunctions.easeInOutExpo(taterTalkT, .2f, 1, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = 1.2f;
                        taterTalkStage++;
                    }
                    break;
                case 5:
                    newScale = MathFunctions.easeInOutExpo(taterTalkT, 1.2f, -1, taterTalkD);
                    taterMouth.localScale = new Vector3(1, newScale, 1);
                    if (taterTalkT >= taterTalkD)
                    {
                        taterTalkT = 0;
                        taterTalkD = .2f;
                        taterTalkStage = 0;
                        talkDone = true;
                    }
                    break;
            }

            // Time is added after the stage check, so a stage switches on the first frame its time
            // reaches the duration.
            taterTalkT += Time.deltaTime;
            if (talkDone)
            {
                // Clears the frame time added just above, so the next cycle starts at exactly 0.
                taterTalkT = 0;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Ends the talk cycle before hiding the potato scene. StopCoroutine ends a running PotatoTalk
    /// and CancelInvoke prevents further restarts.
    /// </summary>
    void ToFlatReality()
    {
        StopCoroutine("PotatoTalk");
        CancelInvoke("PotatoTalkStart");
        GameController.soundController.loopSource.Stop();
        realities.transform.GetChild(1).gameObject.SetActive(false);
        realities.transform.GetChild(2).gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n58, "text", 2);
        WordOutputter.QueueMessage(GameController.woScript.n59, "text", 2);
    }
    void ToSphereReality()
    {
        realities.transform.GetChild(2).gameObject.SetActive(false);
        realities.transform.GetChild(3).gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n60, "text", 2);
        WordOutputter.QueueMessage(GameController.woScript.n61, "text", 2);
    }

    /// <summary>
    /// Shows child 4 and queues a message. TakeOver2 runs 5 seconds later.
    /// </summary>
    void TakeOver1()
    {
        WordOutputter.QueueMessage(GameController.woScript.n62, "text", 2);
        Invoke("TakeOver2", 5);
        realities.transform.GetChild(3).gameObject.SetActive(false);
        realities.transform.GetChild(4).gameObject.SetActive(true);
    }
    /// <summary>
    /// Repeats JumpTo's effects without its guard or a tap: the sound, the 2.9 second delayed
    /// JumpToActivate and the pulser reset. With nextReality now 5, that activation runs TakeOver3.
    /// </summary>
    void TakeOver2()
    {
        WordOutputter.QueueMessage(GameController.woScript.n63, "text", 2);
        GameController.tapController.MoveDynamicSpreadTo(1);
        GameController.soundController.PlaySfx(GameController.soundController.sfxRealityJumper);
        Invoke("JumpToActivate", 2.9f);
        activating = true;
        pulseRealityJumper = false;
        realityJumpPulser.alpha = 0.3f;
    }
    /// <summary>
    /// Final reality switch. It shows child 5 and queues two messages, and the ending begins 5
    /// seconds later.
    /// </summary>
    void TakeOver3()
    {
        realities.transform.GetChild(4).gameObject.SetActive(false);
        realities.transform.GetChild(5).gameObject.SetActive(true);
        WordOutputter.QueueMessage(GameController.woScript.n64, "text", 2);
        WordOutputter.QueueMessage(GameController.woScript.n65, "text", 2);
        Invoke("BeginEnding", 5);
    }

    /// <summary>
    /// Starts the soundtrack at full volume and fades the other audio over 20 seconds. It also
    /// schedules the bar clock and two timed effects.
    /// </summary>
    public void BeginEnding()
    {
        Debug.Log("Play ending.");
        GameController.playingFreshGame = false;
        PhysicsController.systemReset = false;

        GameController.soundController.ostVolume = 1;
        foreach (AudioSource audioS in GameController.soundController.ostSource)
        {
            audioS.volume = GameController.soundController.ostVolume;
        }
        GameController.soundController.PlayOst("the descent");

        Invoke("JumpSound", 2.683f);
        StartCoroutine("LowerJumpVolume");
        
        // The first BPM call is 5.583 seconds in and each later one 5.583 seconds after the
        // previous, so bar n starts 5.583 × (n + 1) seconds after this call.
        InvokeRepeating("BPM", 5.583f, 5.583f);
        // 29.6 seconds falls inside bar 4 (27.915 to 33.498), and Noise4Cor animates child 4 of
        // musicalRealities1.
        Invoke("Noise4", 29.600f);
        // 74.2 seconds falls inside bar 12 (72.579 to 78.162), and Noise8Cor animates child 12.
        Invoke("Noise8", 74.2f);
    }
    /// <summary>
    /// Runs once per bar. It fades any white flash a step, swaps which bar object is shown, starts
    /// that bar's effects, then increments bpmInt. Names passed to Find must match child names
    /// exactly; Transform.Find returns null for a missing name, and the SetActive call on it would
    /// then throw.
    /// </summary>
    void BPM()
    {
        Debug.Log("bar " + bpmInt);
        // Each bar lowers the flash alpha by 0.1, so a full flash fades out over ten bars.
        if (GameController.gameController.whiteFlashAlpha > 0)
        {
            GameController.gameController.whiteFlashAlpha -= .1f;
            GameController.gameController.WhiteFlashEffect();
        }

        // Bar 0 setup: it enables the camera's flare layer and moves the camera and its sibling to
        // z -150. It also hides the main UI, sizes the glare to the screen height, hides the last
        // reality and shows "Bar 0".
        if (bpmInt == 0)
        {
            GameController.holdResearch.pvCam.gameObject.GetComponent<FlareLayer>().enabled = true;
            GameController.holdResearch.pvCam.transform.localPosition = new Vector3(0, 0, -150);
            GameController.holdResearch.pvCam.transform.parent.GetChild(1).localPosition = new Vector3(0, 0, -150);
            mainUi.SetActive(false);
            backupGlare.transform.GetChild(0).gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.screenHeight * GameController.uiController.glareYAspect, UIController.screenHeight);
            backupGlare.SetActive(true);
			string barName = "Bar " + bpmInt;
            realities.transform.GetChild(5).gameObject.SetActive(false);
            musicalRealities1.Find(barName).gameObject.SetActive(true);
        }
        else
        {
            // Bars 1 to 14 each have their own object: "Bar n-1" is hidden and "Bar n" shown.
            if (bpmInt < 15)
            {
                string barName = "Bar " + (bpmInt - 1);
                string barName2 = "Bar " + bpmInt;
                musicalRealities1.Find(barName).gameObject.SetActive(false);
                musicalRealities1.Find(barName2).gameObject.SetActive(true);
            }
            else if (bpmInt == 15)
            {
                musicalRealities1.Find("Bar 14").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 15 - 22").gameObject.SetActive(true);
            }
            else if (bpmInt == 23)
            {
                musicalRealities1.Find("Bar 15 - 22").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").gameObject.SetActive(true);
            }
            else if (bpmInt > 30 && bpmInt < 43)
            {
                string barName;
                if (bpmInt == 31)
                {
                    barName = "Bar 23 - 30";
                }
                else
                {
                    barName = "Bar " + (bpmInt - 1);
                }
                string barName2 = "Bar " + bpmInt;
                musicalRealities1.Find(barName).gameObject.SetActive(false);
                musicalRealities1.Find(barName2).gameObject.SetActive(true);
            }
            else if (bpmInt == 43)
            {
                musicalRealities1.Find("Bar 42").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 43 - 46").gameObject.SetActive(true);
            }
            else if (bpmInt == 47)
            {
                musicalRealities1.Find("Bar 43 - 46").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 47 - 50").gameObject.SetActive(true);
            }
            else if (bpmInt > 50 && bpmInt < 55)
            {
                string barName;
                if (bpmInt == 51)
                {
                    barName = "Bar 47 - 50";
                }
                else
                {
                    barName = "Bar " + (bpmInt - 1);
                }
                string barName2 = "Bar " + bpmInt;
                musicalRealities1.Find(barName).gameObject.SetActive(false);
                musicalRealities1.Find(barName2).gameObject.SetActive(true);
            }
            else if (bpmInt == 55)
            {
                musicalRealities1.Find("Bar 54").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 55 - 58").gameObject.SetActive(true);
            }
            else if (bpmInt == 59)
            {
                musicalRealities1.Find("Bar 55 - 58").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 59").gameObject.SetActive(true);
            }
        }
        
        // Per-bar effects. Bars with no case (such as 2, 4, 7 and 8) only get the swap above. Bar
        // 5 has an empty case.
        switch (bpmInt)
        {
            case 0:
                Bar0();
                break;
            case 1:
                Noise1();
                break;
            case 3:
                Noise3();
                break;
            case 5:
                break;
            case 6:
                Bar6();
                break;
            case 9:
                Bar9();
                Noise5();
                break;
            case 10:
                Bar10();
                break;
            case 11:
                DisableCompParrallax();
                break;
            case 12:
                parrallaxDisabled = false;
                break;

            case 15:
                parrallaxDisabled = true;
                StartCoroutine("TrumpetSequence");
                break;

            // Parallax is cleared first and then disabled again on computer platforms only. The
            // eye opens and the horizon strips start moving.
            case 23:
                parrallaxDisabled = false;
                DisableCompParrallax();
                Eye2();
                StartCoroutine("Horizon");
                break;
            case 26:
                StartCoroutine("RotateHorizon");
                break;
            case 27:
                // From bar 27 to 30 the eye replays its opening each bar, because eyeBlinkT is
                // reset before Eye2.
                eyeBlinkT = 0; Eye2();
                // Bar 27 ends the strip movement and replaces the strips with the landscape, which
                // has its own scroll.
                horizonStop = true;
                musicalRealities1.Find("Bar 23 - 30").Find("Left").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").Find("Right").gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").gameObject.SetActive(true);
                StartCoroutine("Horizon2");
                break;
            case 28:
                eyeBlinkT = 0; Eye2();
                // Bars 28 to 30 each move every landscape group, and the landscape's second child,
                // from frame k to frame k+1 (0 to 1, then 1 to 2, then 2 to 3) by swapping which
                // child is active.
                foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(0))
                {
                    child1.GetChild(0).gameObject.SetActive(false);
                    child1.GetChild(1).gameObject.SetActive(true);
                }
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(0).gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(1).gameObject.SetActive(true);
                break;
            case 29:
                eyeBlinkT = 0; Eye2();
                foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(0))
                {
                    child1.GetChild(1).gameObject.SetActive(false);
                    child1.GetChild(2).gameObject.SetActive(true);
                }
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(1).gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(2).gameObject.SetActive(true);
                break;
            case 30:
                eyeBlinkT = 0; Eye2();
                foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(0))
                {
                    child1.GetChild(2).gameObject.SetActive(false);
                    child1.GetChild(3).gameObject.SetActive(true);
                }
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(2).gameObject.SetActive(false);
                musicalRealities1.Find("Bar 23 - 30").Find("Landscape").GetChild(1).GetChild(3).gameObject.SetActive(true);
                break;

            case 31:
                parrallaxDisabled = true;
                // Horizon2 is stopped by name here, as bar 31 hides its group.
                StopCoroutine("Horizon2");
                StartCoroutine("BeginConcentricCubes");
                break;
            case 32:
                parrallaxDisabled = false;
                StartCoroutine("Bar32Coroutine");
                break;
            case 34:
                StartCoroutine("Bar34Coroutine");
                break;
            case 35:
                DisableCompParrallax();
                PlayTentacles();
                break;
            case 36:
                parrallaxDisabled = false;
                // The bar 36 object is reset to 0 degrees, which matches bar36Start's initial
                // value of 0 used by the first Bar36 turn.
                musicalRealities1.Find("Bar 36").GetChild(0).localEulerAngles = new Vector3(0, 0, 0);
                StartCoroutine("Bar36");
                break;
            case 37:
                // Captures the starting heights of the first object in each alternating set, so
                // the first Bar37 move eases from where they are.
                bar37Start1 = musicalRealities1.Find("Bar 37").GetChild(0).GetChild(0).localPosition.y;
                    bar37Start2 = musicalRealities1.Find("Bar 37").GetChild(1).GetChild(0).localPosition.y;
                bar37Target1 = .61f; bar37Target2 = 1.5f;
                StartCoroutine("Bar37");
                break;
            case 38:
                DisableCompParrallax();
                ForkInitiate();
                break;

            case 39:
                parrallaxDisabled = false;
                break;

            case 41:
                TeaPot();
                break;

            case 42:
                parrallaxDisabled = true;
                Bunnylord();
                break;

            case 43:
                parrallaxDisabled = true;
                CircleZoom();
                break;

            case 47:
                parrallaxDisabled = false;
                // Stops the circle zoom and its pending self-scheduled invoke before the tea cup
                // starts. The tea cup runs 17.3 seconds until StopTeaCup.
                StopCoroutine("CircleZoomSlow"); CancelInvoke("CircleZoomIntUp");
                StartCoroutine("TeaCup");
                Invoke("StopTeaCup", 17.3f);
                break;
            case 51:
                // The pull lasts four bars, 22.332 seconds, so it finishes as bar 55 begins.
                StartCoroutine("CameraPull");
                break;
            case 55:
                StartCoroutine("StarShift");
                break;
            case 59:
                // At bar 59 the camera size goes back to 46, undoing the camera pull.
                EndEarth();
                break;
            case 60:
                creditsCanvas.SetActive(true);
                Invoke("Credits", 3);
                // Cancelling the repeat ends the bar clock. bpmInt is still incremented once more
                // below.
                CancelInvoke("BPM"); //Ends
                break;
        }
            // Incremented last, so every check above in this call sees the bar being handled.
            bpmInt++;
    }

    /// <summary>
    /// For each child of "Bar 0", registers its first child with PhysicsController. The child's x
    /// is jittered by -0.5 to 0.3, y is set to a random value between -0.1 and 0.1, and z is set to
    /// 0. It is then pushed along local z with a force that grows with its jittered x.
    /// </summary>
    void Bar0()
    {
        foreach (Transform child1 in musicalRealities1.Find("Bar 0"))
        {
            PhysicsObject childPo = child1.GetChild(0).gameObject.GetComponent<PhysicsObject>();
            //AddToPhys
            PhysicsController.physObjects.Add(childPo);
            //Randomise velocity a bit
            child1.GetChild(0).localPosition = new Vector3(child1.GetChild(0).localPosition.x + UnityEngine.Random.Range(-.5f, .3f), UnityEngine.Random.Range(-.1f, .1f), 0);
            // Force = 320 + (x - 1.8) / 0.8 × 60. For example, x 1.8 gives 320 and x 2.6 gives
            // 380.
            childPo.rb.AddRelativeForce(new Vector3(0, 0, 320 + (child1.GetChild(0).localPosition.x - 1.8f) / 0.8f * 60));
        }
    }
    void Noise1()
    {
        UnityEngine.Debug.Log("Noises1");
        StartCoroutine("Noise1Cor");
    }
    /// <summary>
    /// Runs while child 1 of musicalRealities1 is active. It reveals that child's three children at
    /// 0, 0.9 and 1.8 seconds, each emitting 20 particles from its third child. Each frame, every
    /// active child is shrunk and its explosion is scaled.
    /// </summary>
    IEnumerator Noise1Cor()
    {
        while (musicalRealities1.GetChild(1).gameObject.activeSelf)
        {
            float timing = .9f;
            timer1 += Time.deltaTime;
            if (noise1Step == 0)
            {
                musicalRealities1.GetChild(1).GetChild(noise1Step).gameObject.SetActive(true);
                musicalRealities1.GetChild(1).GetChild(noise1Step).GetChild(2).gameObject.GetComponent<ParticleSystem>().Emit(20);
                noise1Step++;
            }
            if (noise1Step == 1 && timer1 >= timing * noise1Step)
            {
                musicalRealities1.GetChild(1).GetChild(noise1Step).gameObject.SetActive(true);
                musicalRealities1.GetChild(1).GetChild(noise1Step).GetChild(2).gameObject.GetComponent<ParticleSystem>().Emit(20);
                noise1Step++;
            }
            if (noise1Step == 2 && timer1 >= timing * noise1Step)
            {
                musicalRealities1.GetChild(1).GetChild(noise1Step).gameObject.SetActive(true);
                musicalRealities1.GetChild(1).GetChild(noise1Step).GetChild(2).gameObject.GetComponent<ParticleSystem>().Emit(20);
                noise1Step++;
            }


            // i counts only active children and indexes meteorT, which has three slots. Activation
            // order and meteorT slots therefore stay aligned only while at most three children are
            // active.
            int i = 0;
            foreach (Transform child1 in musicalRealities1.GetChild(1))
            { 
                if (child1.gameObject.activeSelf)
                {
                    if (child1.GetChild(0).localScale.z > 0)
                    {
                        // Shortens the first child by 0.05 in z each frame and sets its z position
                        // to minus half the new length.
                        child1.GetChild(0).localScale = new Vector3(child1.GetChild(0).localScale.x, child1.GetChild(0).localScale.y, child1.GetChild(0).localScale.z - 0.05f);
                        child1.GetChild(0).localPosition = new Vector3(child1.GetChild(0).localPosition.x, child1.GetChild(0).localPosition.y, (-child1.GetChild(0).localScale.z) / 2);

                    }

                    // Each explosion is eased for 3 seconds. The third child is hidden once its
                    // timer passes 2 seconds.
                    if (meteorT[i] < 3)
                    {
                        foreach (Transform child2 in child1.Find("Splosion"))
                        {
                            float scaleFl = MathFunctions.EaseOutExpo(meteorT[i], 1, 0.5f, 3);
                            child2.localScale = new Vector3(scaleFl, scaleFl, scaleFl);
                        }

                        meteorT[i] += Time.deltaTime;
                    }
                    if (meteorT[i] > 2)
                    {
                        child1.GetChild(2).gameObject.SetActive(false);
                    }
                    i++;
                }
            }

            yield return null;
        }
    }
    void Noise2()
    {
        UnityEngine.Debug.Log("Noises2");
        musicalRealities1.GetChild(2).GetChild(0).gameObject.SetActive(true);
    }
    /// <summary>
    /// At bar 3, fetches both ring rigidbodies before registering them with PhysicsController and
    /// pushing them with their initialVelocity. It then starts the flare animation.
    /// </summary>
    void Noise3()
    {
        UnityEngine.Debug.Log("Noises3");
        PhysicsObject rings1 = musicalRealities1.GetChild(3).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject rings2 = musicalRealities1.GetChild(3).GetChild(1).gameObject.GetComponent<PhysicsObject>();
        rings1.rb = rings1.gameObject.GetComponent<Rigidbody>();
        rings2.rb = rings2.gameObject.GetComponent<Rigidbody>();
        PhysicsController.physObjects.Add(rings1);
        PhysicsController.physObjects.Add(rings2);
        Debug.Log(rings1.initialVelocity);
        rings1.rb.AddForce(rings1.initialVelocity);
        rings2.rb.AddForce(rings2.initialVelocity);
        StartCoroutine("Noise3Cor");
    }
    /// <summary>
    /// While child 3 is active, dims the flare by 0.004 each frame. It adds six brightness bumps at
    /// 0.4, 0.65, 0.85, 1.05, 1.25 and 1.45 seconds; noise3Int counts the bumps already applied so
    /// each happens once.
    /// </summary>
    IEnumerator Noise3Cor()
    {
        while (musicalRealities1.GetChild(3).gameObject.activeSelf)
        {
            musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness -= .004f;
            if (noise3Int == 0 && noise3T > .4f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .07f;
                noise3Int++;
            }
            if (noise3Int == 1 && noise3T > .65f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .06f;
                noise3Int++;
            }
            if (noise3Int == 2 && noise3T > .85f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .05f;
                noise3Int++;
            }
            if (noise3Int == 3 && noise3T > 1.05f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .04f;
                noise3Int++;
            }
            if (noise3Int == 4 && noise3T > 1.25f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .05f;
                noise3Int++;
            }
            if (noise3Int == 5 && noise3T > 1.45f)
            {
                musicalRealities1.GetChild(3).GetChild(2).gameObject.GetComponent<LensFlare>().brightness += .04f;
                noise3Int++;
            }
            noise3T += Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Pushes each child of the "Shell" object outward along its own local position scaled by 40.
    /// For example, a child at local (0, 1, 0) gets a relative force of (0, 40, 0). Children
    /// without a PhysicsObject are skipped.
    /// </summary>
    void Bar6()
    {
        foreach (Transform child1 in musicalRealities1.GetChild(6).GetChild(0).Find("Shell"))
        {
            PhysicsObject phs = child1.gameObject.GetComponent<PhysicsObject>();
            if(phs != null)
            {
                PhysicsController.physObjects.Add(phs);
                phs.rb.AddRelativeForce(child1.localPosition * 40);
            }
            
        }
    }

     /// <summary>
     /// Collects the five flares that Noise4Cor flashes, in the index order it uses.
     /// </summary>
     void Noise4()
    {
        UnityEngine.Debug.Log("Noises4");
        ufoFlares = new LensFlare[]{
            musicalRealities1.GetChild(4).GetChild(0).GetChild(4).gameObject.GetComponent<LensFlare>(),
            musicalRealities1.GetChild(4).GetChild(1).GetChild(0).GetChild(4).gameObject.GetComponent<LensFlare>(),
            musicalRealities1.GetChild(4).GetChild(1).GetChild(1).GetChild(4).gameObject.GetComponent<LensFlare>(),
            musicalRealities1.GetChild(4).GetChild(1).GetChild(2).GetChild(4).gameObject.GetComponent<LensFlare>(),
            musicalRealities1.GetChild(4).GetChild(1).GetChild(3).GetChild(4).gameObject.GetComponent<LensFlare>()};
        StartCoroutine("Noise4Cor");
    }
    /// <summary>
    /// Flashes the flares in two groups of three: flare 0 at once, 1 at 0.2 s and 2 at 0.4 s, then
    /// flare 0 again at 3.5 s, 3 at 3.7 s and 4 at 3.9 s (step × 0.2 plus 2.9). Each frame every
    /// lit flare loses 0.02 brightness. The loop runs while child 4 is active.
    /// </summary>
    IEnumerator Noise4Cor()
    {
        while (musicalRealities1.GetChild(4).gameObject.activeSelf)
        {
            float timing = .2f;
            timer4 += Time.deltaTime;
            if (noise4Step == 0)
            {
                ufoFlares[0].brightness = .8f;
                noise4Step++;
            }
            if (noise4Step == 1 && timer4 >= timing * noise4Step)
            {
                ufoFlares[1].brightness = .4f;
                noise4Step++;
            }
            if (noise4Step == 2 && timer4 >= timing * noise4Step)
            {
                ufoFlares[2].brightness = .4f;
                noise4Step++;
            }
            if (noise4Step == 3 && timer4 >= timing * noise4Step + 2.900f)
            {
                ufoFlares[0].brightness = .8f;
                noise4Step++;
            }
            if (noise4Step == 4 && timer4 >= timing * noise4Step + 2.900f)
            {
                ufoFlares[3].brightness = .4f;
                noise4Step++;
            }
            if (noise4Step == 5 && timer4 >= timing * noise4Step + 2.900f)
            {
                ufoFlares[4].brightness = .4f;
                noise4Step++;
            }

            foreach (LensFlare lens in ufoFlares)
            {
                if (lens.brightness > 0)
                {
                    lens.brightness -= .02f;
                }
            }
            
            yield return null;
        }
    }

    /// <summary>
    /// Fetches the rigidbodies of child 6's first two children, registers both with
    /// PhysicsController and pushes each with its initialVelocity.
    /// </summary>
    void CrackLaunch()
    {
        PhysicsObject tp1 = musicalRealities1.GetChild(6).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject tp2 = musicalRealities1.GetChild(6).GetChild(1).gameObject.GetComponent<PhysicsObject>();
        tp1.rb = tp1.gameObject.GetComponent<Rigidbody>();
        tp2.rb = tp2.gameObject.GetComponent<Rigidbody>();
        PhysicsController.physObjects.Add(tp1);
        PhysicsController.physObjects.Add(tp2);
        tp1.rb.AddForce(tp1.initialVelocity);
        tp2.rb.AddForce(tp2.initialVelocity);
    }

    void Noise5()
    {
        UnityEngine.Debug.Log("Noises5");
        StartCoroutine("Noise5Cor");
    }
    /// <summary>
    /// Hides the first child of child 9's children 1, 2 and 3 at 0.9, 1.8 and 2.9 seconds (3 × 0.9
    /// + 0.2). Step 0 only advances. noise5Done ends the loop after the third.
    /// </summary>
    IEnumerator Noise5Cor()
    {
        while (!noise5Done)
        {
            float timing = .9f;
            timer5 += Time.deltaTime;
            if (noise5Step == 0)
            {
                noise5Step++;
            }
            if (noise5Step == 1 && timer5 >= timing * noise5Step)
            {
                musicalRealities1.GetChild(9).GetChild(1).GetChild(0).gameObject.SetActive(false);
                noise5Step++;
            }
            if (noise5Step == 2 && timer5 >= timing * noise5Step)
            {
                musicalRealities1.GetChild(9).GetChild(2).GetChild(0).gameObject.SetActive(false);
                noise5Step++;
            }
            if (noise5Step == 3 && timer5 >= timing * noise5Step + .2f)
            {
                musicalRealities1.GetChild(9).GetChild(3).GetChild(0).gameObject.SetActive(false);
                noise5Step++;
                noise5Done = true;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Launches the same three rings that Noise5Cor later hides. Rigidbodies are fetched before the
    /// rings are registered and pushed along their local axes with initialVelocity.
    /// </summary>
    void Bar9()
    {
        PhysicsObject rings1 = musicalRealities1.GetChild(9).GetChild(1).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject rings2 = musicalRealities1.GetChild(9).GetChild(2).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject rings3 = musicalRealities1.GetChild(9).GetChild(3).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        rings1.rb = rings1.gameObject.GetComponent<Rigidbody>();
        rings2.rb = rings2.gameObject.GetComponent<Rigidbody>();
        rings3.rb = rings3.gameObject.GetComponent<Rigidbody>();
        PhysicsController.physObjects.Add(rings1);
        PhysicsController.physObjects.Add(rings2);
        PhysicsController.physObjects.Add(rings3);
        rings1.rb.AddRelativeForce(rings1.initialVelocity);
        rings2.rb.AddRelativeForce(rings2.initialVelocity);
        rings3.rb.AddRelativeForce(rings3.initialVelocity);
    }

    /// <summary>
    /// Registers the three "Bar 10" objects and pushes them along local z, the first harder (130)
    /// than the other two (100).
    /// </summary>
    void Bar10()
    {
        PhysicsObject c1 = musicalRealities1.Find("Bar 10").GetChild(0).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject c2 = musicalRealities1.Find("Bar 10").GetChild(1).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsObject c3 = musicalRealities1.Find("Bar 10").GetChild(2).GetChild(0).gameObject.GetComponent<PhysicsObject>();
        PhysicsController.physObjects.Add(c1);
        PhysicsController.physObjects.Add(c2);
        PhysicsController.physObjects.Add(c3);
        c1.rb.AddRelativeForce(new Vector3(0, 0, 130));
        c2.rb.AddRelativeForce(new Vector3(0, 0, 100));
        c3.rb.AddRelativeForce(new Vector3(0, 0, 100));
    }

    void Noise6()
    {
        UnityEngine.Debug.Log("Noises6");
        musicalRealities1.GetChild(10).GetChild(0).gameObject.SetActive(true);
    }

    void Noise8()
    {
        UnityEngine.Debug.Log("Noises8");
        StartCoroutine("Noise8Cor");
    }
    /// <summary>
    /// Reveals the first child of child 12's children 0 to 5 at 0, 0.2, 0.4, 3.4, 3.6 and 3.8
    /// seconds. The last three add 2.8 to step × 0.2. noise8Done ends the loop after the sixth.
    /// </summary>
    IEnumerator Noise8Cor()
    {
        while (!noise8Done)
        {
            float timing = .2f;
            timer8 += Time.deltaTime;
            if (noise8Step == 0)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
            }
            if (noise8Step == 1 && timer8 >= timing * noise8Step)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
            }
            if (noise8Step == 2 && timer8 >= timing * noise8Step)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
            }
            if (noise8Step == 3 && timer8 >= timing * noise8Step + 2.800f)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
            }
            if (noise8Step == 4 && timer8 >= timing * noise8Step + 2.800f)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
            }
            if (noise8Step == 5 && timer8 >= timing * noise8Step + 2.800f)
            {
                musicalRealities1.GetChild(12).GetChild(noise8Step).GetChild(0).gameObject.SetActive(true);
                noise8Step += 1;
                noise8Done = true;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Fires nine volleys, at 0, 1, 2, 3, 3.5, 4, 5, 6 and 7 bar lengths after bar 15. A volley's
    /// condition stays true until trumpetStep advances, which takes 13 TrumpetVolley calls, so one
    /// volley spreads over 13 consecutive frames. It launches a pair on the 1st, 4th, 7th, 10th and
    /// 13th of those frames.
    /// </summary>
    IEnumerator TrumpetSequence()
    {
        while (trumpetPlaying)
        {
            if (trumpetT >= trumpetBpm * 0 && trumpetStep == 0)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 1 && trumpetStep == 1)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 2 && trumpetStep == 2)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 3 && trumpetStep == 3)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 3.5f && trumpetStep == 4)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 4 && trumpetStep == 5)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 5 && trumpetStep == 6)
            {
                TrumpetVolley();
            }
            if (trumpetT >= trumpetBpm * 6 && trumpetStep == 7)
            {
                TrumpetVolley();
            }

            if (trumpetT >= trumpetBpm * 7 && trumpetStep == 8)
            {
                TrumpetVolley();

                // During the last volley this sets the eye's spin axis each frame, scaled by that
                // frame's deltaTime.
                musicalRealities1.Find("Bar 15 - 22").Find("Eye").gameObject.GetComponent<RotateObject>().axis = new Vector3(32.24073f * Time.deltaTime, 0, 0);
            }

            trumpetT += Time.deltaTime;

            yield return null;
        } 
    }

    /// <summary>
    /// Launches the left and right trumpet objects with child index trumpetStep × 5 plus 0 to 4 on
    /// every third note. For example, step 8 uses children 40 to 44, so each side needs 45
    /// children. Note 12 resets the note counter, advances the step and ends the sequence after
    /// step 8.
    /// </summary>
    void TrumpetVolley()
    {
        switch (trumpetNoteInt)
        {
            case 0:
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(0).GetChild(trumpetStep * 5).gameObject.GetComponent<PhysicsObject>());
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(1).GetChild(trumpetStep * 5).gameObject.GetComponent<PhysicsObject>());
                trumpetNoteInt++;
                break;
            case 1:
                trumpetNoteInt++;
                break;
            case 2:
                trumpetNoteInt++;
                break;
            case 3:
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(0).GetChild(trumpetStep * 5 + 1).gameObject.GetComponent<PhysicsObject>());
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(1).GetChild(trumpetStep * 5 + 1).gameObject.GetComponent<PhysicsObject>());
                trumpetNoteInt++;
                break;
            case 4:
                trumpetNoteInt++;
                break;
            case 5:
                trumpetNoteInt++;
                break;
            case 6:
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(0).GetChild(trumpetStep * 5 + 2).gameObject.GetComponent<PhysicsObject>());
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(1).GetChild(trumpetStep * 5 + 2).gameObject.GetComponent<PhysicsObject>());
                trumpetNoteInt++;
                break;
            case 7:
                trumpetNoteInt++;
                break;
            case 8:
                trumpetNoteInt++;
                break;
            case 9:
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(0).GetChild(trumpetStep * 5 + 3).gameObject.GetComponent<PhysicsObject>());
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(1).GetChild(trumpetStep * 5 + 3).gameObject.GetComponent<PhysicsObject>());
                trumpetNoteInt++;
                break;
            case 10:
                trumpetNoteInt++;
                break;
            case 11:
                trumpetNoteInt++;
                break;
            case 12:
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(0).GetChild(trumpetStep * 5 + 4).gameObject.GetComponent<PhysicsObject>());
                LaunchTrumpet(musicalRealities1.Find("Bar 15 - 22").GetChild(1).GetChild(trumpetStep * 5 + 4).gameObject.GetComponent<PhysicsObject>());
                trumpetNoteInt = 0;
                if (trumpetStep == 8)
                {
                    trumpetPlaying = false;
                }
                trumpetStep++;
                break;
        }
    }

    /// <summary>
    /// Registers the object with PhysicsController after fetching its rigidbody. It pushes the
    /// object away from the world origin with a force proportional to its distance: an object at
    /// (2, 0, 0) gets (40, 0, 0).
    /// </summary>
    void LaunchTrumpet(PhysicsObject physObj1)
    {
        physObj1.rb = physObj1.gameObject.GetComponent<Rigidbody>();
        PhysicsController.physObjects.Add(physObj1);
        physObj1.rb.AddForce(physObj1.transform.position * trumpetVelocity);
    }

    void Eye2()
    {
        StartCoroutine("EyeOpen");
    }
    /// <summary>
    /// Opens the eyelids over 0.5 seconds, easing the angle from 35 by -60. The second lid gets the
    /// negated angle with a 180 degree z turn, so the two move as mirror images.
    /// </summary>
    IEnumerator EyeOpen()
    {
        while (eyeBlinkT < eyeBlinkD)
        {
            float newAngle = MathFunctions.EaseOutExpo(eyeBlinkT, 35, -60, eyeBlinkD);
            musicalRealities1.Find("Bar 23 - 30").GetChild(0).GetChild(0).localEulerAngles = new Vector3(newAngle, 0, 0);
            musicalRealities1.Find("Bar 23 - 30").GetChild(0).GetChild(1).localEulerAngles = new Vector3(-newAngle, 0, 180);
            eyeBlinkT += Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Scrolls every strip under "Left" and "Right" toward negative z at barSpeed. A strip past -80
    /// wraps to 1000 plus its overshoot, so spacing is kept: z -85 becomes 995. The loop runs until
    /// bar 27 sets horizonStop.
    /// </summary>
    IEnumerator Horizon()
    {
        while (!horizonStop)
        {
            foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Left"))
            {
                child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, child1.localPosition.z - Time.deltaTime * barSpeed);
                if (child1.localPosition.z < -80f)
                {
                    float remainder1 = child1.localPosition.z + 80f;
                    child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, 1000f + remainder1);
                }
            }
            foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Right"))
            {
                child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, child1.localPosition.z - Time.deltaTime * barSpeed);
                if (child1.localPosition.z < -80f)
                {
                    float remainder1 = child1.localPosition.z + 80f;
                    child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, 1000f + remainder1);
                }
            }
            
            yield return null;
        }
    }
    /// <summary>
    /// Scrolls the landscape structures at the same speed. A structure past -300 is placed at
    /// exactly 1000, without carrying its overshoot. The loop runs while "Bar 23 - 30" is active or
    /// until bar 31 stops it.
    /// </summary>
    IEnumerator Horizon2()
    {
        while (musicalRealities1.Find("Bar 23 - 30").gameObject.activeSelf)
        {
            foreach (Transform child1 in musicalRealities1.Find("Bar 23 - 30").Find("Landscape").Find("Structures"))
            {
                child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, child1.localPosition.z - Time.deltaTime * barSpeed);
                if (child1.localPosition.z < -300f)
                {
                    child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, 1000f);
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Over 6 seconds, turns both strip groups from 0 to 90 degrees about z and stretches their y
    /// scale from 1 by 3.
    /// </summary>
    IEnumerator RotateHorizon()
    {
        while (horizonT <= horizonDuration)
        {
            float newRot = MathFunctions.easeInOutExpo(horizonT, 0, 90, horizonDuration);
            float newHeight = MathFunctions.easeInOutExpo(horizonT, 1, 3, horizonDuration);
            musicalRealities1.Find("Bar 23 - 30").Find("Left").localEulerAngles = new Vector3(0, 0, newRot);
            musicalRealities1.Find("Bar 23 - 30").Find("Right").localEulerAngles = new Vector3(0, 0, newRot);

            musicalRealities1.Find("Bar 23 - 30").Find("Left").localScale = new Vector3(1, newHeight, 1);
            musicalRealities1.Find("Bar 23 - 30").Find("Right").localScale = new Vector3(1, newHeight, 1);

            horizonT += Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Starts cube i's coroutine once the shared timer passes 0.1 × i, at most one per frame. The
    /// 30 cubes therefore begin over roughly 3 seconds.
    /// </summary>
    IEnumerator BeginConcentricCubes()
    {
        while (concentricCubeInt < 30)
        {
            if (concentricCubesT > .1f * concentricCubeInt)
            {
                concentricCubesCor[concentricCubeInt] = OpenConcentricCubes(concentricCubeInt, true);
                StartCoroutine(concentricCubesCor[concentricCubeInt]);
                concentricCubeInt++;
            }
            concentricCubesT += Time.deltaTime;
            yield return null;
        }
    }
    /// <summary>
    /// Turns child i of "Bar 31" from 0 to 90 degrees about z over 0.7 seconds, then sets exactly
    /// 90 so the final frame's overshoot or shortfall doesn't remain.
    /// </summary>
    IEnumerator OpenConcentricCubes(int i, bool open)
    {
        while (concentricCubesTs[i] < concentricCubesD2)
        {
            float newRot = MathFunctions.EaseInExpo(concentricCubesTs[i], 0, 90, concentricCubesD2);
            musicalRealities1.Find("Bar 31").GetChild(i).localEulerAngles = new Vector3(0, 0, newRot);
            concentricCubesTs[i] += Time.deltaTime;
            if (concentricCubesTs[i] >= concentricCubesD2)
            {
                musicalRealities1.Find("Bar 31").GetChild(i).localEulerAngles = new Vector3(0, 0, 90);
            }
            yield return null;
        }
    }
    /// <summary>
    /// While "Bar 32" is active, changes its first child's RotateObject axis by 2 per second: x
    /// decreases and y increases, and z is held at 0.
    /// </summary>
    IEnumerator Bar32Coroutine()
    {
        while (musicalRealities1.Find("Bar 32").gameObject.activeSelf)
        {
            RotateObject rotOb1 = musicalRealities1.Find("Bar 32").GetChild(0).gameObject.GetComponent<RotateObject>();
            rotOb1.axis = new Vector3(rotOb1.axis.x - 2 * Time.deltaTime, rotOb1.axis.y + 2 * Time.deltaTime, 0);
            yield return null;
        }
    }

    /// <summary>
    /// While "Bar 34" is active, grows five RotateObject axes by 2 per second: the parent on y, its
    /// first child on all three, and the next three children on x, y and z respectively.
    /// </summary>
    IEnumerator Bar34Coroutine()
    {
        while (musicalRealities1.Find("Bar 34").gameObject.activeSelf)
        {
            RotateObject rotOb1 = musicalRealities1.Find("Bar 34").GetChild(0).gameObject.GetComponent<RotateObject>();
            RotateObject rotOb2 = musicalRealities1.Find("Bar 34").GetChild(0).GetChild(0).gameObject.GetComponent<RotateObject>();
            RotateObject rotOb3 = musicalRealities1.Find("Bar 34").GetChild(0).GetChild(1).gameObject.GetComponent<RotateObject>();
            RotateObject rotOb4 = musicalRealities1.Find("Bar 34").GetChild(0).GetChild(2).gameObject.GetComponent<RotateObject>();
            RotateObject rotOb5 = musicalRealities1.Find("Bar 34").GetChild(0).GetChild(3).gameObject.GetComponent<RotateObject>();

            rotOb1.axis = new Vector3(0, rotOb1.axis.y + 2 * Time.deltaTime, 0);

            rotOb2.axis = new Vector3(rotOb2.axis.x + 2 * Time.deltaTime, rotOb2.axis.y + 2 * Time.deltaTime, rotOb2.axis.z + 2 * Time.deltaTime);

            rotOb3.axis = new Vector3(rotOb3.axis.x + 2 * Time.deltaTime, 0, 0);

            rotOb4.axis = new Vector3(0, rotOb4.axis.y + 2 * Time.deltaTime, 0);

            rotOb5.axis = new Vector3(0, 0, rotOb5.axis.z + 2 * Time.deltaTime);

            yield return null;
        }
    }

    /// <summary>
    /// Starts one 0.69 second tentacle swing. Even calls target pose (14, 7, 50, 56) and odd calls
    /// pose (43.9, 19.843, 37.141, 40.998). Start angles are read from the first tentacle's joints
    /// so each swing begins where the last ended. Cases 0 to 8 give nine swings, about 6.2 seconds
    /// in all; later calls only increment tentacleInt.
    /// </summary>
    void PlayTentacles()
    {
        switch(tentacleInt)
        {
            case 0:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 14;
                tentacleTarget2 = 7;
                tentacleTarget3 = 50;
                tentacleTarget4 = 56;
                StartCoroutine("MoveTentacles");
                break;
            case 1:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 43.9f;
                tentacleTarget2 = 19.843f;
                tentacleTarget3 = 37.141f;
                tentacleTarget4 = 40.998f;
                StartCoroutine("MoveTentacles");
                break;
            case 2:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 14;
                tentacleTarget2 = 7;
                tentacleTarget3 = 50;
                tentacleTarget4 = 56;
                StartCoroutine("MoveTentacles");
                break;
            case 3:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 43.9f;
                tentacleTarget2 = 19.843f;
                tentacleTarget3 = 37.141f;
                tentacleTarget4 = 40.998f;
                StartCoroutine("MoveTentacles");
                break;
            case 4:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 14;
                tentacleTarget2 = 7;
                tentacleTarget3 = 50;
                tentacleTarget4 = 56;
                StartCoroutine("MoveTentacles");
                break;
            case 5:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 43.9f;
                tentacleTarget2 = 19.843f;
                tentacleTarget3 = 37.141f;
                tentacleTarget4 = 40.998f;
                StartCoroutine("MoveTentacles");
                break;
            case 6:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 14;
                tentacleTarget2 = 7;
                tentacleTarget3 = 50;
                tentacleTarget4 = 56;
                StartCoroutine("MoveTentacles");
                break;
            case 7:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 43.9f;
                tentacleTarget2 = 19.843f;
                tentacleTarget3 = 37.141f;
                tentacleTarget4 = 40.998f;
                StartCoroutine("MoveTentacles");
                break;
            case 8:
                tentacleT = 0;
                tentacleDuration = .69f;
                tentacleStart1 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart2 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart3 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleStart4 = musicalRealities1.Find("Bar 35").Find("Tentacles").GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles.x;
                tentacleTarget1 = 14;
                tentacleTarget2 = 7;
                tentacleTarget3 = 50;
                tentacleTarget4 = 56;
                StartCoroutine("MoveTentacles");
                break;
        }
        tentacleInt++;
    }

    /// <summary>
    /// Applies the same four eased joint angles to every tentacle under "Tentacles" and
    /// "TentaclesSmall", so all of them move in unison.
    /// </summary>
    IEnumerator MoveTentacles()
    {
        while (tentacleT <= tentacleDuration)
        {
            float newRot1 = MathFunctions.EaseOutExpo(tentacleT, tentacleStart1, tentacleTarget1 - tentacleStart1, tentacleDuration);
            float newRot2 = MathFunctions.EaseOutExpo(tentacleT, tentacleStart2, tentacleTarget2 - tentacleStart2, tentacleDuration);
            float newRot3 = MathFunctions.EaseOutExpo(tentacleT, tentacleStart3, tentacleTarget3 - tentacleStart3, tentacleDuration);
            float newRot4 = MathFunctions.EaseOutExpo(tentacleT, tentacleStart4, tentacleTarget4 - tentacleStart4, tentacleDuration);


            foreach (Transform child1 in musicalRealities1.Find("Bar 35").Find("Tentacles"))
            {
                child1.GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot1, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot2, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot3, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot4, 0, 0);
            }

            foreach (Transform child1 in musicalRealities1.Find("Bar 35").Find("TentaclesSmall"))
            {
                child1.GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot1, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot2, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot3, 0, 0);
                child1.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).localEulerAngles = new Vector3(newRot4, 0, 0);
            }

            tentacleT += Time.deltaTime;
            if (tentacleT >= tentacleDuration)
            {
                // The running instance is stopped by name before PlayTentacles starts the next. If
                // the order were reversed, StopCoroutine would also stop the new swing.
                StopCoroutine("MoveTentacles");
                PlayTentacles();
            }
            yield return null;
        }
    }
    
    /// <summary>
    /// Turns the "Bar 36" object 60 degrees from bar36Start over 0.69 seconds. At the end it
    /// restarts from the current angle while bar36Int is below 8, so there are nine turns: 540
    /// degrees over about 6.2 seconds. The self-stop comes before the restart for the same reason
    /// as in MoveTentacles.
    /// </summary>
    IEnumerator Bar36()
    {
        while (bar36T <= bar36Duration)
        {
            float newRot = MathFunctions.EaseOutExpo(bar36T, bar36Start, 60, bar36Duration);
            musicalRealities1.Find("Bar 36").GetChild(0).localEulerAngles = new Vector3(0, 0, newRot);
            bar36T += Time.deltaTime;
            if (bar36T >= bar36Duration && bar36Int < 8)
            {
                StopCoroutine("Bar36");
                bar36T = 0;
                bar36Start = musicalRealities1.Find("Bar 36").GetChild(0).localEulerAngles.z;
                StartCoroutine("Bar36");
                bar36Int++;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Moves children 0, 2 and 4 to one height and 1, 3 and 5 to the other over 0.69 seconds, then
    /// swaps the targets between 0.61 and 1.5 and restarts. The restart happens while bar37Int is
    /// below 8, giving nine moves.
    /// </summary>
    IEnumerator Bar37()
    {
        while (bar37T <= bar37Duration)
        {
            float newY1 = MathFunctions.EaseOutExpo(bar37T, bar37Start1, bar37Target1 - bar37Start1, bar37Duration);
            float newY2 = MathFunctions.EaseOutExpo(bar37T, bar37Start2, bar37Target2 - bar37Start2, bar37Duration);
            musicalRealities1.Find("Bar 37").GetChild(0).GetChild(0).localPosition = new Vector3(0, newY1, 0);
            musicalRealities1.Find("Bar 37").GetChild(2).GetChild(0).localPosition = new Vector3(0, newY1, 0);
            musicalRealities1.Find("Bar 37").GetChild(4).GetChild(0).localPosition = new Vector3(0, newY1, 0);

            musicalRealities1.Find("Bar 37").GetChild(1).GetChild(0).localPosition = new Vector3(0, newY2, 0);
            musicalRealities1.Find("Bar 37").GetChild(3).GetChild(0).localPosition = new Vector3(0, newY2, 0);
            musicalRealities1.Find("Bar 37").GetChild(5).GetChild(0).localPosition = new Vector3(0, newY2, 0);
            bar37T += Time.deltaTime;
            if (bar37T >= bar37Duration && bar37Int < 8)
            {
                StopCoroutine("Bar37");
                bar37T = 0;
                if (bar37Int % 2 == 0)
                {
                    bar37Target1 = 1.5f;
                    bar37Target2 = .61f;
                }
                else
                {
                    bar37Target1 = .61f;
                    bar37Target2 = 1.5f;
                }
                bar37Start1 = musicalRealities1.Find("Bar 37").GetChild(0).GetChild(0).localPosition.y;
                    bar37Start2 = musicalRealities1.Find("Bar 37").GetChild(1).GetChild(0).localPosition.y;
                StartCoroutine("Bar37");
                bar37Int++;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Registers the fork (child 24's second child) and sets its velocity directly instead of
    /// adding a force. The eyebrow moves 3.5 seconds later.
    /// </summary>
    void ForkInitiate()
    {
        PhysicsController.physObjects.Add(musicalRealities1.GetChild(24).GetChild(1).gameObject.GetComponent<PhysicsObject>());
        musicalRealities1.GetChild(24).GetChild(1).gameObject.GetComponent<PhysicsObject>().rb.velocity = new Vector3(0, -3.9f, -5.5f);
        Invoke("ForkEyeBrowRaise", 3.5f);
    }
    void ForkEyeBrowRaise()
    {
        StartCoroutine("ForkEyeBrow");
    }

    /// <summary>
    /// Eases the eyebrow's y from 0.3162374 by -0.054 over one second, keeping its x and z.
    /// </summary>
    IEnumerator ForkEyeBrow()
    {
        while (forkT < forkD)
        {
            float newY = MathFunctions.easeInOutExpo(forkT, .3162374f, -.054f, forkD);
            Transform eyeBrow = musicalRealities1.GetChild(24).GetChild(0).Find("Symmetry").GetChild(0).GetChild(0);
            eyeBrow.localPosition = new Vector3(eyeBrow.localPosition.x, newY, eyeBrow.localPosition.z);
            forkT += Time.deltaTime;
            yield return null;
        }
    }

    void TeaPot()
    {
        PhysicsObject pho = musicalRealities1.GetChild(27).GetChild(0).GetComponent<PhysicsObject>();
        PhysicsController.physObjects.Add(pho);
        pho.rb.AddRelativeForce(pho.initialVelocity);
    }

    void Bunnylord()
    {
        StartCoroutine("BunnylordRotate");
    }
    /// <summary>
    /// First of three chained stages that share blT and blD: a 180 degree turn about y over 2.7915
    /// seconds. At the end it halves blD and captures the eye positions, then switches to the eye
    /// stage. The stages and the pause before the wink add up to 2.7915 + 1.39575 + 0.697875 +
    /// 0.697875 = 5.583 seconds, one bar.
    /// </summary>
    IEnumerator BunnylordRotate()
    {
        while (blT < blD)
        {
            float newRot = MathFunctions.EaseInExpo(blT, 0, 180, blD);
            musicalRealities1.GetChild(28).GetChild(0).localEulerAngles = new Vector3(0, newRot, 0);
            blT += Time.deltaTime;
            if (blT >= blD)
            {
                blD /= 2;
                blT = 0;
                startLeft = musicalRealities1.GetChild(28).GetChild(0).GetChild(0).localPosition.x;
                startRight = musicalRealities1.GetChild(28).GetChild(0).GetChild(1).localPosition.x;
                StopCoroutine("BunnylordRotate");
                StartCoroutine("BunnylordEyes");
            }
            yield return null;
        }
    }

    /// <summary>
    /// Slides both eyes 0.3 in x from their captured positions over 1.39575 seconds. At the end it
    /// halves blD again and schedules the wink after that many seconds.
    /// </summary>
    IEnumerator BunnylordEyes()
    {
        while (blT < blD)
        {
            float newPos = MathFunctions.EaseInExpo(blT, 0, .3f, blD);
            musicalRealities1.GetChild(28).GetChild(0).GetChild(0).localPosition = new Vector3(startLeft + newPos, .8728922f, .5103815f);
            musicalRealities1.GetChild(28).GetChild(0).GetChild(1).localPosition = new Vector3(startRight + newPos, .8728922f, .5103815f);
            blT += Time.deltaTime;
            if (blT >= blD)
            {
                blD /= 2;
                blT = 0;
                StopCoroutine("BunnylordEyes");
                Invoke("StartBunnylordWink", blD);
            }
            yield return null;
        }
    }

    void StartBunnylordWink()
    {
        StartCoroutine("BunnylordWink");
    }
    /// <summary>
    /// Squashes the second eye's y scale from 1 by -0.8 over 0.697875 seconds.
    /// </summary>
    IEnumerator BunnylordWink()
    {
        while (blT < blD)
        {
            float newScale = MathFunctions.EaseOutExpo(blT, 1, -.8f, blD);
            musicalRealities1.GetChild(28).GetChild(0).GetChild(1).localScale = new Vector3(1, newScale, 1);
            blT += Time.deltaTime;
            yield return null;
        }
    }

    void CircleZoom()
    {
        StartCoroutine("CircleZoomSlow");
        Invoke("CircleZoomIntUp", 5.583f);
    }
    /// <summary>
    /// Grows three consecutive circles, starting at child index circleZoomInt, at 10, 1 and 0.1
    /// units per second, outermost fastest. The loop runs while child 29 is active.
    /// </summary>
    IEnumerator CircleZoomSlow()
    {
        while (musicalRealities1.GetChild(29).gameObject.activeSelf)
        {
            Transform circ1 = musicalRealities1.GetChild(29).GetChild(circleZoomInt);
            Transform circ2 = musicalRealities1.GetChild(29).GetChild(circleZoomInt + 1);
            Transform circ3 = musicalRealities1.GetChild(29).GetChild(circleZoomInt + 2);
            circ1.localScale += new UnityEngine.Vector3(Time.deltaTime * 10f, Time.deltaTime * 10f, Time.deltaTime * 10f);
            circ2.localScale += new UnityEngine.Vector3(Time.deltaTime * 1, Time.deltaTime * 1, Time.deltaTime * 1);
            circ3.localScale += new UnityEngine.Vector3(Time.deltaTime * .1f, Time.deltaTime * .1f, Time.deltaTime * .1f);
            yield return null;
        }
    }
    /// <summary>
    /// Resets the current three circles to scales 1000, 100 and 10 at z 700, 100 and 10, then
    /// shifts the window by one. The circle before the current one is hidden only once
    /// circleZoomInt is above 1. The next step comes after one bar, or half a bar once the index
    /// reaches 3. Child 29 needs at least circleZoomInt + 3 children at each call.
    /// </summary>
    void CircleZoomIntUp()
    {
        if (circleZoomInt > 1)
        {
            musicalRealities1.GetChild(29).GetChild(circleZoomInt - 1).gameObject.SetActive(false);
        }
        musicalRealities1.GetChild(29).GetChild(circleZoomInt).localScale = new Vector3(1000, 1000, 1000);
        musicalRealities1.GetChild(29).GetChild(circleZoomInt).localPosition = new Vector3(0, 0, 700);
        musicalRealities1.GetChild(29).GetChild(circleZoomInt + 1).localScale = new Vector3(100, 100, 100);
        musicalRealities1.GetChild(29).GetChild(circleZoomInt + 1).localPosition = new Vector3(0, 0, 100);
        musicalRealities1.GetChild(29).GetChild(circleZoomInt + 2).localScale = new Vector3(10, 10, 10);
        musicalRealities1.GetChild(29).GetChild(circleZoomInt + 2).localPosition = new Vector3(0, 0, 10);
        circleZoomInt++;
        if (circleZoomInt == 3)
        {
            Invoke("CircleZoomIntUp", 2.7915f);
        }
        else
        {
            Invoke("CircleZoomIntUp", 5.583f);
        }
    }

    /// <summary>
    /// Moves each tea cup piece toward the world origin at one unit per second along its direction
    /// from the origin, until StopTeaCup sets teacupDone.
    /// </summary>
    IEnumerator TeaCup()
    {
        while (!teacupDone)
        {
            foreach (Transform child1 in musicalRealities1.GetChild(30).GetChild(0))
            {
                child1.position -= child1.position.normalized * Time.deltaTime;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Ends the drift and stops every piece spinning by zeroing its RotateObject axis. Every child
    /// must have a RotateObject.
    /// </summary>
    void StopTeaCup()
    {
        teacupDone = true;
        foreach (Transform child1 in musicalRealities1.GetChild(30).GetChild(0))
        {
                child1.GetComponent<RotateObject>().axis = Vector3.zero;
        }
    }

    /// <summary>
    /// Eases the orthographic size from 46 by 2500 over 22.332 seconds, copying it to the sibling
    /// camera each frame. The hopper is hidden at the end.
    /// </summary>
    IEnumerator CameraPull()
    {
        while (camT < camD)
        {
            float newZoom = MathFunctions.EaseInExpo(camT, 46, 2500, camD);
            GameController.holdResearch.pvCam.orthographicSize = newZoom;
            GameController.holdResearch.pvCam.transform.parent.GetChild(1).GetComponent<Camera>().orthographicSize = GameController.holdResearch.pvCam.orthographicSize;
            camT += Time.deltaTime;
            if (camT >= camD)
            {
                PhysicsController.hopper.gameObject.SetActive(false);
            }
            yield return null;
        }
    }

    /// <summary>
    /// While child 35 is active, moves all its children toward positive z at 11.2 units per second.
    /// </summary>
    IEnumerator StarShift()
    {
        while (musicalRealities1.GetChild(35).gameObject.activeSelf)
        {
            foreach (Transform child1 in musicalRealities1.GetChild(35))
            {
                child1.localPosition = new Vector3(child1.localPosition.x, child1.localPosition.y, child1.localPosition.z + Time.deltaTime * 11.2f);
            }
            yield return null;
        }
    }

    void EndEarth()
    {
        GameController.holdResearch.pvCam.orthographicSize = 46;
        GameController.holdResearch.pvCam.transform.parent.GetChild(1).GetComponent<Camera>().orthographicSize = GameController.holdResearch.pvCam.orthographicSize;
    }
    
    // Credit list
    //Credit scrolling
    void Credits()
    {
        RectTransform creditList = creditsCanvas.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<RectTransform>();
        VerticalLayoutGroup creditsVertLayout = creditList.gameObject.GetComponent<VerticalLayoutGroup>();

        RectOffset offset = new RectOffset(0, 0, Mathf.RoundToInt(UIController.screenHeight / 2f - 5 * (GameController.uiController.typeTiny * 2)), Mathf.RoundToInt(UIController.screenHeight / 2f));
        creditsVertLayout.padding = offset;

        float padding = creditsVertLayout.padding.top + creditsVertLayout.padding.bottom;
        creditList.sizeDelta = new Vector2(creditList.sizeDelta.x, padding + (creditList.transform.childCount * (GameController.uiController.typeTiny * 2)));

        foreach (Transform child in creditList.transform)
        {
            Text childText = child.GetComponent<Text>();
            if (childText != null)
            {
                childText.fontSize = GameController.uiController.typeTiny;
            }
            child.GetComponent<LayoutElement>().minHeight = GameController.uiController.typeTiny * 2;
        }
        // Starts the view at the top, since a normalized position of 1 is the upper end.
        creditList.transform.parent.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
       

        AddCredit();
    }
    /// <summary>
    /// Adds a timer slot and fades in line credNo. The list and the counter grow together, so
    /// credTs[index] belongs to line index.
    /// </summary>
    void AddCredit()
    {
        credTs.Add(0);
        StartCoroutine(FadeInCredits(credNo));
        credNo++;
    }

    /// <summary>
    /// Raises a line's alpha by one per second for one second, then sets it to exactly 1. It then
    /// starts the next line if any remain, so lines appear one per second. When the twelfth line
    /// starts, scrolling and the button fade begin; with fewer than twelve lines neither starts.
    /// </summary>
    IEnumerator FadeInCredits(int index)
    {
        while (credTs[index] < credD)
        {
            creditsCanvas.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(index).gameObject.GetComponent<CanvasGroup>().alpha += Time.deltaTime;
            credTs[index] += Time.deltaTime;
            if (credTs[index] >= credD)
            {
                creditsCanvas.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(index).gameObject.GetComponent<CanvasGroup>().alpha = 1;
                if (credNo < creditsCanvas.transform.GetChild(0).GetChild(0).GetChild(0).childCount)
                {
                    AddCredit();
                    if (credNo == 12)
                    {
                        StartCoroutine("ScrollCredits");
                        StartCoroutine("FadeInButtons");
                    }
                }
            }
            yield return null;
        }
    }
    /// <summary>
    /// Fades in the two credit controls together at one per second, ending when the first reaches
    /// full alpha.
    /// </summary>
    IEnumerator FadeInButtons()
    {
        while (creditsCanvas.transform.GetChild(0).GetChild(1).GetComponent<CanvasGroup>().alpha < 1)
        {
            creditsCanvas.transform.GetChild(0).GetChild(1).GetComponent<CanvasGroup>().alpha += Time.deltaTime;
            creditsCanvas.transform.GetChild(0).GetChild(2).GetComponent<CanvasGroup>().alpha += Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Scrolls the credit list down by typeTiny × 2.7 divided by its height, in normalized units
    /// per second, recomputed each frame. With typeTiny 20 and a height of 2000 that is 0.027 per
    /// second, about 37 seconds from top to bottom. It stops when paused or when the position
    /// reaches 0.
    /// </summary>
    IEnumerator ScrollCredits()
    {
        
        while (scrolling && !scrollTotallyDone)
        {
            RectTransform creditList = creditsCanvas.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<RectTransform>();
            float scrollSpeed = ((GameController.uiController.typeTiny * 2.7f) / creditList.sizeDelta.y);
            
            creditList.transform.parent.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition -= scrollSpeed * Time.deltaTime;
            if (creditList.transform.parent.parent.gameObject.GetComponent<ScrollRect>().verticalNormalizedPosition <= 0)
            {
                scrollTotallyDone = true;
            }
            

            yield return null;
        }
    }
    public void RestartEnding()
    {
        GameController.options.SoftRestart();
    }
    /// <summary>
    /// Clearing the flag ends the running scroll loop on its next check.
    /// </summary>
    public void StopCreditsScroll()
    {
        scrolling = false;
    }
    /// <summary>
    /// Sets the flag before starting so the new loop runs. The scroll position carries on from
    /// where it paused.
    /// </summary>
    public void StartCreditsScroll()
    {
        scrolling = true;
        StartCoroutine("ScrollCredits");
    }

    /// <summary>
    /// Logs the label for the current testInt and advances it; values above 10 log nothing.
    /// </summary>
    void TestDebug()
    {
        switch (testInt)
        {
            case 0:
                UnityEngine.Debug.Log("Noises1");
                break;
            case 1:
                UnityEngine.Debug.Log("Noises2");
                break;
            case 2:
                UnityEngine.Debug.Log("Noises3");
                break;
            case 3:
                UnityEngine.Debug.Log("Noises4");
                break;
            case 4:
                UnityEngine.Debug.Log("Bass/Low");
                break;
            case 5:
                UnityEngine.Debug.Log("Noises5");
                break;
            case 6: 
                UnityEngine.Debug.Log("Trumpet1");
                break;
            case 7:
                UnityEngine.Debug.Log("Trumpet2");
                break;
            case 8:
                UnityEngine.Debug.Log("Trumpet3");
                break;
            case 9:
                UnityEngine.Debug.Log("Note");
                break;
            case 10:
                UnityEngine.Debug.Log("Kick");
                break;
        }
        testInt++;
    }
}
