using UnityEngine;
using UnityEngine.UI;

public class ProperPotato02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 10000000;

    public void SetData()
    {
        ResearchData dog = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchProperPotato02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProperPotato02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ProperPotato02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProperPotato02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProperPotato02();
    }
}
