/*
 * Writes the Solar03 localized title, cost, description and sprite into this GameObject's
 * ResearchData, and passes the research action on to GameController.holdResearch.ResearchSolar03.
 */
using UnityEngine;
using UnityEngine.UI;

public class Solar03 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 500000 here, against 15000 for Solar02 and 140 for Solar01.
    /// </summary>
    int cost = 500000;

    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSolar03[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar03[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Solar03");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar03;
    }
    public void ResearchThing()
    {
        // This method changes no state of its own; it only calls the handler.
        GameController.holdResearch.ResearchSolar03();
    }
}
