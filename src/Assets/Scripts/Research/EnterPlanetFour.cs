using UnityEngine;
using UnityEngine.UI;

public class EnterPlanetFour : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 150000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchEnterPlanetFour[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchEnterPlanetFour[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("EnterPlanetFour");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchEnterPlanetFour;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchEnterPlanetFour();
    }
}
