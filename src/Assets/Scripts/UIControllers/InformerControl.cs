/*
 * Keeps three notification counters and shows them as two badges: one for the word-outputter count
 * and one for the thingmaker plus idealister sum, each blank at zero and capped at "9+".
 * InformerUp and InformerClear change a counter and then call UpdateInformers, which rewrites
 * every label and calls CheckInformerStates to grow or shrink the two outlines. MoveInformerTo
 * slides the left and right anchors with an eased coroutine and chooses which text object of each
 * pair is active. That choice tells CheckInformerStates which side each badge opens on. On phones
 * the per-type indicators and the InformerPulse components animate while their counts are nonzero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class InformerControl : MonoBehaviour
{
    public RectTransform anchorLeft;
    public RectTransform anchorRight;
    public RectTransform buttonLeft;
    public RectTransform buttonRight;
    public RectTransform buttonCenterLeft;
    public RectTransform buttonCenterRight;
    public RectTransform buttonCenterLeftSide;
    public RectTransform buttonRightSide;
    public RectTransform buttonLeftSide;
    public RectTransform buttonCenterRightSide;

    public Text textLeftWo;
    public Text textLeftPs;
    public Text textRightWo;
    public Text textRightPs;

    public RectTransform outlineLeft;
    public RectTransform maskLeft;
    public Image outlineLeftImage;
    public RectTransform outlineRight;
    public RectTransform maskRight;
    public Image outlineRightImage;

    public RectTransform pulseLeft;
    public Image pulseLeftImage;
    public RectTransform pulseRight;
    public Image pulseRightImage;

    public InformerPulse informerPulseLeft;
    public InformerPulse informerPulseRight;
    public InformerPulse informerPulseTm;
    public InformerPulse informerPulseIl;

    /// <summary>
    /// Anchor x positions from the scene layout, overwritten in Awake; every MoveInformerTo target
    /// is derived from them.
    /// </summary>
    public float anchorLeftStaticPosition;
    public float anchorRightStaticPosition;
    /// <summary>
    /// Start and target x values for the current slide; MoveInformerTo sets them and MoveInformer
    /// eases between them.
    /// </summary>
    private float anchorLeftStart;
    private float anchorRightStart;
    private float anchorLeftTarget;
    private float anchorRightTarget;

    /// <summary>
    /// Public, so values set in the inspector are shown by the UpdateInformers call in Start.
    /// </summary>
    public int informerWordoutputter;
    public int informerThingmaker;
    public int informerIdealister;

    /// <summary>
    /// Slide duration in seconds, since it is compared against time summed from Time.deltaTime.
    /// </summary>
    public float informerSpeed;
    /// <summary>
    /// Handle to the running slide, so MoveInformerTo can stop it before starting a new one.
    /// </summary>
    private IEnumerator moveInformerCoroutine;

    /// <summary>
    /// Whether each outline is at open size. CheckInformerStates only resizes, recolours and starts
    /// or stops pulses when one of these flips, so repeated updates don't restart a pulse.
    /// </summary>
    private bool anchorLeftOpen;
    private bool anchorRightOpen;

    public int sizeOpen;
    public int sizeClosed;

    /// <summary>
    /// Elapsed time of the current slide, reset to zero by MoveInformerTo.
    /// </summary>
    private float moveInformerT;

    public GameObject tmIndicator;
    public GameObject ilIndicator;


    void Awake()
    {
        // Created here so the first StopCoroutine in MoveInformerTo has an enumerator to stop.
        moveInformerCoroutine = MoveInformer();

        anchorLeftStaticPosition = anchorLeft.anchoredPosition.x;
        anchorRightStaticPosition = anchorRight.anchoredPosition.x;

        sizeOpen = UIController.informerOpenSize;
        sizeClosed = UIController.informerClosedSize;

        // Outlines start closed, matching anchorLeftOpen and anchorRightOpen, which default to
        // false.
        outlineLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
        maskLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
        outlineRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);
        maskRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);

        // Pulse rects are sized open from the start, and their images stay hidden until a badge
        // opens.
        pulseLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
        pulseRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);

        pulseLeftImage.enabled = false;
        pulseRightImage.enabled = false;

        tmIndicator.SetActive(false);
        ilIndicator.SetActive(false);
    }

    void Start()
    {
        // Runs after Awake, so counters set in the inspector appear before any InformerUp call.
        UpdateInformers();
    }


    public void InformerUp(string informer)
    {
        // An unrecognised name leaves every counter unchanged but still refreshes the display.
        switch (informer)
        {
            case ("wordoutputter"):
                informerWordoutputter += 1;
                break;
            case ("thingmaker"):
                informerThingmaker += 1;
                break;
            case ("idealister"):
                informerIdealister += 1;
                break;
        }
        UpdateInformers();
    }
    public void InformerClear(string informer)
    {
        switch (informer)
        {
            case ("wordoutputter"):
                informerWordoutputter = 0;
                
                // On phones, clearing word outputs also hides the word outputter's scroller.
                if (UIController.deviceStr == "Phone")
                {
                    GameController.wordOutputter.woScroller.SetActive(false);
                }


                break;
            case ("thingmaker"):
                informerThingmaker = 0;
                break;
            case ("idealister"):
                informerIdealister = 0;
                break;
        }
        UpdateInformers();
    }


    private void UpdateInformers()
    {
        string textWo = informerWordoutputter.ToString();
        // The second badge shows the combined count; for example, 4 thingmakers and 7 idealisters
        // give 11, which later becomes "9+".
        string textPs = (informerThingmaker + informerIdealister).ToString();

        string textTm = informerThingmaker.ToString();
        string textIl = informerIdealister.ToString();
        

        // On phones both indicators are switched on and pulsed first. The zero checks below then
        // switch off whichever has no items, so only a nonzero indicator stays on.
        if (UIController.deviceStr == "Phone")
        {
            tmIndicator.SetActive(true);
            ilIndicator.SetActive(true);

            informerPulseTm.StartPulse();
            informerPulseIl.StartPulse();
        }
        
        // Zero shows an empty label and anything above 9 is capped at "9+", so a label never needs
        // more than two characters.
        if (informerWordoutputter == 0)
        { textWo = string.Empty; }
        else if (informerWordoutputter > 9)
        { textWo = ("9+"); }

        // Off phones the indicator is also hidden at zero, but it is only switched on in the phone
        // branch above.
        if (informerThingmaker == 0)
        {
            textTm = string.Empty;
            tmIndicator.SetActive(false);

            if (UIController.deviceStr == "Phone")
            {
                informerPulseTm.StopPulse();
            }

        }
        else if (informerThingmaker > 9)
        { textTm = ("9+"); }

        if (informerIdealister == 0)
        {
            textIl = string.Empty;
            ilIndicator.SetActive(false);

            if (UIController.deviceStr == "Phone")
            {
                informerPulseIl.StopPulse();
            }
        }
        else if (informerIdealister > 9)
        { textIl = ("9+"); }

        if (informerThingmaker + informerIdealister == 0)
        { textPs = string.Empty; }
        else if (informerThingmaker + informerIdealister > 9)
        { textPs = ("9+"); }


        // The left and right labels of each pair get the same text; MoveInformerTo decides which
        // of them is visible.
        textLeftWo.text = textWo;
        textRightWo.text = textWo;
        textLeftPs.text = textPs;
        textRightPs.text = textPs;

        //fix arabic if that's the current language
        if (Localise.language == "AR")
        {
            tmIndicator.transform.GetChild(0).gameObject.GetComponent<Text>().text = ArabicFixer.Fix(textTm);
            ilIndicator.transform.GetChild(0).gameObject.GetComponent<Text>().text = ArabicFixer.Fix(textIl);
        }
        else
        {
            tmIndicator.transform.GetChild(0).gameObject.GetComponent<Text>().text = textTm;
            ilIndicator.transform.GetChild(0).gameObject.GetComponent<Text>().text = textIl;
        }


        // Every counter change ends here, so outline sizes follow the counters after each
        // InformerUp or InformerClear.
        CheckInformerStates();
    }
    private void CheckInformerStates()
    {
        // This word-output block and the sum block below each drive the outline their active label
        // sits on. After MoveInformerTo, textLeftWo and textLeftPs always have opposite active
        // states, so the two blocks act on different sides.
        if (informerWordoutputter == 0)
        {
            // When the left word label is active the left outline belongs to it; otherwise the
            // right one does.
            if (textLeftWo.gameObject.activeSelf)
            {
                // Closing only happens from the open state: outline and mask shrink to sizeClosed,
                // the outline turns white, and on phones the pulse stops.
                if (anchorLeftOpen == true)
                {
                    outlineLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    maskLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    anchorLeftOpen = false;

                    outlineLeftImage.color = Color.white;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseLeft.StopPulse();
                    }
                }
            }
            else
            {
                if (anchorRightOpen == true)
                {
                    outlineRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    maskRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    anchorRightOpen = false;
                    
                    outlineRightImage.color = Color.white;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseRight.StopPulse();
                    }
                }
            }
        }
        else
        {
            if (textLeftWo.gameObject.activeSelf)
            {
                // Opening only happens from closed: outline and mask grow to sizeOpen, the outline
                // and pulse turn GameController.green, and on phones the side's pulse starts.
                if (anchorLeftOpen == false)
                {
                    outlineLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    maskLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    anchorLeftOpen = true;

                    outlineLeftImage.color = GameController.green;
                    pulseLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    pulseLeftImage.color = GameController.green;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseLeft.StartPulse();
                    }
                }
            }
            else
            {
                if (anchorRightOpen == false)
                {
                    outlineRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    maskRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    anchorRightOpen = true;

                    outlineRightImage.color = GameController.green;
                    pulseRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    pulseRightImage.color = GameController.green;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseRight.StartPulse();
                    }
                }
            }
        }


        // Same open and close rule as above, keyed on the combined thingmaker and idealister count
        // and on textLeftPs.
        if (informerThingmaker + informerIdealister == 0)
        {
            if (textLeftPs.gameObject.activeSelf)
            {
                if (anchorLeftOpen == true)
                {
                    outlineLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    maskLeft.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    anchorLeftOpen = false;

                    outlineLeftImage.color = Color.white;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseLeft.StopPulse();
                    }
                }
            }
            else
            {
                if (anchorRightOpen == true)
                {
                    outlineRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    maskRight.sizeDelta = new Vector2(sizeClosed, sizeClosed);
                    anchorRightOpen = false;
                    
                    outlineRightImage.color = Color.white;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseRight.StopPulse();
                    }
                }
            }
        }
        else
        {
            if (textLeftPs.gameObject.activeSelf)
            {
                if (anchorLeftOpen == false)
                {
                    outlineLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    maskLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    anchorLeftOpen = true;

                    outlineLeftImage.color = GameController.green;
                    pulseLeft.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    pulseLeftImage.color = GameController.green;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseLeft.StartPulse();
                    }
                }
            }
            else
            {
                if (anchorRightOpen == false)
                {
                    outlineRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    maskRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    anchorRightOpen = true;
                    
                    outlineRightImage.color = GameController.green;
                    pulseRight.sizeDelta = new Vector2(sizeOpen, sizeOpen);
                    pulseRightImage.color = GameController.green;

                    if (UIController.deviceStr == "Phone")
                    {
                        informerPulseRight.StartPulse();
                    }
                }
            }
        }
    }


    public void LeftInformerAction()
    {
        // With panel focus "iv" the left badge always moves the spread to 2; otherwise it goes to
        // 2 only when there are word outputs, and to 1 when there are none.
        if (TapController.panelFocus == "iv")
        {
            GameController.tapController.MoveDynamicSpreadTo(2);
        }
        else
        {
            if (informerWordoutputter > 0)
            {
                GameController.tapController.MoveDynamicSpreadTo(2);
            }
            else
            {
                GameController.tapController.MoveDynamicSpreadTo(1);
            }
        }
    }

    public void RightInformerAction()
    {
        // Mirror of LeftInformerAction: spread 0 when focus is "iv" or the combined count is
        // nonzero, else 1.
        if (TapController.panelFocus == "iv")
        {
            GameController.tapController.MoveDynamicSpreadTo(0);
        }
        else
        {
            if (informerThingmaker + informerIdealister > 0)
            {
                GameController.tapController.MoveDynamicSpreadTo(0);
            }
            else
            {
                GameController.tapController.MoveDynamicSpreadTo(1);
            }
        }
    }


    public void MoveInformerTo(string direction)
    {
        // Each case records the current x of both anchors as start points, so a move that
        // interrupts a slide continues from where the anchors are.
        switch (direction)
        {
            case ("right"):
                anchorRightStart = anchorRight.anchoredPosition.x;
                anchorLeftStart = anchorLeft.anchoredPosition.x;
                anchorRightTarget = anchorLeftStaticPosition;
                // The left anchor moves half its static offset further out; for example, a static
                // x of -200 gives a target of -300, while the right anchor takes -200.
                anchorLeftTarget = anchorLeftStaticPosition + (anchorLeftStaticPosition / 2);

                textLeftWo.gameObject.SetActive(false);
                textRightWo.gameObject.SetActive(true);
                textLeftPs.gameObject.SetActive(true);
                textRightPs.gameObject.SetActive(false);

                // Called after the active labels change, so the outlines are reassigned to the
                // sides the labels now occupy.
                CheckInformerStates();
                break;
            case ("left"):
                anchorLeftStart = anchorLeft.anchoredPosition.x;
                anchorRightStart = anchorRight.anchoredPosition.x;
                // Mirror of "right": the left anchor takes the right's static x, and the right
                // anchor moves to 1.5 times its own, so 200 becomes 300.
                anchorLeftTarget = anchorRightStaticPosition;
                anchorRightTarget = anchorRightStaticPosition + (anchorRightStaticPosition / 2);

                // Both side layouts show the word count on the right label and the sum on the left
                // label; "center" uses the opposite pair.
                textLeftWo.gameObject.SetActive(false);
                textRightWo.gameObject.SetActive(true);
                textLeftPs.gameObject.SetActive(true);
                textRightPs.gameObject.SetActive(false);

                CheckInformerStates();
                break;
            case ("center"):
                anchorRightStart = anchorRight.anchoredPosition.x;
                anchorLeftStart = anchorLeft.anchoredPosition.x;
                anchorRightTarget = anchorRightStaticPosition;
                anchorLeftTarget = anchorLeftStaticPosition;

                textLeftWo.gameObject.SetActive(true);
                textRightWo.gameObject.SetActive(false);
                textLeftPs.gameObject.SetActive(false);
                textRightPs.gameObject.SetActive(true);

                CheckInformerStates();
                break;
        }

        // Resetting the time and replacing the enumerator restarts the ease from zero, because an
        // enumerator that has already advanced can't be rerun.
        moveInformerT = (0);
        StopCoroutine(moveInformerCoroutine);
        moveInformerCoroutine = MoveInformer();
        StartCoroutine(moveInformerCoroutine);
    }
    private IEnumerator MoveInformer()
    {
        while (moveInformerT < informerSpeed)
        {
            float currentPositionAnchorRight;
            float currentPositionAnchorLeft;

            // EaseOutExpo gets the elapsed time, the start, the total change (target minus start)
            // and the duration; the left anchor below gets the same.
            currentPositionAnchorRight = MathFunctions.EaseOutExpo(moveInformerT, anchorRightStart, anchorRightTarget - anchorRightStart, informerSpeed);
            currentPositionAnchorLeft = MathFunctions.EaseOutExpo(moveInformerT, anchorLeftStart, anchorLeftTarget - anchorLeftStart, informerSpeed);

            anchorRight.anchoredPosition = new Vector3(currentPositionAnchorRight, anchorRight.anchoredPosition.y);
            anchorLeft.anchoredPosition = new Vector3(currentPositionAnchorLeft, anchorLeft.anchoredPosition.y);

            // The loop exits once t reaches informerSpeed without drawing that step, so within two
            // frames of the end the anchors are snapped exactly to their targets. For example,
            // with informerSpeed 0.5 and 0.02 s frames this fires at t >= 0.46.
            if (moveInformerT >= informerSpeed - (Time.deltaTime * 2))
            {
                // Stopping itself here means the coroutine doesn't resume after the yield below.
                StopCoroutine(moveInformerCoroutine);

                anchorRight.anchoredPosition = new Vector3(anchorRightTarget, anchorRight.anchoredPosition.y);
                anchorLeft.anchoredPosition = new Vector3(anchorLeftTarget, anchorLeft.anchoredPosition.y);
            }

            yield return null;
            // Time advances after the yield, so the first frame draws at t = 0, the start
            // position.
            moveInformerT += Time.deltaTime;
        }
    }
}
