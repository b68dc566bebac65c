/*
 * Fills this GameObject's ResearchData for the SystemPeeker research with a localized title, cost,
 * description and icon, then enables its Important child. ResearchThing forwards to
 * GameController.holdResearch.ResearchSystemPeeker.
 */
using UnityEngine;
using UnityEngine.UI;

public class SystemPeeker : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 20000000;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchSystemPeeker[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchSystemPeeker[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("SystemPeeker");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchSystemPeeker;
        // This runs last, after the icon is set; Find searches only direct children for one named
        // Important.
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchSystemPeeker();
    }
}
