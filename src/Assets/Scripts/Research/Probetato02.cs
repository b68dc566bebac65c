using UnityEngine;
using UnityEngine.UI;

public class Probetato02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 1800000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchProbetato02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetato02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Probetato02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetato02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetato02();
    }
}
