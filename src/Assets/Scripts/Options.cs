/*
 * Drives the settings panel: opening and closing it, rebinding the kinetigen key, choosing
 * language and power unit, and quitting. RestartGame, ChangeLanguage and SoftRestart each set
 * static fields across many classes back to starting values and then reload the active scene,
 * since statics keep their values across a scene load while the scene's objects are rebuilt. They
 * differ in what they do to the save first: RestartGame deletes the file, ChangeLanguage saves and
 * runs only after SetLanguage chose a different language, and SoftRestart leaves it alone. A new
 * static that must start fresh needs adding to all three lists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.IO;
using System;
using ArabicSupport;

public class Options : MonoBehaviour
{
  //Handles options panel and settings button
  public static bool settingsOpen;
  //References
  public GameObject settingsPanel;
  /// <summary>
  /// Label showing the bound key; ChangingKey writes the prompt into it while waiting, and the
  /// key's display name once a character arrives.
  /// </summary>
  public Text currentKey;
  /// <summary>
  /// Becomes true in SetLanguage only when the chosen code differs from Localise.language, and
  /// nothing in this class sets it back; ChangeLanguage does nothing while it is false.
  /// </summary>
  public bool languageChanged = false; // Set to false on game load.
  /// <summary>
  /// Loop flag for ChangingKey: ChangeKey clears it and the coroutine sets it after reading one
  /// input, which ends the loop.
  /// </summary>
  private bool keyChanged = false; // Used to exit coroutine

  public void ClickSound()
  {
    GameController.soundController.PlayUi(GameController.soundController.uiSelect);
  }
  public void ToggleSettings()
  {
    //- If "OPTIONS" button is pressed, open settings menu, if pressed again, close it.
    //Play uiSelect audioclip.
    GameController.soundController.PlayUi(GameController.soundController.uiSelect);
    // The panel's active state decides the branch: opening sets TapController.lockPanel and
    // settingsOpen to true, and closing sets both to false, so these statics stay in step with
    // what is on screen.
    if (!settingsPanel.activeSelf)
    {
      TapController.lockPanel = true;
      settingsPanel.SetActive(true);
      settingsOpen = true;
    }
    else
    {
      TapController.lockPanel = false;
      settingsPanel.SetActive(false);
      settingsOpen = false;
    }
  }
  #region Restart
  /// <summary>
  /// The save file is deleted before any reset, so after the reload there is no save to load from;
  /// the path joins Application.persistentDataPath with a fixed file name.
  /// </summary>
  public void RestartGame()
  {
    // Deleting the save file
    File.Delete(Application.persistentDataPath + "/dataThing.dat");
    ///- Bootup
    BootUpControl.bootStage = 0;
    BootUpControl.bootingUp = false;
    BootUpControl.kinetigenInt = 0;
    BootUpControl.bootUpStarted = false;
    ///- Forcefield
    ForceField.forceFieldHits = 0;
    ///- GameController
    GameController.saveEnabled = false;
    GameController.midAction = string.Empty;
    // new DateTime(1, 1, 1) equals DateTime.MinValue, the reset value used for both timestamps
    // here and for SpaceTime.initDate below.
    GameController.timeClose = new DateTime(1, 1, 1);
    GameController.timeAway = new DateTime(1, 1, 1);
    GameController.gameLoading = false;
    GameController.playingFreshGame = false;
    GameController.inShadow = false;
    GameController.shipStatus = 0;
    GameController.orbitingMass = 0;
    GameController.currentPlanet = string.Empty;
    GameController.endingOnePlayed = false;
    GameController.beenIdleOnce = false;
    GameController.gotRealityJumper = false;
    GameController.messageToPlayPrev = 0;
    GameController.messageToPlayPrev2 = 0;
    ///- HoldResearch
    HoldResearch.atmosphereData = 0;
    HoldResearch.ruinsData = 0;
    HoldResearch.ruinsRevealed = false;
    HoldResearch.ruinsAnalysed = false;
    HoldResearch.boosterActivated = false;
    HoldResearch.probetatoFoilResearched = false;
    HoldResearch.systemPeekerResearched = false;
    HoldResearch.returnToEarthResearched = false;
    HoldResearch.enterSaturnResearched = false;
    HoldResearch.planetFourOrbitingFire = false; // End of HoldResearch variables.
    ///- HoldResources
    HoldResources.power = 0;
    // Not every field returns to zero: idlePowerCap restarts at 300, and kinetigenPower and
    // irishPride at 1; keep these in step with the same lines in ChangeLanguage and SoftRestart.
    HoldResources.idlePowerCap = 300;
    HoldResources.kinetigenPower = 1;
    HoldResources.lightMultiplier = 0;
    HoldResources.irishPride = 1;
    HoldResources.itemSolar = null;
    HoldResources.itemSuperSolar = null;
    HoldResources.solarPowerGained = 0;
    HoldResources.solarPowerGainedPrev = 0;
    HoldResources.sparkMultiplier = 0;
    HoldResources.freefallProbetatoes = 0; // End of variables
    ///- Kinetigen
    Kinetigen.kinetigenSolar = false;
    Kinetigen.sparkMultiplier = 0;
    ///- Localise
    Localise.language = string.Empty;
    // languageInt 0 is the index SetLanguage assigns to "ENG"; language itself is left empty.
    Localise.languageInt = 0;
    Localise.powerUnitStr = string.Empty;
    ///- Options
    settingsOpen = false;
    ///- PhysicsController
    PhysicsController.hopperPod = null;
    // Each list is replaced with a new empty instance rather than cleared, so anything still
    // holding a reference to the old list keeps its old contents.
    PhysicsController.physObjects = new List<PhysicsObject> { };
    PhysicsController.planetOneRad = 0;
    PhysicsController.approachEventHorizon = false;
    PhysicsController.horizonReached = false;
    PhysicsController.systemReset = false;
    PhysicsController.reEarth = false;
    ///- PlanetPuzzles
    PlanetPuzzles.hittersEnabled = false;
    ///- PlanetLookerToggle
    PlanetLookerToggle.storySaid = false;
    ///- PotatoProjectiles
    PotatoProjectiles.spudguns = new List<PhysicsObject> { };
    PotatoProjectiles.potatolaunchers = new List<PhysicsObject> { };
    PotatoProjectiles.startSunMass = 0;
    PotatoProjectiles.startSunDiameter = 0;
    PotatoProjectiles.massReached = false;
    PotatoProjectiles.sunMassMultiplier = 0;
    PotatoProjectiles.launchers = new List<Transform> { };
    PotatoProjectiles.guns = new List<Transform> { };
    PotatoProjectiles.lasers = new List<SpudFire> { };
    ///- SpaceTime
    SpaceTime.prevAngle = 0f;
    SpaceTime.prevInitYear = 0;
    SpaceTime.prevRealYear = 0;
    SpaceTime.initDate = new DateTime(1, 1, 1);
    // SpaceTime dates and years restart from these fixed values, not from zero; the same values
    // appear in the other two reset lists.
    SpaceTime.realDate = new DateTime(1, 4, 12);
    SpaceTime.initYear = -1;
    SpaceTime.realYear = 2343;
    ///- TapController
    TapController.selectedItem = null;
    TapController.selectedResearch = null;
    // Clearing lockPanel here, together with settingsOpen above, matches the closed-panel state
    // that ToggleSettings would leave.
    TapController.lockPanel = false;
    TapController.panelFocus = string.Empty;
    TapController.psFocus = string.Empty;
    ///- TimeTravel
    TimeTravel.timeTravelling = false;
    ///- UIController
    UIController.platStr = string.Empty;
    UIController.deviceStr = string.Empty;
    ///- WordOutputter
    WordOutputter.queuedMessages = new List<string[]> { }; // These queued messages, should not be saved.
    WordOutputter.queuedPadding = new List<float> { };
    WordOutputter.queuedType = new List<string> { };
    WordOutputter.messageTextList = new List<string[]> { };
    WordOutputter.messageTypeList = new List<string> { };
    WordOutputter.messageSeenList = new List<bool> { };
    WordOutputter.messageHeightList = new List<float> { };
    WordOutputter.messageAddedList = new List<bool> { };
    WordOutputter.messagePseudoList = new List<bool> { }; // End of needed variables.
    WordOutputter.markerSet = false;
    // Make sure this is last as the rest of the variables will just be overwrote as it straight up loads the very same scene again
    SceneManager.LoadScene(SceneManager.GetActiveScene().name);
  }
  #endregion Restart
  public void ExitGame()
  {
    Debug.Log("Quit");
    // Save runs only while saveEnabled is true; saveEnabled is then cleared before
    // Application.Quit, which has no effect when running inside the Unity Editor.
    if (GameController.saveEnabled) // Don't really need, but if saveEnabled, everything will be saved though, and a few variables that don't need saved, will be too, so no I'll leave this little check in.
    {
      GameController.loadSaveFile.Save();
    }
    GameController.saveEnabled = false;
    Application.Quit();
  }
  #region Kinetigen Key
  /// <summary>
  /// Resets the loop flag and starts ChangingKey, which polls input once per frame until a
  /// character is typed.
  /// </summary>
  public void ChangeKey()
  {
    keyChanged = false;
    StartCoroutine("ChangingKey");
  }

  IEnumerator ChangingKey()
  {
    while (keyChanged == false)
    {
      // The prompt is rewritten every frame while waiting, in the language selected by
      // Localise.languageInt.
      currentKey.text = GameController.localise.pressKey[Localise.languageInt];
      // Input.inputString holds the characters typed during this frame, so it is empty on frames
      // without a keypress and the loop simply waits.
      if (Input.inputString != string.Empty)
      {
        // The pattern accepts only letters, digits and underscores, and the length check below
        // lets through exactly one such character. For example, "k" binds "k" and shows "K". "kq"
        // typed in one frame matches two characters and is refused. "-" does not match at all, so
        // Value is empty and it is refused.
        var regAlpha = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9_]+$");  //Regular expression.
        var match = regAlpha.Match(Input.inputString);
        // Space and Enter are checked before the pattern because neither matches it; they are
        // stored as the key names "space" and "return" and shown with fixed English labels.
        if (Input.inputString == " ")
        {
          //- Spacebar
          currentKey.text = "SPACEBAR";
          GameController.kinetigen.kinetigenKey = "space";

        }
        else if (Input.inputString == "\n")
        {
          //- Enter Key
          currentKey.text = "ENTER";
          GameController.kinetigen.kinetigenKey = "return";

        }
        else if (match.Value != string.Empty && match.Value.Length == 1)
        {
          //- Acceptable Characters
          currentKey.text = Input.inputString.ToUpper();
          GameController.kinetigen.kinetigenKey = Input.inputString;
        }
        else
        {
          //- Refused: the old key stays, and so does its label
          string oldKey = GameController.kinetigen.kinetigenKey;
          // The label is rebuilt from the stored key using the same mapping as the accepted
          // branches, so a refused character leaves both the key and the label as they were.
          currentKey.text = oldKey == "space" ? "SPACEBAR" : oldKey == "return" ? "ENTER" : oldKey.ToUpper();
        }
        Debug.Log(match);
        // Set on any input, accepted or refused, so one ChangeKey call reads exactly one frame's
        // input and then stops.
        keyChanged = true;
      }
      yield return null;
    }
  }
  #endregion Kinetigen
  #region Language
  /// <summary>
  /// The code is compared with Localise.language before it is overwritten, which is what makes
  /// languageChanged reflect a real change. A code outside the twelve cases still becomes
  /// Localise.language but leaves languageInt at its previous value. For example, "KO" gives 10,
  /// and the done button then shows doneButton[10].
  /// </summary>
  public void SetLanguage(string language)
  {
    //- Resets languageInt, if user changes language, set to true (languageChanged starts as false).
    if (language != Localise.language)
    {
      languageChanged = true;
    }
    Localise.language = language;
    switch (language)
    {
      case "ENG":
        Localise.languageInt = 0;
        break;
      case "FR":
        Localise.languageInt = 1;
        break;
      case "GE":
        Localise.languageInt = 2;
        break;
      case "SP":
        Localise.languageInt = 3;
        break;
      case "BP":
        Localise.languageInt = 4;
        break;
      case "RU":
        Localise.languageInt = 5;
        break;
      case "AR":
        Localise.languageInt = 6;
        break;
      case "TK":
        Localise.languageInt = 7;
        break;
      case "TC":
        Localise.languageInt = 8;
        break;
      case "SC":
        Localise.languageInt = 9;
        break;
      case "KO":
        Localise.languageInt = 10;
        break;
      case "JP":
        Localise.languageInt = 11;
        break;
    }
    // Arabic text goes through ArabicFixer.Fix before display; every other language uses the
    // doneButton entry as stored.
    if (Localise.language != "AR")
    {
      GameController.locReference.langDone.text = GameController.localise.doneButton[Localise.languageInt];
    }
    else
    {
      GameController.locReference.langDone.text = ArabicFixer.Fix(GameController.localise.doneButton[Localise.languageInt]);
    }
    // Every language button is first reset to the same fixed colour, then the child at languageInt
    // is tinted green, so the child order under langList must match the indices 0 to 11 used
    // above.
    foreach (Transform child in GameController.locReference.langList)
    {
      child.GetComponent<Image>().color = new Color32(221, 221, 221, 255);
    }
    GameController.locReference.langList.GetChild(Localise.languageInt).GetComponent<Image>().color = GameController.green;
  }
  public void SetPowerUnit(string unit)
  {
    //- Scientifically accurate mode: "J" (joules) or "W" (watts), the texts follow.
    Localise.powerUnitStr = unit;
    // Passes the unchanged Localise.language to Localise.ChangeLanguage, which is a different
    // method from this class's parameterless ChangeLanguage, so languageChanged is not consulted
    // here.
    GameController.localise.ChangeLanguage(Localise.language);
  }
  public void ChangeLanguage()
  {
    // Only runs after SetLanguage picked a code different from the one in effect; otherwise this
    // call does nothing.
    if (languageChanged)
    {
      Debug.Log("RESTART");
      // Saving comes before the reset because the reset clears saveEnabled and Localise.language;
      // with saving disabled, only SaveLanguage is called rather than Save.
      if (GameController.saveEnabled)
      {
        GameController.loadSaveFile.Save();
      }
      else
      {
        GameController.loadSaveFile.SaveLanguage();
      }

      ///- Bootup
      BootUpControl.bootStage = 0;
      BootUpControl.bootingUp = false;
      BootUpControl.kinetigenInt = 0;
      BootUpControl.bootUpStarted = false;
      ///- Forcefield
      ForceField.forceFieldHits = 0;
      ///- GameController
      GameController.saveEnabled = false;
      GameController.midAction = string.Empty;
      GameController.timeClose = new DateTime(1, 1, 1);
      GameController.timeAway = new DateTime(1, 1, 1);
      GameController.gameLoading = false;
      GameController.playingFreshGame = false;
      GameController.inShadow = false;
      GameController.shipStatus = 0;
      GameController.orbitingMass = 0;
      GameController.currentPlanet = string.Empty;
      GameController.endingOnePlayed = false;
      GameController.beenIdleOnce = false;
      GameController.gotRealityJumper = false;
      GameController.messageToPlayPrev = 0;
      GameController.messageToPlayPrev2 = 0;
      ///- HoldResearch
      HoldResearch.atmosphereData = 0;
      HoldResearch.ruinsData = 0;
      HoldResearch.ruinsRevealed = false;
      HoldResearch.ruinsAnalysed = false;
      HoldResearch.boosterActivated = false;
      HoldResearch.probetatoFoilResearched = false;
      HoldResearch.systemPeekerResearched = false;
      HoldResearch.returnToEarthResearched = false;
      HoldResearch.enterSaturnResearched = false;
      HoldResearch.planetFourOrbitingFire = false; // End of HoldResearch variables.
      ///- HoldResources
      HoldResources.power = 0;
      HoldResources.idlePowerCap = 300;
      HoldResources.kinetigenPower = 1;
      HoldResources.lightMultiplier = 0;
      HoldResources.irishPride = 1;
      HoldResources.itemSolar = null;
      HoldResources.itemSuperSolar = null;
      HoldResources.solarPowerGained = 0;
      HoldResources.solarPowerGainedPrev = 0;
      HoldResources.sparkMultiplier = 0;
      HoldResources.freefallProbetatoes = 0; // End of variables
      ///- Kinetigen
      Kinetigen.kinetigenSolar = false;
      Kinetigen.sparkMultiplier = 0;
      ///- Localise
      Localise.language = string.Empty;
      Localise.languageInt = 0;
      Localise.powerUnitStr = string.Empty;
      ///- Options
      settingsOpen = false;
      ///- PhysicsController
      PhysicsController.hopperPod = null;
      PhysicsController.physObjects = new List<PhysicsObject> { };
      PhysicsController.planetOneRad = 0;
      PhysicsController.approachEventHorizon = false;
      PhysicsController.horizonReached = false;
      PhysicsController.systemReset = false;
      PhysicsController.reEarth = false;
      ///- PlanetPuzzles
      PlanetPuzzles.hittersEnabled = false;
      ///- PlanetLookerToggle
      PlanetLookerToggle.storySaid = false;
      ///- PotatoProjectiles
      PotatoProjectiles.spudguns = new List<PhysicsObject> { };
      PotatoProjectiles.potatolaunchers = new List<PhysicsObject> { };
      PotatoProjectiles.startSunMass = 0;
      PotatoProjectiles.startSunDiameter = 0;
      PotatoProjectiles.massReached = false;
      PotatoProjectiles.sunMassMultiplier = 0;
      PotatoProjectiles.launchers = new List<Transform> { };
      PotatoProjectiles.guns = new List<Transform> { };
      PotatoProjectiles.lasers = new List<SpudFire> { };
      ///- SpaceTime
      SpaceTime.prevAngle = 0f;
      SpaceTime.prevInitYear = 0;
      SpaceTime.prevRealYear = 0;
      SpaceTime.initDate = new DateTime(1, 1, 1);
      SpaceTime.realDate = new DateTime(1, 4, 12);
      SpaceTime.initYear = -1;
      SpaceTime.realYear = 2343;
      ///- TapController
      TapController.selectedItem = null;
      TapController.selectedResearch = null;
      TapController.lockPanel = false;
      TapController.panelFocus = string.Empty;
      TapController.psFocus = string.Empty;
      ///- TimeTravel
      TimeTravel.timeTravelling = false;
      ///- UIController
      UIController.platStr = string.Empty;
      UIController.deviceStr = string.Empty;
      ///- WordOutputter
      WordOutputter.queuedMessages = new List<string[]> { }; // These queued messages, should not be saved.
      WordOutputter.queuedPadding = new List<float> { };
      WordOutputter.queuedType = new List<string> { };
      WordOutputter.messageTextList = new List<string[]> { };
      WordOutputter.messageTypeList = new List<string> { };
      WordOutputter.messageSeenList = new List<bool> { };
      WordOutputter.messageHeightList = new List<float> { };
      WordOutputter.messageAddedList = new List<bool> { };
      WordOutputter.messagePseudoList = new List<bool> { }; // End of needed variables.
      WordOutputter.markerSet = false;
      // Make sure this is last as the rest of the variables will just be overwrote as it straight up loads the very same scene again
      SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
  }
  #endregion Language
  #region Soft Restart
  /// <summary>
  /// Same reset and reload as RestartGame, but nothing is deleted or saved first, so a save file
  /// already on disk is left as it was.
  /// </summary>
  public void SoftRestart()
  {
    // Might not have to, but as the variables are static, going to reset them all
    ///- Bootup
    BootUpControl.bootStage = 0;
    BootUpControl.bootingUp = false;
    BootUpControl.kinetigenInt = 0;
    BootUpControl.bootUpStarted = false;
    ///- Forcefield
    ForceField.forceFieldHits = 0;
    ///- GameController
    GameController.saveEnabled = false;
    GameController.midAction = string.Empty;
    GameController.timeClose = new DateTime(1, 1, 1);
    GameController.timeAway = new DateTime(1, 1, 1);
    GameController.gameLoading = false;
    GameController.playingFreshGame = false;
    GameController.inShadow = false;
    GameController.shipStatus = 0;
    GameController.orbitingMass = 0;
    GameController.currentPlanet = string.Empty;
    GameController.endingOnePlayed = false;
    GameController.beenIdleOnce = false;
    GameController.gotRealityJumper = false;
    GameController.messageToPlayPrev = 0;
    GameController.messageToPlayPrev2 = 0;
    ///- HoldResearch
    HoldResearch.atmosphereData = 0;
    HoldResearch.ruinsData = 0;
    HoldResearch.ruinsRevealed = false;
    HoldResearch.ruinsAnalysed = false;
    HoldResearch.boosterActivated = false;
    HoldResearch.probetatoFoilResearched = false;
    HoldResearch.systemPeekerResearched = false;
    HoldResearch.returnToEarthResearched = false;
    HoldResearch.enterSaturnResearched = false;
    HoldResearch.planetFourOrbitingFire = false; // End of HoldResearch variables.
    ///- HoldResources
    HoldResources.power = 0;
    HoldResources.idlePowerCap = 300;
    HoldResources.kinetigenPower = 1;
    HoldResources.lightMultiplier = 0;
    HoldResources.irishPride = 1;
    HoldResources.itemSolar = null;
    HoldResources.itemSuperSolar = null;
    HoldResources.solarPowerGained = 0;
    HoldResources.solarPowerGainedPrev = 0;
    HoldResources.sparkMultiplier = 0;
    HoldResources.freefallProbetatoes = 0; // End of variables
    ///- Kinetigen
    Kinetigen.kinetigenSolar = false;
    Kinetigen.sparkMultiplier = 0;
    ///- Localise
    Localise.language = string.Empty;
    Localise.languageInt = 0;
    Localise.powerUnitStr = string.Empty;
    ///- Options
    settingsOpen = false;
    ///- PhysicsController
    PhysicsController.hopperPod = null;
    PhysicsController.physObjects = new List<PhysicsObject> { };
    PhysicsController.planetOneRad = 0;
    PhysicsController.approachEventHorizon = false;
    PhysicsController.horizonReached = false;
    PhysicsController.systemReset = false;
    PhysicsController.reEarth = false;
    ///- PlanetPuzzles
    PlanetPuzzles.hittersEnabled = false;
    ///- PlanetLookerToggle
    PlanetLookerToggle.storySaid = false;
    ///- PotatoProjectiles
    PotatoProjectiles.spudguns = new List<PhysicsObject> { };
    PotatoProjectiles.potatolaunchers = new List<PhysicsObject> { };
    PotatoProjectiles.startSunMass = 0;
    PotatoProjectiles.startSunDiameter = 0;
    PotatoProjectiles.massReached = false;
    PotatoProjectiles.sunMassMultiplier = 0;
    PotatoProjectiles.launchers = new List<Transform> { };
    PotatoProjectiles.guns = new List<Transform> { };
    PotatoProjectiles.lasers = new List<SpudFire> { };
    ///- SpaceTime
    SpaceTime.prevAngle = 0f;
    SpaceTime.prevInitYear = 0;
    SpaceTime.prevRealYear = 0;
    SpaceTime.initDate = new DateTime(1, 1, 1);
    SpaceTime.realDate = new DateTime(1, 4, 12);
    SpaceTime.initYear = -1;
    SpaceTime.realYear = 2343;
    ///- TapController
    TapController.selectedItem = null;
    TapController.selectedResearch = null;
    TapController.lockPanel = false;
    TapController.panelFocus = string.Empty;
    TapController.psFocus = string.Empty;
    ///- TimeTravel
    TimeTravel.timeTravelling = false;
    ///- UIController
    UIController.platStr = string.Empty;
    UIController.deviceStr = string.Empty;
    ///- WordOutputter
    WordOutputter.queuedMessages = new List<string[]> { }; // These queued messages, should not be saved.
    WordOutputter.queuedPadding = new List<float> { };
    WordOutputter.queuedType = new List<string> { };
    WordOutputter.messageTextList = new List<string[]> { };
    WordOutputter.messageTypeList = new List<string> { };
    WordOutputter.messageSeenList = new List<bool> { };
    WordOutputter.messageHeightList = new List<float> { };
    WordOutputter.messageAddedList = new List<bool> { };
    WordOutputter.messagePseudoList = new List<bool> { }; // End of needed variables.
    WordOutputter.markerSet = false;
    // Make sure this is last as the rest of the variables will just be overwrote as it straight up loads the very same scene again
    SceneManager.LoadScene(SceneManager.GetActiveScene().name);
  }
  #endregion Soft Restart



}
