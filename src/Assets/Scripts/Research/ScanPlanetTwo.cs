/*
 * Sets up the ScanPlanetTwo research on this GameObject with a localized title, cost, description,
 * icon and an enabled Important child, and passes ResearchThing on to
 * GameController.holdResearch.ResearchScanPlanetTwo.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetTwo : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 800000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchScanPlanetTwo[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetTwo[Localise.languageInt]); }
        thisResearch.cost = cost;
        // The description is built from the string key "ScanPlanetTwo", so renaming the class does
        // not change which text is produced.
        thisResearch.description = GameController.localise.CreateResearchDescription("ScanPlanetTwo");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetTwo;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetTwo();
    }
}
