/*
 * Drives a power-generator screen: each click or key press adds power and, when the solar flag is
 * set, launches a pair of bars outward across two mirrored screens. AddPanel places panels in a
 * left/right, up/down cycle, and FireWalker sends pooled walker sprites out from those panel
 * positions. Each frame Update moves or fades walkers and advances the bars. A walker reached by
 * the front bar pair becomes a captured spark, and the live spark count sets
 * HoldResources.sparkMultiplier. FireWalker reads panelPos, so it needs at least one AddPanel
 * first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using ArabicSupport;

/// <summary>
/// Resets the world rotation to zero on every physics step, cancelling rotation inherited from
/// parents or applied by physics.
/// </summary>
public class KeepRotation: MonoBehaviour
{
  /// <summary>
  /// Start is called before the first frame update
  /// </summary>
  void Start()
  {

  }

  void FixedUpdate()
  {
    transform.eulerAngles = new Vector3(0, 0, 0);
  }
}
public class Kinetigen : MonoBehaviour
{
  [SerializeField]
  public GameObject walkerPrefab;
  [SerializeField]
  public Transform screenLeft, screenRight;
  [SerializeField]
  public CanvasGroup leftFlash, rightFlash, textHighlight;
  [SerializeField]
  public RectTransform blacknessLeft, blacknessRight;

  //Walkers
  List<GameObject> walkerPool = new List<GameObject>();
  /// <summary>
  /// Filled in Start from every object tagged kinetigenBar; FireBars takes two consecutive entries
  /// per call, wrapping at the end.
  /// </summary>
  GameObject[] barPool;

  /// <summary>
  /// Pool index of the next walker to reuse; wraps to 0 past the pool end.
  /// </summary>
  int nextWalker = 0;
  /// <summary>
  /// Width of the left screen's rect, read in Start; walker speed, hit bounds, bar travel and
  /// long-walker widths all scale from it.
  /// </summary>
  float screenSize;

  /// <summary>
  /// panelNo is the slot in the four-step cycle (0 left-up, 1 right-up, 2 left-down, 3 right-down);
  /// panelAllTimeNo counts panels placed since the last reset.
  /// </summary>
  int panelNo = 0, panelAllTimeNo = 0;
  /// <summary>
  /// Index into panelPos of the panel the next walker fires from; its parity also picks the left or
  /// right screen.
  /// </summary>
  int fireWalkerInt = 0;
  /// <summary>
  /// Next free heights above and below the centre line; each moves by walkerHeight + 1 after its
  /// right-hand panel is placed.
  /// </summary>
  int panelPosUp = 0, panelPosDown = 0;
  List<RectTransform> walkers = new List<RectTransform>();
  public Transform walkersLeft;
  public Transform walkersRight;
  public GameObject panelPrefab;
  /// <summary>
  /// Positions of placed panels in placement order, so even indices are left panels and odd indices
  /// are right panels.
  /// </summary>
  List<Vector2> panelPos = new List<Vector2>();

  int nextBar = 0;
  [SerializeField]
  public Transform barsL, barsR;
  /// <summary>
  /// Bars in flight, added in left/right pairs; the pair at indices 0 and 1 drives the blackness
  /// and the walker hits.
  /// </summary>
  List<RectTransform> activeBars = new List<RectTransform>();
  /// <summary>
  /// Elapsed seconds for each bar, kept at the same index as activeBars.
  /// </summary>
  List<float> activeBarsT = new List<float>();

  /// <summary>
  /// Remaining seconds of each captured spark; all start at sparkLife and tick down together, so
  /// the oldest sit at the front.
  /// </summary>
  List<float> capturedSparks = new List<float>();
  float sparkLife = 1.1f;
  public static float sparkMultiplier;

  /// <summary>
  /// Long-mode walkers already hit by a bar; later hit tests skip them until they finish fading.
  /// </summary>
  List<RectTransform> longSparks = new List<RectTransform>();

  public GameObject kinetigenButton;
  public GameObject realityJumperButton;
  public string kinetigenKey;
  private bool kinetigenActive;
  public static bool kinetigenSolar;

  void Start()
  {
    // The left screen's width sizes both black panels, which UpdateBars then slides outward by the
    // front bar's offset.
    screenSize = screenLeft.gameObject.GetComponent<RectTransform>().rect.width;

    blacknessLeft.sizeDelta = new Vector2(screenSize, blacknessLeft.sizeDelta.y);
    blacknessRight.sizeDelta = new Vector2(screenSize, blacknessRight.sizeDelta.y);

    if(PhysicsController.reEarth)
    {
      leftFlash.gameObject.GetComponent<Image>().color = new Color32(41, 255, 193, 255);
      rightFlash.gameObject.GetComponent<Image>().color = new Color32(41, 255, 193, 255);
    }

    // Walkers tagged kinetigenWalker form the initial pool, each 5 walker heights long and half a
    // height thick.
    GameObject[] gos = GameObject.FindGameObjectsWithTag("kinetigenWalker");
    foreach(GameObject go in gos)
    {
      go.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.walkerHeight * 5, UIController.walkerHeight / 2);
      walkerPool.Add(go);
    }

    barPool = GameObject.FindGameObjectsWithTag("kinetigenBar");

    foreach(GameObject walker in walkerPool)
    {
      walker.SetActive(false);
    }

    foreach(GameObject bar in barPool)
    {
      bar.SetActive(false);
    }

    // panelPosUp starts at 0, so the first upper row sits one walker height above centre and the
    // first lower row at -1.
    if(panelPosUp == 0)
    {
      panelPosUp = UIController.walkerHeight;
      panelPosDown = -1;
    }
  }

  void Update()
  {
    // The key acts like a click; during boot-up the boot sequence is also told about it.
    if(Input.GetKeyDown(kinetigenKey))
    {
      this.KinetigenClick();

      if(BootUpControl.bootingUp == true)
      {
        GameController.bootUpControl.KinetigenAction(false, false);
      }
    }

    if(kinetigenActive)
    {
    }

    // Walkers move only while the solar item for the current mode exists; reEarth selects the
    // super-solar item.
    if(PhysicsController.reEarth == false && HoldResources.itemSolar != null || PhysicsController.reEarth == true && HoldResources.itemSuperSolar != null)
    {
      UpdateWalkers();
    }
    UpdateBars();

    // All three overlays fade at 2 alpha per second, so a flash at 1 clears in 0.5 s.
    if(textHighlight.alpha > 0)
    {
      textHighlight.alpha -= 2 * Time.deltaTime;
    }
    if(leftFlash.alpha > 0)
    {
      leftFlash.alpha -= 2 * Time.deltaTime;
    }
    if(rightFlash.alpha > 0)
    {
      rightFlash.alpha -= 2 * Time.deltaTime;
    }

    // Counts expired sparks, then drops that many from the front; this holds because every spark
    // has the same lifetime and ticks in step, so expired ones are the oldest.
    int x = 0;
    int z = 0;
    for (x = 0; x < capturedSparks.Count; x++)
    {
      capturedSparks[x] -= Time.deltaTime;

      if(capturedSparks[x] <= 0)
      {
        z++;
      }
    }

    for (x = 0; x < z; x++)
    {
      capturedSparks.RemoveAt(0);
    }

    // One plus a bonus per live spark: 3 sparks with sparkMultiplier 0.5 give 2.5; no sparks give
    // 1.
    HoldResources.sparkMultiplier = (capturedSparks.Count * sparkMultiplier) + 1;
  }

  /// <summary>
  /// Adds the per-click power, refreshes the display, plays the sound and lights the text
  /// highlight, which Update fades out.
  /// </summary>
  public void KinetigenClick()
  {
    HoldResources.power += HoldResources.kinetigenPower;
    GameController.holdResources.UpdatePower();
    kinetigenActive = true;
    GameController.soundController.PlayKinetigen();
    textHighlight.alpha = 0.8f;

    if(kinetigenSolar == true)
    {
      FireBars();
    }

  }

  public void KinetigenHold()
  {
    // Holding adds 5 power per second, independent of frame rate.
    HoldResources.power += 5 * Time.deltaTime;
    GameController.holdResources.UpdatePower();
  }

  public void KinetigenRelease()
  {
    kinetigenActive = false;
  }

  public void AddPanel()
  {
    // Upper slots (0, 1) are placed only while the upward height is within half the screen height,
    // lower slots (2, 3) only while the downward height is; otherwise nothing is placed and
    // panelNo stays the same.
    if (((panelNo == 0 || panelNo == 1) && panelPosUp <= screenLeft.gameObject.GetComponent<RectTransform>().sizeDelta.y / 2) || (panelNo == 2 || panelNo == 3) && panelPosDown >= -screenLeft.gameObject.GetComponent<RectTransform>().sizeDelta.y / 2)
    {
      Transform screen = null;
      Vector2 anchorA = Vector2.zero;
      Vector2 anchorB = Vector2.zero;

      // Both panels of a row share a height, and the row moves on after the right one. With
      // walkerHeight 20: left and right at y 20, up becomes 41; left and right at y -1, down
      // becomes -22.
      switch (panelNo)
      {
        case 0:
          panelPos.Add(new Vector2(1, panelPosUp));
          screen = screenLeft;
          anchorA = new Vector2(0, 0.5f);
          anchorB = new Vector2(0, 0.5f);
          break;
        case 1:
          panelPos.Add(new Vector2(-1 - UIController.walkerHeight, panelPosUp));
          panelPosUp += UIController.walkerHeight + 1;
          screen = screenRight;
          anchorA = new Vector2(1, 0.5f);
          anchorB = new Vector2(1, 0.5f);
          break;
        case 2:
          panelPos.Add(new Vector2(1, panelPosDown));
          screen = screenLeft;
          anchorA = new Vector2(0, 0.5f);
          anchorB = new Vector2(0, 0.5f);
          break;
        case 3:
          panelPos.Add(new Vector2(-1 - UIController.walkerHeight, panelPosDown));
          panelPosDown -= UIController.walkerHeight + 1;
          screen = screenRight;
          anchorA = new Vector2(1, 0.5f);
          anchorB = new Vector2(1, 0.5f);
          break;
      }

      GameObject panel = Instantiate(panelPrefab, screen.transform.Find("SolarPanels"));
      panel.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.walkerHeight, UIController.walkerHeight);
      panel.GetComponent<RectTransform>().anchorMin = anchorA;
      panel.GetComponent<RectTransform>().anchorMax = anchorB;
      // panelPos has just grown by one, so index panelAllTimeNo is the entry added above.
      panel.GetComponent<RectTransform>().anchoredPosition = panelPos[panelAllTimeNo];

      if(PhysicsController.reEarth)
      {
        panel.GetComponent<Image>().color = new Color32(41, 255, 193, 255);
      }

      panelNo++;
      panelAllTimeNo++;

      if(panelNo > 3)
      {
        panelNo = 0;
      }
    }
  }

  public void DestroyPanels()
  {
    // Counts are read first; Destroy takes effect at frame end, so GetChild(i) still sees every
    // child during the loops.
    int l = screenLeft.transform.Find("SolarPanels").childCount;
    int r = screenRight.transform.Find("SolarPanels").childCount;

    for (int i = 0; i < l; i++)
    {
      Destroy(screenLeft.transform.Find("SolarPanels").GetChild(i).gameObject);
    }
    for (int i = 0; i < r; i++)
    {
      Destroy(screenRight.transform.Find("SolarPanels").GetChild(i).gameObject);
    }

    // Resets the cycle and positions so the next AddPanel starts a new layout at slot 0.
    panelNo = 0;
    panelAllTimeNo = 0;
    panelPos = new List<Vector2>();
    panelPosUp = 2;
    panelPosDown = -1;
  }

  public void FireWalker(float walkersToFire)
  {
    // Reads the solar item for the current mode and indexes panelPos below, so that item must
    // exist and at least one panel must be placed.
    ItemData i;

    if(PhysicsController.reEarth == false)
    {
      i = HoldResources.itemSolar;
    }
    else
    {
      i = HoldResources.itemSuperSolar;
    }

    // Normal solar below multiplier 10 fires at most 3 walkers, otherwise at most 2; walkersToFire
    // is a float and the loop runs while w < it, so 1.5 fires 2.
    if(i.multiplier < 10 && i != HoldResources.itemSuperSolar)
    {
      if(walkersToFire > 3)
      {
        walkersToFire = 3;
      }
    }
    else
    {
      if(walkersToFire > 2)
      {
        walkersToFire = 2;
      }
    }

    for (int w = 0; w < walkersToFire; w++)
    {
      // In long mode the pool slot follows the panel index, so each panel reuses the same walker
      // object.
      if(i.multiplier >= 10 || i == HoldResources.itemSuperSolar)
      {
        nextWalker = fireWalkerInt;
      }

      GameObject newWalker = null;
      bool stealthSpawn = false;

      // A new walker is instantiated when the pool is used up or, in normal mode, when the next
      // pool walker is still in flight.
      if(nextWalker >= walkerPool.Count || walkerPool[nextWalker].activeSelf && i.multiplier < 10 && i != HoldResources.itemSuperSolar)
      {
        stealthSpawn = true;
      }

      if(stealthSpawn)
      {
        newWalker = Instantiate(HoldPrefabs.uiWalker, walkersLeft);
        if(i.multiplier < 10 && i != HoldResources.itemSuperSolar)
        {
          newWalker.GetComponent<RectTransform>().sizeDelta = new Vector2(UIController.walkerHeight * 5, UIController.walkerHeight / 2);
        }
        else
        {
          newWalker.GetComponent<RectTransform>().sizeDelta = new Vector2(screenSize, UIController.walkerHeight / 2);
        }
        walkerPool.Add(newWalker);
        nextWalker++;
      }
      else
      {
        newWalker = walkerPool[nextWalker];

        // A reused long walker spans the whole screen and regains full alpha, because
        // UpdateWalkers fades it to zero instead of deactivating it.
        if(i.multiplier >= 10 || i == HoldResources.itemSuperSolar)
        {
          newWalker.GetComponent<RectTransform>().sizeDelta = new Vector2(screenSize, UIController.walkerHeight / 2);
          Color ori = newWalker.gameObject.GetComponent<Image>().color;
          ori.a = 1;
          newWalker.gameObject.GetComponent<Image>().color = ori;
        }
      }

      newWalker.SetActive(true);

      if(PhysicsController.reEarth)
      {
        newWalker.GetComponent<Image>().color = new Color32(41, 255, 193, 255);
      }


      Vector2 anchorA = Vector2.zero;
      Vector2 anchorB = Vector2.zero;

      // Even panel indices are left panels, matching AddPanel's order; right walkers are mirrored
      // with a negative x scale.
      if(fireWalkerInt % 2 == 0)
      {
        newWalker.transform.SetParent(walkersLeft);

        anchorA = new Vector2(0, 0.5f);
        anchorB = new Vector2(0, 0.5f);
        newWalker.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
      }
      else if(fireWalkerInt % 2 == 1)
      {
        newWalker.transform.SetParent(walkersRight);

        anchorB = new Vector2(1, 0.5f);
        anchorA = new Vector2(1, 0.5f);
        newWalker.GetComponent<RectTransform>().localScale = new Vector3(-1, 1, 1);
      }

      newWalker.GetComponent<RectTransform>().pivot = new Vector2(1, 0.5f);

      RectTransform rect = newWalker.GetComponent<RectTransform>();
      rect.anchorMin = anchorA;
      rect.anchorMax = anchorB;
      if(i.multiplier < 10 && i != HoldResources.itemSuperSolar)
      {
        // Normal walkers start at their panel's x, half a walker height below the panel's y.
        rect.anchoredPosition = new Vector2(panelPos[fireWalkerInt].x, panelPos[fireWalkerInt].y - (UIController.walkerHeight / 2));
      }
      else
      {
        // Long walkers start a full screen width out; the mirror scale makes this +screenSize on
        // the left and -screenSize on the right.
        Vector2 pos = new Vector2(screenSize * newWalker.GetComponent<RectTransform>().localScale.x, panelPos[fireWalkerInt].y - (UIController.walkerHeight / 2));
        if(rect.anchoredPosition != pos)
        {
          rect.anchoredPosition = pos;
        }
      }

      walkers.Add(rect);
      nextWalker++;
      fireWalkerInt++;
      // Both counters wrap: fireWalkerInt cycles through the placed panels, nextWalker through the
      // pool.
      if(fireWalkerInt >= panelPos.Count)
      {
        fireWalkerInt = 0;
      }
      if(nextWalker >= walkerPool.Count)
      {
        nextWalker = 0;
      }
    }
  }

  /// <summary>
  /// Takes the next two pool bars with wraparound, so barPool must not be empty. Both stretch to
  /// the full height of their container, and both restart at x 0, the inner edge, with elapsed time
  /// 0.
  /// </summary>
  void FireBars()
  {
    GameObject newBarL = barPool[nextBar];
    nextBar++;
    if (nextBar >= barPool.Length)
    {
      nextBar = 0;
    }
    GameObject newBarR = barPool[nextBar];
    nextBar++;
    if (nextBar >= barPool.Length)
    {
      nextBar = 0;
    }
    
    newBarL.SetActive(true);
    newBarR.SetActive(true);

    Vector2 anchorA = Vector2.zero;
    Vector2 anchorB = Vector2.zero;
    Vector2 anchorC = Vector2.zero;
    Vector2 anchorD = Vector2.zero;

    newBarL.transform.SetParent(barsL);
    anchorA = new Vector2(1, 0);
    anchorB = new Vector2(1, 1);

    newBarR.transform.SetParent(barsR);
    anchorC = new Vector2(0, 0);
    anchorD = new Vector2(0, 1);

    RectTransform rectL = newBarL.GetComponent<RectTransform>();
    RectTransform rectR = newBarR.GetComponent<RectTransform>();

    rectL.GetComponent<RectTransform>().anchorMin = anchorA;
    rectL.GetComponent<RectTransform>().anchorMax = anchorB;
    rectR.GetComponent<RectTransform>().anchorMin = anchorC;
    rectR.GetComponent<RectTransform>().anchorMax = anchorD;
    rectL.GetComponent<RectTransform>().pivot = new Vector2(0, 0.5f);
    rectR.GetComponent<RectTransform>().pivot = new Vector2(1, 0.5f);

    rectL.anchoredPosition = new Vector2(0, rectL.anchoredPosition.y);
    rectR.anchoredPosition = new Vector2(0, rectL.anchoredPosition.y);

    activeBars.Add(rectL);
    activeBars.Add(rectR);
    activeBarsT.Add(0);
    activeBarsT.Add(0);
  }

  void UpdateWalkers()
  {
    List<int> destroy = new List<int>();
    int i = 0;

    ItemData it;

    if(PhysicsController.reEarth == false)
    {
      it = HoldResources.itemSolar;
    }
    else
    {
      it = HoldResources.itemSuperSolar;
    }

    // Normal walkers travel screenSize / 0.6 per second, crossing a screen width in 0.6 s.
    // Direction depends on whether the grandparent is named ScreenLeft.
    if(it.multiplier < 10 && it != HoldResources.itemSuperSolar)
    {
      foreach (RectTransform rect in walkers)
      {
        float x1 = (screenSize / 0.6f);
        float walkerSpeed;

        if (rect.transform.parent.parent.gameObject.name == "ScreenLeft")
        {
          walkerSpeed = x1 * Time.deltaTime;
        } else
        {
          walkerSpeed = x1 * -Time.deltaTime;
        }

        rect.anchoredPosition = new Vector2(rect.anchoredPosition.x + walkerSpeed, rect.anchoredPosition.y);

        // Past a full screen width the walker is finished and flashes the side it reached;
        // positive speed means it started on the left.
        if (Mathf.Abs(rect.anchoredPosition.x) > screenSize)
        {
          destroy.Add(i);

          if (walkerSpeed > 0)
          {
            KinetigenHit("left");
          }
          else
          {
            KinetigenHit("right");
          }
        }

        i++;
      }
    }
    else
    {
      // Long walkers fade at 2 alpha per second instead of moving, lasting 0.5 s from full alpha,
      // and leave longSparks once gone.
      foreach (RectTransform rect in walkers)
      {
        Color orig = rect.gameObject.GetComponent<Image>().color;
        orig.a -= 2 * Time.deltaTime;
        rect.gameObject.GetComponent<Image>().color = orig;

        if(orig.a <= 0)
        {
          destroy.Add(i);

          if(longSparks.Contains(rect))
          {
            longSparks.Remove(rect);
          }
        }

        i++;
      }
    }

    // Indices are removed from highest to lowest so earlier ones stay valid; long walkers leave
    // the list but stay active at zero alpha until reused.
    for (int n = destroy.Count; n > 0; n--)
    {
      RectTransform rect = walkers[destroy[n - 1]];
      walkers.RemoveAt(destroy[n - 1]);
      if(it.multiplier < 10 && it != HoldResources.itemSuperSolar)
      {
        rect.gameObject.SetActive(false);
      }
    }
  }

  void UpdateBars()
  {
    List<int> destroy = new List<int>();
    int x = 0;
    foreach (RectTransform rect in activeBars)
    {
      float w;
      float ori = rect.anchoredPosition.x;

      if (rect.transform.parent.parent.gameObject.name == "ScreenLeft")
      {
        // The bar eases over a 1 s duration with change ±(screenSize / 2 + 1); the extra 1 lets it
        // pass half the screen so it gets dropped.
        w = MathFunctions.EaseOutExpo(activeBarsT[x], 0f, -(screenSize / 2f) - 1, 1f);
      }
      else
      {
        w = MathFunctions.EaseOutExpo(activeBarsT[x], 0f, (screenSize / 2f) + 1, 1f);
      }

      // Colour blends from the first colour to the second over the first second; Lerp clamps after
      // that.
      rect.gameObject.GetComponent<Image>().color = Color.Lerp(new Color32(0, 255, 233, 255), new Color32(255, 28, 108, 255), activeBarsT[x]);
      // Width is the distance moved since the last frame, so the bar covers the stretch it just
      // swept, long at first and shorter as the ease slows.
      rect.sizeDelta = new Vector3(Mathf.Abs(ori - w), rect.sizeDelta.y);

      activeBarsT[x] += Time.deltaTime;

      rect.anchoredPosition = new Vector2(w, rect.anchoredPosition.y);

      // Bars past half the screen are only marked here and removed after the hit test, so their
      // last position still counts.
      if (Mathf.Abs(rect.anchoredPosition.x) > (screenSize / 2f))
      {
         destroy.Add(x);
      }

      x++;
    }

    if(HoldResources.itemSolar != null || HoldResources.itemSuperSolar != null)
    {
      //clear blackness
      if (activeBars.Count > 0)
      {
        List<int> remove = new List<int>();
        int i = 0;

        // Both black panels slide outward by the front bar's distance from x 0.
        float blacknessX = Mathf.Abs(activeBars[0].anchoredPosition.x);
        blacknessLeft.anchoredPosition = new Vector2(-blacknessX, blacknessLeft.anchoredPosition.y);
        blacknessRight.anchoredPosition = new Vector2(blacknessX, blacknessRight.anchoredPosition.y);

        //collision test walkers

        blacknessX = (screenSize) - blacknessX;

        ItemData it;

        if(PhysicsController.reEarth == false)
        {
          it = HoldResources.itemSolar;
        }
        else
        {
          it = HoldResources.itemSuperSolar;
        }

        if(it.multiplier < 10 && it != HoldResources.itemSuperSolar)
        {
          foreach (RectTransform rect in walkers)
          {
            if (Mathf.Abs(rect.anchoredPosition.x) > blacknessX)
            {
              remove.Add(i);
            }

            i++;
          }
        }
        else
        {
          foreach (RectTransform rect in walkers)
          {
            // Long walkers already hit are skipped so each one is counted once while it fades.
            if(longSparks.Contains(rect) == true)
            {
              i++;
              continue;
            }

            if (Mathf.Abs(rect.anchoredPosition.x) > blacknessX)
            {
              remove.Add(i);
            }

            i++;
          }
        }

        // Each hit flashes the front pair white, plays one of uiSparks 0–2 (the integer
        // Random.Range excludes 3) and adds a spark lasting sparkLife, 1.1 s. Normal walkers are
        // removed highest index first; long ones stay and are recorded in longSparks.
        for (int n = remove.Count; n > 0; n--)
        {
          activeBars[0].gameObject.GetComponent<Image>().color = Color.white;
          activeBars[1].gameObject.GetComponent<Image>().color = Color.white;
          this.BarWalkerHit();
          RectTransform rect = walkers[remove[n - 1]];

          if(it.multiplier < 10 && it != HoldResources.itemSuperSolar)
          {
            walkers.RemoveAt(remove[n - 1]);
            rect.gameObject.SetActive(false);
          }
          else
          {
            longSparks.Add(rect);
          }

          GameController.soundController.PlaySpark(GameController.soundController.uiSparks[Random.Range(0, 3)]);

          capturedSparks.Add(sparkLife);
        }
      }
      else
      {
        // With no bars in flight both black panels return to 0.
        blacknessLeft.anchoredPosition = new Vector2(0, blacknessLeft.anchoredPosition.y);
        blacknessRight.anchoredPosition = new Vector2(0, blacknessRight.anchoredPosition.y);
      }
    }

    // Finished bars leave both parallel lists at the same index, highest first, and are
    // deactivated back into the pool.
    for (int m = destroy.Count; m > 0; m--)
    {
      RectTransform rect = activeBars[destroy[m - 1]];
      activeBars.RemoveAt(destroy[m - 1]);
      activeBarsT.RemoveAt(destroy[m - 1]);
      rect.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Sets that side's flash to full alpha; Update fades it out.
  /// </summary>
  void KinetigenHit(string side)
  {
    if (side == "left")
    {
      leftFlash.alpha = 1;
    } else
    {
      rightFlash.alpha = 1;
    }
  }

  void BarWalkerHit()
  {

  }

  //Cleanup
  public void ClearWalkers()
  {
    // Deactivates every tracked walker, taking index 0 each time, and restarts firing from the
    // first panel; nextWalker and longSparks are left unchanged.
    fireWalkerInt = 0;
    int amount = walkers.Count;
    for (int i = 0; i < amount; i++)
    {
      RectTransform rect = walkers[0];
      walkers.RemoveAt(0);
      rect.gameObject.SetActive(false);
    }
  }
}
