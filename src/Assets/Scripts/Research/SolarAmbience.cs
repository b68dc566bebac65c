using UnityEngine;
using UnityEngine.UI;

public class SolarAmbience : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 2600;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSolarAmbience[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolarAmbience[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SolarAmbience");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolarAmbience;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolarAmbience();
    }
}
