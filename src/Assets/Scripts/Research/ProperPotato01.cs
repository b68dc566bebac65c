/*
 * Fills this GameObject's ResearchData with the ProperPotato01 title, its cost of 22000,
 * description and icon, and routes a completed research to
 * GameController.holdResearch.ResearchProperPotato01.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProperPotato01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 22000;

    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchProperPotato01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProperPotato01[Localise.languageInt]); }
        // SetData is the only place that writes this cost into ResearchData, so a change here
        // shows only after the next SetData call.
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ProperPotato01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProperPotato01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProperPotato01();
    }
}
