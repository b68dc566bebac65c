/*
 * Sets up the SuperSolar02 research entry with a title from the localized array, a cost of 110000,
 * a description and an icon. ResearchThing passes the action to
 * GameController.holdResearch.ResearchSuperSolar02.
 */
using UnityEngine;
using UnityEngine.UI;

public class SuperSolar02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 110000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        // If Localise.languageInt falls outside the bounds of researchSuperSolar02, this indexing
        // throws.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSuperSolar02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSuperSolar02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SuperSolar02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSuperSolar02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSuperSolar02();
    }
}
