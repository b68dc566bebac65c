using UnityEngine;
using UnityEngine.UI;

public class ProbetatoFoil : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 550;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchProbetatoFoil[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetatoFoil[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ProbetatoFoil");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetatoFoil;
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetatoFoil();
    }
}
