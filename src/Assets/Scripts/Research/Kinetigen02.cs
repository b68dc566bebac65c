/*
 * Fills the sibling ResearchData with a localised title, cost, description and icon. A purchase is
 * handed straight to the matching holdResearch method.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen02 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 120000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			// languageInt indexes the title array directly, so it must lie inside that array's
			// bounds or an IndexOutOfRangeException is thrown.
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen02();
	}
}
