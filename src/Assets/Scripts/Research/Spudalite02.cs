/*
 * Prepares the Spudalite02 research entry with a localized title, cost, description and icon on
 * this GameObject's ResearchData. ResearchThing forwards the research to the shared handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class Spudalite02 : MonoBehaviour, IResearchable
{
    ResearchData research;
    /// <summary>
    /// 130000000, against 31000000 for Spudalite01.
    /// </summary>
    int cost = 130000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSpudalite02[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSpudalite02[Localise.languageInt]); }
        thisResearch.cost = cost;
        // CreateResearchDescription builds the description from the string key "Spudalite02", not
        // from the type name.
        thisResearch.description = GameController.localise.CreateResearchDescription("Spudalite02");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSpudalite02;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSpudalite02();
    }
}
