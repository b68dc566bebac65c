/*
 * Writes title, cost, description and icon into the sibling ResearchData. ResearchThing delegates
 * the purchase to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PowerBattery02 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 90000;

	public void SetData(){
		// If this GameObject has no ResearchData, GetComponent returns null and each following
		// assignment throws.
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPowerBattery02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPowerBattery02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PowerBattery02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPowerBattery02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPowerBattery02();
	}
}
