/*
 * Writes the ScanPlanetThree research's localized title, its cost of 30000000, description and
 * icon into the ResearchData beside it. It also shows the Important child and sends the research
 * action to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetThree : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 30000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        // The title array is indexed by Localise.languageInt, so it needs an entry for every
        // language index in use; AR titles also pass through ArabicFixer.Fix.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchScanPlanetThree[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetThree[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ScanPlanetThree");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetThree;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetThree();
    }
}
