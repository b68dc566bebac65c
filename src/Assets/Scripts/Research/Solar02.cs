/*
 * Sets up the Solar02 research entry with a title from the localized array, a cost of 15000, a
 * description and an icon on the ResearchData beside it. ResearchThing passes the call to
 * GameController.holdResearch.ResearchSolar02.
 */
using UnityEngine;
using UnityEngine.UI;

public class Solar02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 15000;

    public void SetData()
    {
        // Generic GetComponent looks for the ResearchData on this same GameObject; if there is
        // none, the next line throws a NullReferenceException.
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSolar02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Solar02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolar02();
    }
}
