/*
 * Repeatedly grows a rect from the open badge size to 1.5 times that size over each second while
 * fading it out; StartPulse restarts the loop and StopPulse ends it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class InformerPulse : MonoBehaviour
{

    public RectTransform rect;
    private float t;
    private float d = 1;
    private bool pulsing;
    public CanvasGroup cGroup;

    public void StartPulse()
    {
        gameObject.GetComponent<Image>().enabled = true;
        pulsing = true;

        StopCoroutine("Pulse");
        StartCoroutine("Pulse");
    }
    public void StopPulse()
    {
        gameObject.GetComponent<Image>().enabled = false;
        pulsing = false;
    }

    IEnumerator Pulse()
    {
        while (pulsing == true)
        {
            if (t > d)
            {
                t = 0;
            }

            float newSize = MathFunctions.EaseOutExpo(t, UIController.informerOpenSize, UIController.informerOpenSize * 0.5f, d);

            rect.sizeDelta = new Vector2(newSize, newSize);

            // Alpha falls from 0.5 at t = 0 to 0 at t = d.
            cGroup.alpha = (d - t) / 2;

            t += Time.deltaTime;
            yield return null;
        }
    }

}
