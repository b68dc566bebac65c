using UnityEngine;
using UnityEngine.UI;

public class SuperSolar02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 110000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSuperSolar02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSuperSolar02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SuperSolar02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSuperSolar02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSuperSolar02();
    }
}
