/*
 * Sets up the EscapePlanetFour research entry with a fixed cost of 50,000,000, a third of
 * EnterPlanetFour's. It writes the localised title (Arabic-fixed for AR), the description, the
 * Important marker and the icon. ResearchThing forwards to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class EscapePlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 50000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchEscapePlanetFour[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchEscapePlanetFour[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("EscapePlanetFour");
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchEscapePlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchEscapePlanetFour();
    }
}
