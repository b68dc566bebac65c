using UnityEngine;
using UnityEngine.UI;

public class ScanPlanetThree : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 30000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchScanPlanetThree[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchScanPlanetThree[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ScanPlanetThree");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchScanPlanetThree;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchScanPlanetThree();
    }
}
