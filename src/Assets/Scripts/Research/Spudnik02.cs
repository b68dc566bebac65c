using UnityEngine;
using UnityEngine.UI;

public class Spudnik02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 5400000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudnik02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudnik02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Spudnik02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudnik02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudnik02();
    }
}
