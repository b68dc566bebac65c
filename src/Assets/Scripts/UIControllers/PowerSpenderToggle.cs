/*
 * Switches the phone layout between the Thing Maker and the Idea Lister. The chosen tab's text and
 * frame are highlighted, and its content's CanvasGroup is made visible, interactable and
 * raycast-blocking, while the other is hidden and made inert. The choice is also stored in
 * TapController.psFocus, and the informer for that list is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerSpenderToggle : MonoBehaviour
{
    // Thing Maker / Idea Lister switch of the phone layout
    public Text textTm;
    public Text textIl;
    public Image buttonTm;
    public Image buttonIl;
    public Color colorBg;
    public Color colorWhite;

    // The scene's two buttons: show one list, as BootUpControl shows the Thing Maker at the end of the boot-up
    public void SelectThingMaker()
    {
        Select(textTm, textIl, buttonTm, buttonIl, GameController.thingMakerContent, GameController.ideaListerContent);
        TapController.psFocus = "thingmaker";
        GameController.informerControl.InformerClear("thingmaker");
    }

    public void SelectIdeaLister()
    {
        Select(textIl, textTm, buttonIl, buttonTm, GameController.ideaListerContent, GameController.thingMakerContent);
        TapController.psFocus = "idealister";
        GameController.informerControl.InformerClear("idealister");
    }

    /// <summary>
    /// Both content objects must carry a CanvasGroup. Setting interactable to false on the hidden
    /// one also stops its buttons from counting as clickable in Program.Clickable.
    /// </summary>
    void Select(Text textOn, Text textOff, Image buttonOn, Image buttonOff, GameObject contentOn, GameObject contentOff)
    {
        textOn.color = colorBg;
        textOff.color = colorWhite;
        buttonOn.fillCenter = true;
        buttonOff.fillCenter = false;
        CanvasGroup on = contentOn.GetComponent<CanvasGroup>();
        on.alpha = 1.0f;
        on.interactable = true;
        on.blocksRaycasts = true;
        CanvasGroup off = contentOff.GetComponent<CanvasGroup>();
        off.alpha = 0.0f;
        off.interactable = false;
        off.blocksRaycasts = false;
    }
}
