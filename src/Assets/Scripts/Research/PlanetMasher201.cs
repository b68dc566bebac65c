/*
 * Populates the sibling ResearchData entry with localised text, cost and icon. The purchase is
 * passed on to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetMasher201 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 150000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPlanetMasher201[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetMasher201[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		// The key is a literal equal to the class name. Renaming the class leaves the description
		// lookup key unchanged.
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetMasher201");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetMasher201;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPlanetMasher201();
	}
}
