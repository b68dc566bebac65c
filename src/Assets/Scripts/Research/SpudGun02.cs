using UnityEngine;
using UnityEngine.UI;

public class SpudGun02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 320000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudGun02[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudGun02[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SpudGun02");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudGun02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudgun02();
    }
}
