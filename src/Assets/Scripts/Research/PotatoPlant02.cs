/*
 * Populates the sibling ResearchData with title, cost, description and icon. ResearchThing
 * forwards the purchase to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PotatoPlant02 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 10000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatoPlant02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatoPlant02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PotatoPlant02");
		// The icon's GameObject must carry an Image. Otherwise GetComponent returns null and
		// assigning the sprite throws.
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatoPlant02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatoplant02();
	}
}
