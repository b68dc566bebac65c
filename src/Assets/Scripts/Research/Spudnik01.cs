using UnityEngine;
using UnityEngine.UI;

public class Spudnik01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 600000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudnik01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudnik01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Spudnik01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudnik01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudnik01();
    }
}
