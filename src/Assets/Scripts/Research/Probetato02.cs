/*
 * Fills the ResearchData on this GameObject with the Probetato02 title in the current language,
 * its cost, its description and its icon. ResearchThing hands the actual effect to
 * GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class Probetato02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 1800000;

    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        // The title is picked from the localized array by Localise.languageInt, and only the AR
        // language passes it through ArabicFixer.Fix first.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchProbetato02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetato02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("Probetato02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetato02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetato02();
    }
}
