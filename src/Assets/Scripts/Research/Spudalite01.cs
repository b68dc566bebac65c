/*
 * Fills the ResearchData beside it with the Spudalite01 localized title, its cost of 31000000,
 * description and icon, and routes ResearchThing to
 * GameController.holdResearch.ResearchSpudalite01.
 */
using UnityEngine;
using UnityEngine.UI;

public class Spudalite01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 31000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        // Both branches look up the title with the same Localise.languageInt index; only the AR
        // branch changes the text, using ArabicFixer.Fix.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudalite01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudalite01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Spudalite01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudalite01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudalite01();
    }
}
