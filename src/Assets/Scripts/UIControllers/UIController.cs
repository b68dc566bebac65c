/*
 * Works out the layout from the screen size and dpi in Awake and keeps it in static fields for
 * other scripts, such as itemHeight in BuildSpudnik.CreateNext. It converts millimetres to pixels
 * and resizes items to the standard height. It also holds the scene's blur transitions and layout
 * pieces, and PlanetLookerToggle switches the camera transitions only when blurAllowed is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
    // Layout, worked out from the screen before any other script starts
    public static string platStr;
    public static string deviceStr;
    public static float screenWidth;
    public static float screenHeight;
    public static float sectionWidth;
    public static float sectionHeight;
    public static float itemHeight;
    public static int walkerHeight;
    public static int informerOpenSize;
    public static int informerClosedSize;

    public bool seriouslyImHidingIt;

    // Set in the scene
    public float sidePadding;
    public float kinetigenHeight;
    public float kinetigenButtonHeight;
    public float glareYAspect;
    public int typeTiny;
    public int typeTitle;

    public bool blurAllowed;
    public Behaviour woBlurTrans;
    public Behaviour psBlurTrans;
    public BlurTransStandIn pvCamTrans;
    public Behaviour svCamTrans;

    public RectTransform woContent;
    public RectTransform tmButton;
    public RectTransform ilButton;
    public Text tmText;
    public Text ilText;
    public RectTransform staticUpperline;
    public GameObject staticUnderline;
    public GameObject staticUnderlineWO;
    public GameObject staticUnderlinePS;
    public GameObject staticUnderlineIV;
    public GameObject tmUnderline;
    public GameObject ilUnderline;
    public GameObject altLayoutGaps2;

    void Awake()
    {
        screenWidth = Screen.width;
        screenHeight = Screen.height;

        deviceStr = "Desktop";
        // A screen narrower than 1024 or shorter than 600 gets the phone layout. A 1280x720 screen
        // is "Computer"/"Desktop"; 800x1280 is "Phone" because of its width.
        if (screenWidth < 1024 || screenHeight < 600)
        {
            platStr = "ComputerSmall";
            deviceStr = "Phone";
        }
        else
        {
            platStr = "Computer";
        }

        // A column each side of the planet view, the power readout on top of them
        sectionWidth = Mathf.Round(screenWidth / 4f);
        sectionHeight = Mathf.Round(screenHeight / 5f);

        // At 96 dpi: itemHeight is 12 mm, about 45.35, rounded to 45; walkerHeight is 2 mm, 7.56,
        // rounded to 8 and never below 1; the informer sizes are 6 mm, 23, and 4 mm, 15.
        itemHeight = Mathf.Round(MmToPx(12f));
        walkerHeight = Mathf.Max(1, Mathf.RoundToInt(MmToPx(2f)));
        informerOpenSize = Mathf.RoundToInt(MmToPx(6f));
        informerClosedSize = Mathf.RoundToInt(MmToPx(4f));
    }

    void Start()
    {
        seriouslyImHidingIt = true;
    }

    public static float MmToPx(float mm)
    {
        float dpi = Screen.dpi;
        // Unity's Screen.dpi is 0 when the dpi is unknown, and 96 is used then.
        if (dpi <= 0)
        {
            dpi = 96f;
        }
        return mm * dpi / 25.4f;
    }

    public void ResizeItem(GameObject item)
    {
        RectTransform itemRect = item.GetComponent<RectTransform>();
        // Keeps the item's width and sets only its height to itemHeight.
        itemRect.sizeDelta = new Vector2(itemRect.sizeDelta.x, itemHeight);
    }
}
