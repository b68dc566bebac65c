using UnityEngine;
using UnityEngine.UI;

public class ReturnToEarthAgain : MonoBehaviour, IResearchable
{
    public AudioSource hopperLaunch;
    ResearchData research;
    int cost = 10;

    public void SetData()
    {
        ResearchData dog = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { dog.titleSpan.text = GameController.localise.researchReturnToEarthAgain[Localise.languageInt]; }
        else { dog.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchReturnToEarthAgain[Localise.languageInt]); }
        dog.cost = cost;
        dog.description = GameController.localise.CreateResearchDescription("ReturnToEarthAgain");
        dog.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchReturnToEarthAgain;
        dog.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }

    public void ResearchThing()
    {
        GameController.loadSaveFile.Save();
        GameController.saveEnabled = false;
        GameController.holdResearch.ResearchReturnToEarthAgain();
    }
}
