/*
 * Writes the TallTater02 localized title, cost, description and icon into the ResearchData beside
 * it, and forwards a completed research to GameController.holdResearch.ResearchTallTater02.
 */
using UnityEngine;
using UnityEngine.UI;

public class TallTater02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 200000000 matches ScanPlanetFour and SpudGun01 and is 20000000 more than TallTater01.
    /// </summary>
    int cost = 200000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchTallTater02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTallTater02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("TallTater02");
        // The sprite is assigned to the Image component on the icon's GameObject.
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTallTater02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTallTater02();
    }
}
