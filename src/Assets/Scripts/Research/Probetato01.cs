/*
 * Fills the ResearchData on this GameObject with the Probetato01 title in the current language,
 * its cost, description and icon, and forwards a completed research to the shared research
 * handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class Probetato01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// SetData copies this value into ResearchData.cost, and 180000 fits easily in an int.
    /// </summary>
    int cost = 180000;

    public void SetData()
    {
        // This needs a ResearchData on the same GameObject, or the lines below throw.
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchProbetato01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetato01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Probetato01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetato01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetato01();
    }
}
