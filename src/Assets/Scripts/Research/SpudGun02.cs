/*
 * Sets the SpudGun02 research entry's localized title, cost, description and icon on its
 * ResearchData, and hands a completed research to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpudGun02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 320000000 is the largest cost in these research scripts and still well below int.MaxValue of
    /// 2147483647.
    /// </summary>
    int cost = 320000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudGun02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudGun02[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SpudGun02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudGun02;
    }
    public void ResearchThing()
    {
        // This calls ResearchSpudgun02, spelled with a lowercase g.
        GameController.holdResearch.ResearchSpudgun02();
    }
}
