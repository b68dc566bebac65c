/*
 * Sets up the ReturnToEarthAgain research entry like the other research scripts. On completion it
 * writes a save, turns saving off through GameController.saveEnabled, and only then calls the
 * research handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReturnToEarthAgain : MonoBehaviour, IResearchable
{
    public AudioSource hopperLaunch;
    ResearchData research;
    /// <summary>
    /// The cost is only 10, and SetData copies it into ResearchData.
    /// </summary>
    int cost = 10;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchReturnToEarthAgain[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchReturnToEarthAgain[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ReturnToEarthAgain");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchReturnToEarthAgain;
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }

    public void ResearchThing()
    {
        // Save runs first, before saveEnabled is cleared and before ResearchReturnToEarthAgain is
        // called.
        GameController.loadSaveFile.Save();
        GameController.saveEnabled = false;
        GameController.holdResearch.ResearchReturnToEarthAgain();
    }
}
