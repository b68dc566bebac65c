using UnityEngine;
using UnityEngine.UI;

public class TallTater01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 180000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchTallTater01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTallTater01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("TallTater01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTallTater01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTallTater01();
    }
}
