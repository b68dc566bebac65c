/*
 * Fills this GameObject's ResearchData for the ScanPlanetFour research with a localized title,
 * cost, description, icon and an enabled Important child, and passes the research action to
 * GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 200000000 is two hundred million, about a tenth of int.MaxValue (2147483647).
    /// </summary>
    int cost = 200000000;

    public void SetData()
    {
        // The Type overload of GetComponent returns a plain Component, which is why the cast is
        // needed.
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchScanPlanetFour[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetFour[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ScanPlanetFour");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetFour();
    }
}
