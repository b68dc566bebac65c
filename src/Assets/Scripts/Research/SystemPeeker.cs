using UnityEngine;
using UnityEngine.UI;

public class SystemPeeker : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 20000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchSystemPeeker[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSystemPeeker[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("SystemPeeker");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSystemPeeker;
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSystemPeeker();
    }
}
