/*
 * Switches between the planet view and the system view. It enables one anchor's camera and shadow
 * camera, disables the other pair, and plays a UI sound when the view actually changes. SelectSp
 * also sets storySaid, which ends the PulseButton loop and clears the pulse highlight. storySaid
 * is static, so it is shared by every instance.
 */
using System.Collections;
using UnityEngine;

public class PlanetLookerToggle : MonoBehaviour
{
    // True once the System Peeker has been looked through: the button stops asking for it
    public static bool storySaid;

    public CanvasGroup pulse;
    private bool pulseOut;

    public void SelectPl()
    {
        SwitchView(true);
    }

    public void SelectSp()
    {
        storySaid = true;
        StopCoroutine("PulseButton");
        pulse.alpha = 0f;
        SwitchView(false);
    }

    void SwitchView(bool planetView)
    {
        // Each anchor must have the camera as child 0 and its shadow camera as child 1; reordering
        // them would enable the wrong camera.
        Camera pvCam = GameController.pvCameraAnchor.transform.GetChild(0).GetComponent<Camera>();
        Camera pvShadCam = GameController.pvCameraAnchor.transform.GetChild(1).GetComponent<Camera>();
        Camera svCam = GameController.svCameraAnchor.transform.GetChild(0).GetComponent<Camera>();
        Camera svShadCam = GameController.svCameraAnchor.transform.GetChild(1).GetComponent<Camera>();

        // Tested before the cameras are switched. A request for the view already shown plays no
        // sound.
        if (pvCam.enabled != planetView || svCam.enabled == planetView)
        {
            if (planetView)
            {
                GameController.soundController.PlayUi(GameController.soundController.uiPlanetLooker);
            }
            else
            {
                GameController.soundController.PlayUi(GameController.soundController.uiSystemPeeker);
            }
        }

        pvCam.enabled = planetView;
        pvShadCam.enabled = planetView;
        svCam.enabled = !planetView;
        svShadCam.enabled = !planetView;

        if (GameController.uiController.blurAllowed)
        {
            GameController.uiController.pvCamTrans.enabled = planetView;
            GameController.uiController.svCamTrans.enabled = !planetView;
        }
    }

    IEnumerator PulseButton()
    {
        while (!storySaid)
        {
            if (pulseOut)
            {
                // Alpha changes at 1.3 per second, so a full fade takes about 0.77 s and a full
                // pulse about 1.5 s.
                pulse.alpha -= Time.deltaTime * 1.3f;
                if (pulse.alpha <= 0f)
                {
                    pulseOut = false;
                }
            }
            else
            {
                pulse.alpha += Time.deltaTime * 1.3f;
                if (pulse.alpha >= 1f)
                {
                    pulseOut = true;
                }
            }
            yield return null;
        }
        // Reached once storySaid is true, which leaves the highlight hidden.
        pulse.alpha = 0f;
    }
}
