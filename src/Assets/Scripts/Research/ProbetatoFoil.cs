/*
 * Sets up the ProbetatoFoil research entry on its GameObject with a localized title, cost,
 * description and icon, and makes the "Important" child visible. ResearchThing passes the effect
 * to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProbetatoFoil : MonoBehaviour, IResearchable
{
    ResearchData research;
    int cost = 550;

    public void SetData()
    {
        ResearchData thisResearch = (ResearchData)gameObject.GetComponent(typeof(ResearchData));
        if (Localise.language != "AR") { thisResearch.titleSpan.text = GameController.localise.researchProbetatoFoil[Localise.languageInt]; }
        else { thisResearch.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.researchProbetatoFoil[Localise.languageInt]); }
        thisResearch.cost = cost;
        thisResearch.description = GameController.localise.CreateResearchDescription("ProbetatoFoil");
        thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchProbetatoFoil;
        // Transform.Find with a plain name searches only direct children, so the entry needs a
        // child called Important or this line throws.
        thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
    }
    public void ResearchThing()
    {
        GameController.holdResearch.ResearchProbetatoFoil();
    }
}
