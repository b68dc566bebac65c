/*
 * Sets up the EnterPlanetFour research entry the same way, with a fixed cost of 150,000,000. It
 * writes the title, passed through ArabicFixer.Fix only for AR, plus the description, the
 * Important marker and the icon sprite. ResearchThing hands off to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnterPlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 150000000;

    public void SetData()
    {
        // GetComponent returns null when this object has no ResearchData, and the next line then
        // throws.
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchEnterPlanetFour[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchEnterPlanetFour[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("EnterPlanetFour");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchEnterPlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchEnterPlanetFour();
    }
}
