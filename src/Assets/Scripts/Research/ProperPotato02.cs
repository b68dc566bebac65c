/*
 * Prepares the ProperPotato02 research entry by writing its localized title, cost, description and
 * sprite into the ResearchData beside it. ResearchThing only forwards to the shared research
 * handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProperPotato02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 10000000 is ten million, far below int.MaxValue of 2147483647.
    /// </summary>
    int cost = 10000000;

    public void SetData()
    {
        ResearchData thisResearch = gameObject.GetComponent<ResearchData>();
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchProperPotato02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProperPotato02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ProperPotato02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProperPotato02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProperPotato02();
    }
}
