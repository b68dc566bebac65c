/*
 * Describes the RealityJumper research to its ResearchData component with a title in the active
 * language, cost, description, an enabled "Important" child and an icon. ResearchThing passes the
 * purchase on to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealityJumper : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 5000000;


    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchRealityJumper[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchRealityJumper[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("RealityJumper");
        // Nothing in this script turns the Important child off, so it stays active once SetData
        // has run.
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchRealityJumper;
    }

    public void ResearchThing()
    {
        GameController.holdResearch.ResearchRealityJumper();
    }
}
