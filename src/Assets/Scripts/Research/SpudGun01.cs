using UnityEngine;
using UnityEngine.UI;

public class SpudGun01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 200000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSpudGun01[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudGun01[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SpudGun01");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudGun01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudgun01();
    }
}
