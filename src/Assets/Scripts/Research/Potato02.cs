/*
 * Fills the sibling ResearchData with title, cost, description and icon. The purchase is handed to
 * GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Potato02 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 160000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotato02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotato02[Localise.languageInt]);
		}
		// The value is copied only when SetData runs. Later edits to cost do not reach
		// ResearchData until SetData is called again.
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Potato02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotato02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotato02();
	}
}
