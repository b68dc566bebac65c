/*
 * Fades the hopper's screen glare, tracks whether it is in planet shadow, and keeps it leashed in
 * orbit around its gravity source. Entering a trigger tagged planetShad fades the glare dark, sets
 * GameController.inShadow and makes HoldResources recompute the per-second rate; leaving reverses
 * all three. Update moves the hopper back and restarts its orbit whenever it drifts past a
 * distance limit set by the current planet. SaturnGlare and NonSaturnGlare set colours directly
 * and, through inSaturn, can halt a running fade.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Hopper : MonoBehaviour
{
    // screen glare vars
    public Image screenGlare;
    public Image kinetigenGlare;
    public Image screenEdge;
    public Image kinetigenEdge;
    public Image kinetigenScreenEdgeLeft;
    public Image kinetigenScreenEdgeRight;
    public Image tmEdge;
    public Image plEdge;
    public Image woEdge;
    public Image ilEdge;
    public Image plGlare;
    public Image woGlare;
    public Color brightGlare = new Color(1, 1, 1, .6f);
    public Color darkGlare = new Color(1, 1, 1, .2f);
    public Color brightEdge = new Color(1, 1, 1, 1f);
    public Color darkEdge = new Color(1, 1, 1, .6f);
    /// <summary>
    /// Length of a glare fade in seconds.
    /// </summary>
    float changeDuration = 0.3f;
    public AudioLowPassFilter audioFilter;

    /// <summary>
    /// Set once the dark change has been applied during the current stay, so OnTriggerStay applies
    /// it once rather than on every physics step.
    /// </summary>
    bool shadSet = false;
    bool changingGlare = false;
    float changeT = 0;
    /// <summary>
    /// The start value is the alpha at t = 0 and the target is added to it, so the fade ends at
    /// start + target, as the final snap in ChangeCoroutine writes.
    /// </summary>
    float glareStart;
    float glareTarget;
    float edgeStart;
    float edgeTarget;
    bool inSaturn;

    PhysicsObject hopperPhys;

    /// <summary>
    /// Starts in light and clears any shadow flag, then refreshes the rate before any trigger has
    /// fired.
    /// </summary>
    void Start()
    {
        ChangeGlare("light");
        GameController.inShadow = false;
        GameController.holdResources.UpdatePowerGain();
        shadSet = false;
        hopperPhys = gameObject.GetComponent<PhysicsObject>();
    }

    void Update()
    {
        // hopperPhys.gravSource is read every frame, so it must be set.
        float gravSourceDistance = Vector3.Distance(gameObject.transform.position, hopperPhys.gravSource.gameObject.transform.position);

        if (GameController.currentPlanet != "planetFour")
        {
            // Past 20 units, the hopper is placed 16 units from the source along its current
            // bearing, in its parent's local space. Its velocity is then cleared, and a force of
            // 40 along the tangent restarts the orbit.
            if (gravSourceDistance > 20f)
            {
                Vector3 toGravSource = (hopperPhys.gravSource.transform.position - transform.position).normalized;
                transform.localPosition = -toGravSource * 16f;

                // Crossing the forward axis with the inward direction gives a tangent in the XY
                // plane, at right angles to the line to the source.
                Vector3 orbitDirection = Vector3.Cross(Vector3.forward, toGravSource).normalized;
                hopperPhys.rb.velocity = Vector3.zero;
                hopperPhys.rb.AddForce(orbitDirection * 40f);
            }
        }
        else
        {
            // Planet four uses a tight leash (limit 15, reset to 13, force 180) while
            // planetFourOrbitingFire is set, and a wide one (limit 120, reset to 110, force 62.35)
            // otherwise. exitingPlanetFour switches both off.
            if (HoldResearch.planetFourOrbitingFire)
            {
                if (gravSourceDistance > 15f && !GameController.holdResearch.exitingPlanetFour)
                {
                    Vector3 toGravSource = (hopperPhys.gravSource.transform.position - transform.position).normalized;
                    transform.localPosition = -toGravSource * 13f;

                    Vector3 orbitDirection = Vector3.Cross(Vector3.forward, toGravSource).normalized;
                    hopperPhys.rb.velocity = Vector3.zero;
                    hopperPhys.rb.AddForce(orbitDirection * 180f);
                }
            }
            else
            {
                if (gravSourceDistance > 120f && !GameController.holdResearch.exitingPlanetFour)
                {
                    Vector3 toGravSource = (hopperPhys.gravSource.transform.position - transform.position).normalized;
                    transform.localPosition = -toGravSource * 110f;

                    Vector3 orbitDirection = Vector3.Cross(Vector3.forward, toGravSource).normalized;
                    hopperPhys.rb.velocity = Vector3.zero;
                    hopperPhys.rb.AddForce(orbitDirection * 62.35f);
                }
            }
        }

    }


    /// <summary>
    /// Stops any fade in progress and restarts at t = 0 from fixed start values, not the current
    /// alpha. "dark" ends at glare 0.2 and edge 0.6; any other string counts as light and ends at
    /// glare 0.6 and edge 1.
    /// </summary>
    public void ChangeGlare(string change)
    {
        StopCoroutine("ChangeCoroutine");
        changingGlare = false;
        if (!changingGlare)
        {
            changingGlare = true;
            if (change == "dark")
            {
                glareStart = .6f;
                glareTarget = -.4f;
                edgeStart = 1;
                edgeTarget = -.4f;
            }
            else
            {
                glareStart = .2f;
                glareTarget = .4f;
                edgeStart = .6f;
                edgeTarget = .4f;
            }
            changeT = 0f;
            StartCoroutine("ChangeCoroutine");
        }
    }

    /// <summary>
    /// Each frame writes the eased alphas to every glare and edge image. The side panel images are
    /// skipped on phones.
    /// </summary>
    IEnumerator ChangeCoroutine()
    {
        // Setting inSaturn ends the loop at the next frame and leaves the colours that SaturnGlare
        // set.
        while (changeT < changeDuration && !inSaturn)
        {

            float newGlareAlpha = MathFunctions.easeInOutExpo(changeT, glareStart, glareTarget, changeDuration);
            float newEdgeAlpha = MathFunctions.easeInOutExpo(changeT, edgeStart, edgeTarget, changeDuration);
            screenGlare.color = new Color(1, 1, 1, newGlareAlpha);
            kinetigenGlare.color = new Color(1, 1, 1, newGlareAlpha);
            screenEdge.color = new Color(1, 1, 1, newEdgeAlpha);
            kinetigenEdge.color = new Color(1, 1, 1, newEdgeAlpha);
            kinetigenScreenEdgeLeft.color = new Color(1, 1, 1, newEdgeAlpha);
            kinetigenScreenEdgeRight.color = new Color(1, 1, 1, newEdgeAlpha);

            if (UIController.deviceStr != "Phone")
            {
                tmEdge.color = new Color(1, 1, 1, newEdgeAlpha);
                plEdge.color = new Color(1, 1, 1, newEdgeAlpha);
                woEdge.color = new Color(1, 1, 1, newEdgeAlpha);
                ilEdge.color = new Color(1, 1, 1, newEdgeAlpha);
                plGlare.color = new Color(1, 1, 1, newGlareAlpha);
                woGlare.color = new Color(1, 1, 1, newGlareAlpha);
            }

            changeT += Time.deltaTime;
            // On the last frame the exact end values are written, so the fade always finishes on
            // start + target.
            if (changeT > changeDuration - Time.deltaTime)
            {
                screenGlare.color = new Color(1, 1, 1, glareTarget + glareStart);
                kinetigenGlare.color = new Color(1, 1, 1, glareTarget + glareStart);
                screenEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                kinetigenEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                kinetigenScreenEdgeLeft.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                kinetigenScreenEdgeRight.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                changingGlare = false;
                if (UIController.deviceStr != "Phone")
                {
                    tmEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                    plEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                    woEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                    ilEdge.color = new Color(1, 1, 1, edgeTarget + edgeStart);
                    plGlare.color = new Color(1, 1, 1, glareTarget + glareStart);
                    woGlare.color = new Color(1, 1, 1, glareTarget + glareStart);
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Solar items refresh their info here because their output depends on inShadow.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "planetShad")
        {
            if (!shadSet)
            {
                ChangeGlare("dark");
                GameController.inShadow = true;
                GameController.holdResources.UpdatePowerGain();
                if (HoldResources.itemSolar != null)
                {
                    HoldResources.itemSolar.UpdateInfo();
                }
                if (HoldResources.itemSuperSolar != null)
                {
                    HoldResources.itemSuperSolar.UpdateInfo();
                }
                shadSet = true;
            }
        }
    }

    /// <summary>
    /// Undoes the shadow state on every exit and clears shadSet, so the next entry applies dark
    /// again.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "planetShad")
        {
            ChangeGlare("light");
            GameController.inShadow = false;
            GameController.holdResources.UpdatePowerGain();
            if (HoldResources.itemSolar != null)
            {
                HoldResources.itemSolar.UpdateInfo();
            }
            if (HoldResources.itemSuperSolar != null)
            {
                HoldResources.itemSuperSolar.UpdateInfo();
            }
            shadSet = false;
        }
    }

    /// <summary>
    /// Tints the bright glare and the planet-panel edge, and halts any fade through inSaturn.
    /// </summary>
    public void SaturnGlare()
    {
        inSaturn = true;
        brightGlare = new Color32(98, 255, 209, 224);
        brightEdge = new Color32(98, 255, 209, 224);
        screenGlare.color = brightGlare;
        if (UIController.deviceStr != "Phone")
        {
            plEdge.color = brightEdge;
        }
    }
    /// <summary>
    /// Restores the default bright colours and lets later fades run again.
    /// </summary>
    public void NonSaturnGlare()
    {
        inSaturn = false;
        brightGlare = new Color(1, 1, 1, .6f);
        brightEdge = new Color(1, 1, 1, 1f);
        screenGlare.color = brightGlare;
        if (UIController.deviceStr != "Phone")
        {
            plEdge.color = brightEdge;
        }
    }
}
