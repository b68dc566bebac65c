using UnityEngine;
using UnityEngine.UI;

public class TaterTower02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 100000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchTaterTower02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTaterTower02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("TaterTower02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTaterTower02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTatertower02();
    }
}
