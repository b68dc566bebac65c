using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetTwo : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 800000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchScanPlanetTwo[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetTwo[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ScanPlanetTwo");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetTwo;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetTwo();
    }
}
