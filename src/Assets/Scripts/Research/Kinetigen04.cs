/*
 * Copies a localised title, cost, description and icon into the sibling ResearchData.
 * ResearchThing forwards the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen04 : MonoBehaviour , IResearchable {

	ResearchData research;
	/// <summary>
	/// cost is an int, capped at 2,147,483,647. 30,000,000 sits well below that limit.
	/// </summary>
	int cost = 30000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen04[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen04[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen04");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen04;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen04();
	}
}
