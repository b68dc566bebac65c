/*
 * Sets up the ReturnToEarth research entry on this GameObject with a localized title, cost,
 * description, icon and a visible Important child, and forwards the research to
 * GameController.holdResearch.ResearchReturnToEarth.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReturnToEarth : MonoBehaviour, IResearchable
{
    public AudioSource hopperPodLaunch;
    ResearchData research;
    int cost = 2000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        // Every language except AR uses the localized string as it is; AR text goes through
        // ArabicFixer.Fix, looked up with the same Localise.languageInt.
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchReturnToEarth[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchReturnToEarth[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ReturnToEarth");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchReturnToEarth;
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchReturnToEarth();
    }
}
