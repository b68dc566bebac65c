/*
 * Fills in the Spudnik01 research entry by writing a title in the active language, cost,
 * description and icon to the ResearchData beside it. ResearchThing passes the call to
 * GameController.holdResearch.ResearchSpudnik01.
 */
using UnityEngine;
using UnityEngine.UI;

public class Spudnik01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 600000;

    public void SetData()
    {
        // The cast is needed because the Type overload of GetComponent returns a plain Component.
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudnik01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudnik01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Spudnik01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudnik01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudnik01();
    }
}
