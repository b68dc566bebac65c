using UnityEngine;
using UnityEngine.UI;

public class Solar01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 140;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSolar01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Solar01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolar01();
    }
}
