using UnityEngine;
using UnityEngine.UI;

public class Solar02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 15000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSolar02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Solar02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolar02();
    }
}
