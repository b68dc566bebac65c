/*
 * Fills the sibling ResearchData with a localised title, cost, description and icon. ResearchThing
 * delegates the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetMasher202 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 165000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPlanetMasher202[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetMasher202[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetMasher202");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetMasher202;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPlanetMasher202();
	}
}
