/*
 * Fills the sibling ResearchData with title, cost, description and icon. A purchase is delegated
 * to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Potatank02 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 150000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		// languageInt indexes the title array directly, so it must stay within that array's
		// bounds.
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatank02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatank02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Potatank02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatank02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatank02();
	}
}
