/*
 * Sets title, cost, description and icon on the sibling ResearchData. ResearchThing delegates the
 * effect of buying it to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen06 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 20000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen06[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen06[Localise.languageInt]);
		}
		// cost is copied only when SetData runs, so changing the field later does not reach
		// ResearchData until SetData is called again.
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen06");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen06;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen06();
	}
}
