/*
 * Prepares the TallTater01 research entry with a localized title, its cost of 180000000,
 * description and icon on its ResearchData, and hands ResearchThing to
 * GameController.holdResearch.ResearchTallTater01.
 */
using UnityEngine;
using UnityEngine.UI;

public class TallTater01 : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 180000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        // Localise.language chooses the branch and Localise.languageInt picks the entry; non-AR
        // languages use the string as it is, while AR passes it through ArabicFixer.Fix first.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchTallTater01[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchTallTater01[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("TallTater01");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchTallTater01;
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchTallTater01();
    }
}
