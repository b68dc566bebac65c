/*
 * Sets the sibling ResearchData's title, cost, description and icon and shows its "Important"
 * child. A purchase is handed straight to holdResearch.ResearchPlanetScanner.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetScanner : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 500;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
        // Only the exact code "AR" routes the title through ArabicFixer. Other codes, including
        // null, show the entry as stored.
        if (Localise.language != "AR")
        {
            thisResearch.titleSpan.text = GameController.localise.researchPlanetScanner[Localise.languageInt];
        }
        else
        {
            thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetScanner[Localise.languageInt]); ;
        }
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetScanner");
		// Transform.Find searches direct children only. Without a child named "Important" it
		// returns null and this line throws before the icon is set.
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetScanner;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPlanetScanner();
	}
}
