using UnityEngine;
using UnityEngine.UI;

public class TaterTower01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 20300000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchTaterTower01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTaterTower01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("TaterTower01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTaterTower01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTatertower01();
    }
}
