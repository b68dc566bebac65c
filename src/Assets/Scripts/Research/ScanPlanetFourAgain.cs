/*
 * Prepares the ScanPlanetFourAgain research entry with a title in the current language, its cost,
 * description, a shown Important child and an icon. ResearchThing passes the effect to
 * GameController.holdResearch.ResearchScanPlanetFourAgain.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetFourAgain : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 100000000 is half the 200000000 that ScanPlanetFour costs.
    /// </summary>
    int cost = 100000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchScanPlanetFourAgain[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetFourAgain[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ScanPlanetFourAgain");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetFourAgain;
    }

    /// <summary>
    /// This method has no cost check or deduction of its own; it only calls the handler.
    /// </summary>
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetFourAgain();
    }
}
