/*
 * Sets up the TaterTower01 research entry with a localized title, its cost of 20300000,
 * description and icon, and routes ResearchThing to the handler method ResearchTatertower01,
 * spelled with a lowercase t.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaterTower01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 20300000;

    public void SetData()
    {
        // This needs a ResearchData on this same GameObject for the assignments below.
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchTaterTower01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTaterTower01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("TaterTower01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTaterTower01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTatertower01();
    }
}
