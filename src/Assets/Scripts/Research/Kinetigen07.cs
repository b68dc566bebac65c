/*
 * Fills the sibling ResearchData entry with localised title, cost, description and icon. The
 * purchase is passed on to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen07 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 13000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen07[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen07[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen07");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen07;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen07();
	}
}
