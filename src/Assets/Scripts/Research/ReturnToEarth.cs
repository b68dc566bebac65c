using UnityEngine;
using UnityEngine.UI;

public class ReturnToEarth : MonoBehaviour, IResearchable
{
    public AudioSource hopperPodLaunch;
    ResearchData research;
    int cost = 2000000;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchReturnToEarth[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchReturnToEarth[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ReturnToEarth");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchReturnToEarth;
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchReturnToEarth();
    }
}
