using UnityEngine;
using UnityEngine.UI;

public class ProperPotato01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 22000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchProperPotato01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProperPotato01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ProperPotato01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProperPotato01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProperPotato01();
    }
}
