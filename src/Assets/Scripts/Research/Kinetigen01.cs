/*
 * Writes localised title, cost, description and icon into the sibling ResearchData. ResearchThing
 * passes the purchase straight to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 200;

	public void SetData(){
		// GetComponent returns null when this GameObject has no ResearchData, and each assignment
		// below would then throw.
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen01();
	}
}
