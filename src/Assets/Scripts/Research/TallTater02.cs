using UnityEngine;
using UnityEngine.UI;

public class TallTater02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 200000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchTallTater02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTallTater02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("TallTater02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTallTater02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTallTater02();
    }
}
