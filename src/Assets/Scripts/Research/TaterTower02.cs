/*
 * Sets up the TaterTower02 research entry with a localized title, cost, description and icon on
 * the ResearchData beside it. ResearchThing calls
 * GameController.holdResearch.ResearchTatertower02.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaterTower02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 100000000 is close to five times the 20300000 that TaterTower01 costs.
    /// </summary>
    int cost = 100000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchTaterTower02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTaterTower02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("TaterTower02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTaterTower02;
    }
    public void ResearchThing()
    {
        // The handler name ResearchTatertower02 uses a lowercase t, unlike the class name.
        GameController.holdResearch.ResearchTatertower02();
    }
}
