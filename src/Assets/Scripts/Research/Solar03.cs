using UnityEngine;
using UnityEngine.UI;

public class Solar03 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 500000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSolar03[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSolar03[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Solar03");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSolar03;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSolar03();
    }
}
