/*
 * Populates the sibling ResearchData with localised title, cost, description and icon. Buying it
 * calls holdResearch.ResearchPowerBattery03 and nothing else.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PowerBattery03 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 800000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPowerBattery03[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPowerBattery03[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PowerBattery03");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPowerBattery03;
	}
	/// <summary>
	/// Performs no save, cost check or deduction itself. It only forwards to holdResearch.
	/// </summary>
	public void ResearchThing(){
		GameController.holdResearch.ResearchPowerBattery03();
	}
}
