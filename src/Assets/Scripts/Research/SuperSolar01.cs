using UnityEngine;
using UnityEngine.UI;

public class SuperSolar01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 400;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSuperSolar01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSuperSolar01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SuperSolar01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSuperSolar01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSuperSolar01();
    }
}
