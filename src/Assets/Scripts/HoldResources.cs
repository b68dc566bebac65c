/*
 * Tracks the game's shared power total. Each frame it adds the summed per-second output of every
 * item under thingMakerList, and it keeps the power and per-second labels current. AccumulatePower
 * is the one source of the rate: Update, UpdatePowerGain and the boot-up coroutine all call it,
 * and only Update scales the result by sparkMultiplier. Solar output is also totalled on its own,
 * so each whole unit gained can be passed to the kinetigen. A 0.3 second poll recolours and
 * relabels every item's cost by whether it can be bought.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using ArabicSupport;

public class HoldResources : MonoBehaviour
{
    public Kinetigen kinetigen;

    /// <summary>
    /// Static, so other scripts read and change the same total. It is a float so that small
    /// per-frame gains add up, and it is floored only for display.
    /// </summary>
    public static float power;
    public static int idlePowerCap = 300;
    public static int kinetigenPower = 1;
    public static int irishPride = 1;
    public Text powerSpan;
    public Text perSecondSpan;
    public string units = "watts";
    public float perSecond;
    public float perSecondPrev;
    /// <summary>
    /// Multiplies solar output only while GameController.inShadow is set.
    /// </summary>
    public static float lightMultiplier;
    /// <summary>
    /// Number of probetatoes counted as in freefall. AccumulatePower pays these 1.5 times and pays
    /// the rest of the count normally.
    /// </summary>
    public static int freefallProbetatoes;
    public List<SpudaliteRotateFire> spudaliteLasers = new List<SpudaliteRotateFire>();
    public static ItemData itemSolar;
    public static ItemData itemSuperSolar;
    /// <summary>
    /// Running solar total kept apart from power. Only its whole part is compared with
    /// solarPowerGainedPrev, which stores the last floored value.
    /// </summary>
    public static float solarPowerGained;
    public static float solarPowerGainedPrev;
    /// <summary>
    /// Used without null checks by Start, Update and the affordability poll, so it must be assigned
    /// before this component starts.
    /// </summary>
    public static Transform thingMakerList;
    /// <summary>
    /// Floored boot-up total at the last kinetigen action. It is compared with bootUpPower to
    /// detect each new whole unit.
    /// </summary>
    float bootUpPowerPrev;
    float bootUpPower;
    /// <summary>
    /// Dereferenced by UpdatePowerGain, which Start calls, so it must be set before this component
    /// starts.
    /// </summary>
    public static CanvasGroup perSecondHighlight;
    /// <summary>
    /// Applied to the per-frame gain in Update but not to perSecond. The label shows it as a
    /// separate coloured prefix when it is above 1.
    /// </summary>
    public static float sparkMultiplier;
    /// <summary>
    /// Last frame's multiplier, so the label is rebuilt only on frames where the multiplier
    /// changed.
    /// </summary>
    float sparkMultiplierPrev;

    public RectTransform targetHitters;
    public RectTransform powerGetters;

    // notifications
    public GameObject noThings;
    public GameObject noIdeas;

    /// <summary>
    /// Shows the saved total at once and starts affordability polling every 0.3 seconds. The
    /// boot-up counter starts only if booting is already in progress when this component starts.
    /// </summary>
    void Start()
    {
        // Arabic text goes through ArabicFixer.Fix before display, and every label write in this
        // class follows the same split.
        if (Localise.language != "AR")
            powerSpan.text = power.ToString("n0");
        else
            powerSpan.text = ArabicFixer.Fix(power.ToString("n0"));
        InvokeRepeating("CheckItemAffordable", 0.3f, 0.3f);
        if (BootUpControl.bootingUp)
        {
            StartCoroutine("BootUpPowerSeq");
        }
        UpdatePowerGain();
    }

    void Update()
    {
        // The rate is recomputed every frame rather than read from perSecond. For example, 12 per
        // second at a multiplier of 2 over a 0.02 s frame adds 0.48 to power.
        float thisPower = AccumulatePower(0);
        power += thisPower * sparkMultiplier * Time.deltaTime;
        UpdatePower();
        if (sparkMultiplierPrev != sparkMultiplier)
        {
            UpdateSparkMultiplier();
        }
        sparkMultiplierPrev = sparkMultiplier;
        TrackSolarGain();
    }

    IEnumerator DimPerSecond()
    {
        while (perSecondHighlight.alpha > 0)
        {
            perSecondHighlight.alpha -= 2 * Time.deltaTime;
            yield return null;
        }
    }

    /// <summary>
    /// Adds this frame's solar output to solarPowerGained. In shadow only itemSolar's share is
    /// scaled by lightMultiplier.
    /// </summary>
    void TrackSolarGain()
    {
        if (GameController.inShadow)
        {
            if (itemSolar != null)
            {
                solarPowerGained += itemSolar.powerGain * itemSolar.multiplier * lightMultiplier * itemSolar.count * Time.deltaTime;
            }
            if (itemSuperSolar != null)
            {
                solarPowerGained += itemSuperSolar.powerGain * itemSuperSolar.multiplier * itemSuperSolar.count * Time.deltaTime;
            }
        }
        else
        {
            if (itemSolar != null)
            {
                solarPowerGained += itemSolar.powerGain * itemSolar.multiplier * itemSolar.count * Time.deltaTime;
            }
            if (itemSuperSolar)
            {
                solarPowerGained += itemSuperSolar.powerGain * itemSuperSolar.multiplier * itemSuperSolar.count * Time.deltaTime;
            }
        }
        // When the floored total moves, the kinetigen receives the number of whole units crossed.
        // For example, going from 3.7 to 4.2 with prev 3 fires a gain of 1.
        if (Mathf.Floor(solarPowerGained) != solarPowerGainedPrev)
        {
            float gain = Mathf.Abs(Mathf.Floor(solarPowerGained) - solarPowerGainedPrev);
            kinetigen.FireWalker(gain);
        }
        solarPowerGainedPrev = Mathf.Floor(solarPowerGained);
    }

    /// <summary>
    /// Rebuilds the per-second label with the multiplier prefix, without recomputing perSecond or
    /// flashing the highlight.
    /// </summary>
    void UpdateSparkMultiplier()
    {
        string sparkMulStr = string.Empty;
        if (sparkMultiplier > 1)
        {
            // The prefix appears only for multipliers above 1, so a value of 1 or less shows the
            // bare rate.
            sparkMulStr = "<color=#00FFC2>" + sparkMultiplier + "x</color> ";
        }
        if (Localise.language != "AR")
            perSecondSpan.text = sparkMulStr + perSecond.ToString("#,##0.#") + GameController.localise.perSecondText[Localise.languageInt];
        else
            perSecondSpan.text = ArabicFixer.Fix(sparkMulStr + perSecond.ToString("#,##0.#") + GameController.localise.perSecondText[Localise.languageInt]);
    }

    /// <summary>
    /// Call this after anything that changes item output, such as entering or leaving shadow. It
    /// recomputes perSecond, flashes the highlight only if the value changed, and rewrites the
    /// label.
    /// </summary>
    public void UpdatePowerGain()
    {
        perSecond = AccumulatePower(0);
        if (perSecond != perSecondPrev)
        {
            perSecondHighlight.alpha = 0.8f;
            // Stopping the fade first restarts it from 0.8 rather than letting two fades lower the
            // same alpha.
            StopCoroutine("DimPerSecond");
            StartCoroutine("DimPerSecond");
        }
        perSecondPrev = perSecond;

        string sparkMulStr = string.Empty;
        if (sparkMultiplier > 1)
        {
            sparkMulStr = "<color=#00FFC2>" + sparkMultiplier + "x</color> ";
        }
        if (Localise.language != "AR")
            perSecondSpan.text = sparkMulStr + perSecond.ToString("#,##0.#") + GameController.localise.perSecondText[Localise.languageInt];
        else
            perSecondSpan.text = ArabicFixer.Fix(sparkMulStr + perSecond.ToString("#,##0.#") + GameController.localise.perSecondText[Localise.languageInt]);
    }

    /// <summary>
    /// Sums every item's output per second on top of the accumulator argument, then multiplies the
    /// whole sum by irishPride. Items are told apart by GameObject name, and children without an
    /// ItemData are skipped.
    /// </summary>
    public float AccumulatePower(float accumulator)
    {
        foreach (Transform buy in thingMakerList)
        {
            ItemData id = buy.gameObject.GetComponent<ItemData>();
            if (id != null)
            {
                if (id.gameObject.name == "ItemSolar" || id.gameObject.name == "ItemNewSolar")
                {
                    if (GameController.inShadow)
                    {
                        accumulator += id.powerGain * id.multiplier * lightMultiplier * id.count;
                    }
                    else
                    {
                        accumulator += id.powerGain * id.multiplier * id.count;
                    }
                }
                else if (id.gameObject.name == "ItemProbetato")
                {
                    // For example, with powerGain 2, multiplier 1, count 5 and 2 in freefall:
                    // 2×1×1.5×2 = 6, plus 2×1×3 = 6, gives 12.
                    accumulator += id.powerGain * id.multiplier * 1.5f * freefallProbetatoes; // extra gain for in freefall probetatoes;
                    accumulator += id.powerGain * id.multiplier * (id.count - freefallProbetatoes);  // gain for probetatoes that are not in freefall
                }
                else if (id.gameObject.name == "ItemPotatoPlant")
                {
                    // Potato plants and tater towers ignore count. They pay once per landed probe
                    // of the matching type, and every child of landedProbeHold must carry a
                    // PhysicsObject.
                    foreach (Transform probe in GameController.landedProbeHold)
                    {
                        if (probe.gameObject.GetComponent<PhysicsObject>().type == "potatoplant")
                            accumulator += id.powerGain * id.multiplier;
                    }
                }
                else if (id.gameObject.name == "ItemTaterTower")
                {
                    foreach (Transform probe in GameController.landedProbeHold)
                    {
                        if (probe.gameObject.GetComponent<PhysicsObject>().type == "tatertower")
                            accumulator += id.powerGain * id.multiplier;
                    }
                }
                else
                {
                    accumulator += id.powerGain * id.multiplier * id.count;
                }
            }

        }
        // irishPride scales the full sum, including whatever was passed in as the accumulator.
        return accumulator * irishPride;

    }

    /// <summary>
    /// Floors the total into a long for display and shrinks the label if it is wider than the
    /// section.
    /// </summary>
    public void UpdatePower()
    {
        long theInt = Convert.ToInt64(Mathf.Floor(power));
        if (!GameController.planetPuzzles.solOpened)
        {
            if (Localise.language != "AR")
                powerSpan.text = theInt.ToString("n0");
            else
                powerSpan.text = ArabicFixer.Fix(theInt.ToString("n0"));
        } else
        {
            // Once solOpened is set, the label shows infinity in place of the number, while power
            // keeps growing underneath.
            powerSpan.text = "∞";
        }
        // The allowed width is the section width minus the side padding on both sides.
        if (powerSpan.gameObject.GetComponent<RectTransform>().sizeDelta.x > UIController.sectionWidth - GameController.uiController.sidePadding * 2)
        {
            StopCoroutine("ResizePowerSpan");
            StartCoroutine("ResizePowerSpan");
        }
    }

    /// <summary>
    /// Lowers the font one point per frame and re-reads the width each time, stopping once the
    /// label fits. Nothing here enlarges the font again.
    /// </summary>
    IEnumerator ResizePowerSpan()
    {
        while (powerSpan.gameObject.GetComponent<RectTransform>().sizeDelta.x > UIController.sectionWidth - GameController.uiController.sidePadding * 2)
        {
            powerSpan.fontSize--;
            yield return null;
        }
    }

    /// <summary>
    /// Runs every 0.3 seconds from Start. An item turns green only when power covers its cost and
    /// its conditions are met. The colour check makes the highlight and description refresh happen
    /// once per change rather than on every tick.
    /// </summary>
    public void CheckItemAffordable()
    {
        foreach (Transform buy in thingMakerList)
        {
            ItemData id = buy.GetComponent<ItemData>();
            if (id != null)
            {
                if (power >= id.cost && id.conditionsMet == true)
                {
                    if (id.costSpan.color != GameController.green)
                    {
                        id.costSpan.color = GameController.green;
                        id.buyButton.transform.GetChild(0).gameObject.GetComponent<Image>().color = GameController.green;
                        id.highlight.gameObject.GetComponent<Image>().color = Color.white;
                        id.highlight.alpha = 0.8f;
                        if (id.longDescription)
                        {
                            id.UpdateLongDescription();
                        }
                    }
                }
                else
                {
                    // Unaffordable or locked items turn yellow, and their text is rewritten on
                    // every tick.
                    if (id.costSpan.color != GameController.yellow)
                    {
                        id.costSpan.color = GameController.yellow;
                        id.buyButton.transform.GetChild(0).gameObject.GetComponent<Image>().color = GameController.yellow;
                    }
                    if (id.conditionsMet == false)
                    {
                        // A locked item shows a condition message chosen by its GameObject name. A
                        // locked item with any other name keeps its current text.
                        switch (id.gameObject.name)
                        {
                            case "ItemPotatoPlant":
                                if (Localise.language != "AR")
                                    id.costSpan.text = GameController.localise.condition_01[Localise.languageInt];
                                else
                                    id.costSpan.text = ArabicFixer.Fix(GameController.localise.condition_01[Localise.languageInt]);
                                break;
                            case "ItemTaterTower":
                                if (Localise.language != "AR")
                                    id.costSpan.text = GameController.localise.condition_02[Localise.languageInt];
                                else
                                    id.costSpan.text = ArabicFixer.Fix(GameController.localise.condition_02[Localise.languageInt]);
                                break;
                            case "ItemSpudGun":
                            case "ItemPotatoLauncher":
                                if (Localise.language != "AR")
                                    id.costSpan.text = GameController.localise.condition_03[Localise.languageInt];
                                else
                                    id.costSpan.text = ArabicFixer.Fix(GameController.localise.condition_03[Localise.languageInt]);
                                break;
                            case "ItemPlanetMasher":
                            case "ItemPlanetMasher2":
                                if (Localise.language != "AR")
                                    id.costSpan.text = GameController.localise.condition_04[Localise.languageInt];
                                else
                                    id.costSpan.text = ArabicFixer.Fix(GameController.localise.condition_04[Localise.languageInt]);
                                break;
                        }
                    }
                    else
                    {
                        // Conditions are met but the cost is not covered, so the cost is shown
                        // with the current power unit.
                        if (Localise.language != "AR")
                            id.costSpan.text = id.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt];
                        else
                            id.costSpan.text = ArabicFixer.Fix(id.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt]);
                    }
                    if (id.longDescription)
                    {
                        id.UpdateLongDescription();
                    }
                }
            }
        }
    }

    /// <summary>
    /// While booting, builds its own total from AccumulatePower without sparkMultiplier. It
    /// triggers at most one kinetigen action per frame in which the floored total rises. For
    /// example, a jump from 2.4 to 4.1 triggers one action and stores 4.
    /// </summary>
    IEnumerator BootUpPowerSeq()
    {
        while (BootUpControl.bootingUp)
        {
            float powerThisTurn = AccumulatePower(0);
            bootUpPower += powerThisTurn * Time.deltaTime;
            if (Mathf.Floor(bootUpPower) > bootUpPowerPrev)
            {
                GameController.bootUpControl.KinetigenAction(true, false);
                bootUpPowerPrev = Mathf.Floor(bootUpPower);
            }
            yield return null;
        }
    }

}
