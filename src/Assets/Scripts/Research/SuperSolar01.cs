/*
 * Sets up the SuperSolar01 research with a localized title, cost, description and icon on the
 * ResearchData beside it, and passes ResearchThing on to
 * GameController.holdResearch.ResearchSuperSolar01.
 */
using UnityEngine;
using UnityEngine.UI;

public class SuperSolar01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// Among these research scripts, only Solar01 (140) and ReturnToEarthAgain (10) cost less than
    /// 400.
    /// </summary>
    int cost = 400;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSuperSolar01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSuperSolar01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SuperSolar01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSuperSolar01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSuperSolar01();
    }
}
