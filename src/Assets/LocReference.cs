/*
 *LocReference.cs
 * References to all the pieces of text the player can see that need translating.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds Inspector-set references to the on-screen text that language changes must update. It has
/// no methods, so every field is null unless it is assigned in the Inspector or by other code.
/// </summary>
public class LocReference : MonoBehaviour //Contains the things which needs to be translated
{
    public Text planetLookerBtn;
    public Text systemPeekerBtn;
    public Text thingMakerBtn;
    public Text ideaListerBtn;
    public Text wordOutputterHead;
    public Text powerSpenderHead;
    public Text powerUnit;
    /// <summary>
    /// Unlike most of the fields here, this is a Toggle, so its label is reached through the Toggle
    /// rather than held directly.
    /// </summary>
    public Toggle powerUnitToggle;
    public Text viewNewMessages;
    public Text newMessagesBookmark;
    public Text kinetigenBrand;

    public Text settingsButton;
    public Text settingsHeader;
    public Text setSound1;
    public Text setSound2;
    public Text setSoundOn;
    public Text setSoundOff;

    public Text setMusic1;
    public Text setMusic2;
    public Text setMusicOn;
    public Text setMusicOff;

    public Text setUi1;
    public Text setUi2;
    public Text setUiOn;
    public Text setUiOff;

    public Text setSci1;
    public Text setSci2;
    public Text setSciOn;
    public Text setSciOff;

    public Text setKey1;
    public Text setRestart;
    public Text setRestartBtn;
    public Text setExit;

    public Text restartSure;
    public Text restartSureYes;
    public Text restartSureNo;
    /// <summary>
    /// This is an InputField rather than a Text, so both its placeholder and the player's typed
    /// value live under it.
    /// </summary>
    public InputField shipName;

    public Text changeLanguageButton;
    public Text changeLanguageButtonText;
    public Text changeLanguageHead;
    public Text langDone;
    /// <summary>
    /// This is a Transform, presumably the parent of the language entries, so it is walked for
    /// children instead of being set as text.
    /// </summary>
    public Transform langList;

    public Text creditsTitle;
    public Text creditsButton;
    public Text creditsBramevan;
    public Text creditsPellavan;
    public Text creditsTorvovik;
    public Text creditsTest;
    public Text creditsLoc;
    public Text creditsThanks;

    /// <summary>
    /// This second set of credit fields mirrors the first, so a translated line has to be written
    /// to both.
    /// </summary>
    public Text creditsBramevan2;
    public Text creditsPellavan2;
    public Text creditsTorvovik2;
    public Text creditsTest2;
    public Text creditsLoc2;
    public Text creditsThanks2;

    public Text introBramevan1;
    public Text introBramevan2;
    public Text introPellavan1;
    public Text introPellavan2;
    public Text introTorvovik1;
    public Text introTorvovik2;

    public Text loadingText;
    public Text targetHitters;
    public Text powerGetters;

    public Text sillyWebgame;
    public Text sillyWebgame2;

    public Text noThings;
    public Text noIdeas;

    public Text endingAgain;
    public Text credRestart;

    public Text creditsButtonSettings;

    public Text exitSpaceplanHead;
    public Text exitYes;
    public Text exitNo;

    public Text endRestartHead;
    public Text endRestartYes;
    public Text endRestartNo;


}
