/*
 * Fills the sibling ResearchData with a localised title, cost, description and icon. ResearchThing
 * forwards the purchase to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetMasher01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 7600000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		// Any language value other than exactly "AR", null included, uses the title entry as
		// stored.
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPlanetMasher01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetMasher01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetMasher01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetMasher01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPlanetMasher01();
	}
}
