/*
 * Makes a dot wait out a countdown, then hop up and down without end, rising twice its width each
 * time. Timers advance by a fixed 0.01 per frame rather than by elapsed time, so hop speed follows
 * the frame rate.
 */
using UnityEngine;

public class IncomingMessageDot : MonoBehaviour
{
    float dist;
    RectTransform image;
    public float countDownStart;
    public float countDownT;
    public float hopDuration;
    public float hopUpT;
    public float hopDownT;
    /// <summary>
    /// Empty while counting down, then alternates between "up" and "down".
    /// </summary>
    string phase = string.Empty;

    void Start()
    {
        image = gameObject.GetComponent<RectTransform>();
        dist = image.sizeDelta.x * 2;
        countDownT = countDownStart;
    }

    void Update()
    {
        float newY;
        switch (phase)
        {
            case "":
                // For example, a countDownStart of 1 gives 100 frames before the first hop.
                countDownT -= .01f;
                if (countDownT <= 0)
                {
                    phase = "up";
                }
                break;
            case "up":
                hopUpT += .01f;
                newY = MathFunctions.EaseInOutSine(hopUpT, 0, dist, hopDuration / 2);
                image.anchoredPosition = new Vector2(0, newY);
                if(hopUpT >= hopDuration / 2)
                {
                    hopDownT = 0;
                    phase = "down";
                }
                break;
            case "down":
                hopDownT += .01f;
                // Each half of the hop lasts hopDuration / 2. The fall starts at dist and eases by
                // -dist back to 0.
                newY = MathFunctions.EaseInOutSine(hopDownT, dist, -dist, hopDuration / 2);
                image.anchoredPosition = new Vector2(0, newY);
                if (hopDownT >= hopDuration / 2)
                {
                    hopUpT = 0;
                    phase = "up";
                }
                break;
        }
    }
}
