using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 200000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchScanPlanetFour[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetFour[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ScanPlanetFour");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetFour();
    }
}
