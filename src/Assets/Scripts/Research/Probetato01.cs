using UnityEngine;
using UnityEngine.UI;

public class Probetato01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 180000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchProbetato01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetato01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Probetato01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetato01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetato01();
    }
}
