/*
 * Plays a four-stage boot-up animation on a square built from three nested rects: main, a red
 * inner layer and an inner layer. Update runs one stage per frame, picked by the flags grown,
 * moved, shrunkInner and shrunkOuter in that order. Each stage advances t by Time.deltaTime and
 * resets it to 0 for the next stage. The square grows from nothing, then resizes and slides toward
 * a target, then collapses its inner layers, then collapses main, with white flashes and colour
 * changes at fixed times.
 */
using UnityEngine;
using ArabicSupport;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LargeSquare : MonoBehaviour
{
  public RectTransform target;

  public float startY;
  public float targetY;

  public float targetSize;
  public float strokeSize;

  public float startSize2x;
  public float startSize2y;
  public float targetSize2x;
  public float targetSize2y;

  public float duration;
  /// <summary>
  /// Seconds elapsed in the current stage.
  /// </summary>
  float t;

  public bool finished;
  public bool grown;
  public bool moved;

  public bool shrunkInner;
  public bool shrunkOuter;

  public RectTransform main;
  public RectTransform innerRed;
  public RectTransform inner;

  /// <summary>
  /// Number of white flashes fired, so each fires once: counts 0 and 1 in the grow stage, 2 in the
  /// move stage.
  /// </summary>
  int flashInt;

  void Update()
  {
    if (grown == false)
    {
      t += Time.deltaTime;

      if (t > 0.45f && flashInt == 0)
      {
        GameController.bootUpControl.whiteFlash.gameObject.SetActive(true);
        flashInt++;
      }
      else if (t > 1.1f && flashInt == 1)
      {
        GameController.bootUpControl.whiteFlash.gameObject.SetActive(true);
        main.gameObject.GetComponent<Image>().color = GameController.loadGameElements.yellow;
        flashInt++;
      }

      // main reaches targetSize after duration, the red layer after 1.5 × duration and the inner
      // layer after 1.7 × duration, so the larger layers show around the lagging ones. With
      // duration 1 this stage lasts 1.7 s.
      if (t < duration)
      {
        float newSize = MathFunctions.easeInOutExpo(t, 0, targetSize, duration);

        main.sizeDelta = new Vector2(newSize, newSize);
      }
      else
      {
        main.sizeDelta = new Vector2(targetSize, targetSize);
      }

      if (t < duration * 1.5f)
      {
        float innerSize = MathFunctions.easeInOutExpo(t, 0f, targetSize - strokeSize, duration * 1.5f);
        innerRed.sizeDelta = new Vector2(innerSize, innerSize);
      }
      else
      {
        innerRed.sizeDelta = new Vector2(targetSize - strokeSize, targetSize - strokeSize);
      }

      if (t < duration * 1.7f)
      {
        float innerSize = MathFunctions.easeInOutExpo(t, 0f, targetSize - strokeSize, duration * 1.7f);
        inner.sizeDelta = new Vector2(innerSize, innerSize);
      }
      else
      {
        inner.sizeDelta = new Vector2(targetSize - strokeSize, targetSize - strokeSize);

        // Once growing ends, the current y and size become the move stage's start, and every grid
        // point and square of the BootUpGrid two parents up is destroyed, last to first.
        grown = true;
        BootUpGrid grid = gameObject.transform.parent.parent.GetComponent<BootUpGrid>();
        t = 0;

        startY = main.anchoredPosition.y;

        startSize2x = main.rect.width;
        startSize2y = main.rect.height;

        for (int i = grid.gridPoints.Count; i > 0; i--)
        {
          Destroy(grid.gridPoints[i - 1].gameObject);
        }
        for (int i = grid.gridSquares.Count; i > 0; i--)
        {
          Destroy(grid.gridSquares[i - 1].gameObject);
        }
      }
    }
    else if (moved == false)
    {
      // Size and y ease from the recorded start to targetSize2 and targetY; the inner layers stay
      // strokeSize smaller on each axis.
      float newSize2x = MathFunctions.easeInOutExpo(t, startSize2x, targetSize2x - startSize2x, duration);
      float newSize2y = MathFunctions.easeInOutExpo(t, startSize2y, targetSize2y - startSize2y, duration);

      main.sizeDelta = new Vector2(newSize2x, newSize2y);
      innerRed.sizeDelta = new Vector2(newSize2x - strokeSize, newSize2y - strokeSize);
      inner.sizeDelta = new Vector2(newSize2x - strokeSize, newSize2y - strokeSize);

      float anchorNew = MathFunctions.easeInOutExpo(t, startY, targetY - startY, duration);

      main.anchoredPosition = new Vector3(main.anchoredPosition.x, anchorNew);
      innerRed.anchoredPosition = new Vector3(main.anchoredPosition.x, anchorNew);
      inner.anchoredPosition = new Vector3(main.anchoredPosition.x, anchorNew);

      t += Time.deltaTime;

      if (t > 0.75f && flashInt == 2)
      {
        GameController.bootUpControl.whiteFlash.gameObject.SetActive(true);
        main.gameObject.GetComponent<Image>().color = GameController.loadGameElements.green;
        flashInt++;
      }

      // At the end the rects snap to target and their pivots move to the right edge, so later
      // width changes keep that edge fixed; inner layers sit half a stroke inside it.
      if (t >= duration)
      {
        main.sizeDelta = new Vector2(targetSize2x, targetSize2y);
        innerRed.sizeDelta = new Vector2(targetSize2x - strokeSize, targetSize2y - strokeSize);
        inner.sizeDelta = new Vector2(targetSize2x - strokeSize, targetSize2y - strokeSize);
        moved = true;
        t = 0;
        main.pivot = new Vector2(1, 0.5f);
        innerRed.pivot = new Vector2(1, 0.5f);
        inner.pivot = new Vector2(1, 0.5f);
        main.anchoredPosition = new Vector2(targetSize2x / 2f, main.anchoredPosition.y);
        innerRed.anchoredPosition = new Vector2(targetSize2x / 2f - strokeSize / 2f, innerRed.anchoredPosition.y);
        inner.anchoredPosition = new Vector2(targetSize2x / 2f - strokeSize / 2f, inner.anchoredPosition.y);

        startSize2x = targetSize2x;
      }
    }
    else if (shrunkInner == false)
    {
      // Both inner widths ease from startSize2x - strokeSize down to 0 over duration, then both
      // layers are destroyed.
      float newSize2xInnerRed = MathFunctions.easeInOutExpo(t, startSize2x - strokeSize, -(startSize2x - strokeSize), duration);
      float newSize2xInner = MathFunctions.easeInOutExpo(t, startSize2x - strokeSize, -(startSize2x - strokeSize), duration);

      innerRed.sizeDelta = new Vector2(newSize2xInnerRed, targetSize2y - strokeSize);
      inner.sizeDelta = new Vector2(newSize2xInner, targetSize2y - strokeSize);

      t += Time.deltaTime;

      if (t >= duration)
      {
        shrunkInner = true;
        Destroy(innerRed.gameObject);
        Destroy(inner.gameObject);
        t = 0;
      }
    }
    else if (shrunkOuter == false)
    {
      // main's width eases to 0; once shrunkOuter is set no branch runs again.
      float newSize2x = MathFunctions.easeInOutExpo(t, startSize2x, -startSize2x, duration);

      main.sizeDelta = new Vector2(newSize2x, targetSize2y);
      t += Time.deltaTime;

      if(t >= duration)
      {
        shrunkOuter = true;
      }
    }
  }
}
