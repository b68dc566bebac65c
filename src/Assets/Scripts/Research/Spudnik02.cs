/*
 * Writes the Spudnik02 localized title, its cost of 5400000, description and icon into its
 * ResearchData, and forwards ResearchThing to GameController.holdResearch.ResearchSpudnik02.
 */
using UnityEngine;
using UnityEngine.UI;

public class Spudnik02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// This is nine times the 600000 that Spudnik01 costs.
    /// </summary>
    int cost = 5400000;

    /// <summary>
    /// Calling this again overwrites every value from the same sources, and the title follows the
    /// current Localise.languageInt.
    /// </summary>
    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudnik02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudnik02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Spudnik02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudnik02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudnik02();
    }
}
