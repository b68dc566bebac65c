using UnityEngine;
using UnityEngine.UI;

public class RealityJumper : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 5000000;


    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchRealityJumper[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchRealityJumper[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("RealityJumper");
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchRealityJumper;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchRealityJumper();
    }
}
