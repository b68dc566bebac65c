/*
 * Sets up the SolarAmbience research with a localized title, a cost of 2600, a description and an
 * icon on the ResearchData beside it. ResearchThing forwards to
 * GameController.holdResearch.ResearchSolarAmbience.
 */
using UnityEngine;
using UnityEngine.UI;

public class SolarAmbience : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 2600;

    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        // The language code "AR" is the only one handled separately; its text passes through
        // ArabicFixer.Fix before it reaches titleSpan.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSolarAmbience[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolarAmbience[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SolarAmbience");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolarAmbience;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolarAmbience();
    }
}
