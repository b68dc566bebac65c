/*
 * Keeps a message's seen flag, type and index, and shows the message by easing its CanvasGroup
 * alpha from 0 to 1 over fadeDuration (0.5 s); Empty hides it at once so the object can be reused.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MessageData : MonoBehaviour
{
  public bool messageSeen;
  public string messageType;
  public int messageIndex;
  public string[] messageTypeArray;

  private float fadeT = 0f;
  private float fadeDuration = 0.5f;
  public CanvasGroup canvasGroup;
  private bool makeVis = false;

  void Awake()
  {
    canvasGroup = this.gameObject.GetComponent<CanvasGroup>();
  }

  public void FadeIn()
  {
    fadeT = 0f;
    makeVis = true;
    // Stopping by name first means a repeat call restarts the fade from zero instead of running
    // two loops.
    StopCoroutine("FadeInCoroutine");
    StartCoroutine("FadeInCoroutine");
  }

  public void Empty()
  {
    //- Used for clearing messages, which are then recycled and made readable again.
    fadeT = 0f;
    makeVis = false;
    canvasGroup.alpha = 0f;
  }

  IEnumerator FadeInCoroutine()
  {
    while (makeVis == true)
    {
      canvasGroup.alpha = MathFunctions.EaseOutExpo(fadeT, 0f, 1f, fadeDuration);
      fadeT += Time.deltaTime;
      if (fadeT >= fadeDuration)
      {
        canvasGroup.alpha = 1f;
        makeVis = false;
      }
      yield return null;
    }
  }
}
