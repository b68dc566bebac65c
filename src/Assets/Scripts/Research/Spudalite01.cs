using UnityEngine;
using UnityEngine.UI;

public class Spudalite01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 31000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudalite01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudalite01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("Spudalite01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudalite01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudalite01();
    }
}
