using UnityEngine;
using UnityEngine.UI;

public class EscapePlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 50000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchEscapePlanetFour[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchEscapePlanetFour[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("EscapePlanetFour");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchEscapePlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchEscapePlanetFour();
    }
}
