using UnityEngine;
using UnityEngine.UI;

public class ApproachEventHorizon : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 100000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchApproachEventHorizon[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchApproachEventHorizon[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ApproachEventHorizon");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchApproachEventHorizon;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchApproachEventHorizon();
    }
}
