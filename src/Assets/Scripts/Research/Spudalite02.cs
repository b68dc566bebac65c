using UnityEngine;
using UnityEngine.UI;

public class Spudalite02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 130000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudalite02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudalite02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Spudalite02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudalite02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudalite02();
    }
}
