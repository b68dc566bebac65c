/*
 * Fills the ResearchData on the same GameObject with a localised title, cost, description and
 * icon, then forwards a purchase to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class IrishPride : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 300000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		// Only the exact string "AR" takes the ArabicFixer branch. Any other value, including
		// null, shows the raw title entry chosen by languageInt.
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchIrishPride[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchIrishPride[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("IrishPride");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchIrishPride;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchIrishPride();
	}
}
