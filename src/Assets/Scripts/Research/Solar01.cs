/*
 * Fills the ResearchData beside it with the Solar01 localized title, its cost of 140, description
 * and icon, and forwards a completed research to GameController.holdResearch.ResearchSolar01.
 */
using UnityEngine;
using UnityEngine.UI;

public class Solar01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 140;

    /// <summary>
    /// Each call rewrites all four values, so calling it again after Localise.languageInt changes
    /// refreshes the title.
    /// </summary>
    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSolar01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Solar01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolar01();
    }
}
