/*
 * Fills the sibling ResearchData with a localised title, cost, description and icon. A purchase is
 * handed to holdResearch.ResearchPowerBattery01.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PowerBattery01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 1400;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		// Only the exact code "AR" goes through ArabicFixer. Every other value shows the array
		// entry indexed by languageInt as is.
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPowerBattery01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPowerBattery01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PowerBattery01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPowerBattery01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPowerBattery01();
	}
}
