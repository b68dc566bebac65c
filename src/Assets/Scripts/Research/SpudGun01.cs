/*
 * Fills this GameObject's ResearchData with the SpudGun01 title in the current language, its cost,
 * description and icon, and sends ResearchThing on to the shared research handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpudGun01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 200000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudGun01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudGun01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SpudGun01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudGun01;
    }
    public void ResearchThing()
    {
        // The handler method is spelled ResearchSpudgun01 with a lowercase g, unlike the class
        // name.
        GameController.holdResearch.ResearchSpudgun01();
    }
}
