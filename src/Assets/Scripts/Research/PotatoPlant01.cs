/*
 * Sets localised title, cost, description and icon on the sibling ResearchData. A purchase is
 * delegated to holdResearch.ResearchPotatoplant01.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PotatoPlant01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 3000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatoPlant01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatoPlant01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		// The key "PotatoPlant01" is a literal. Renaming the class does not change the description
		// that is looked up.
		thisResearch.description = GameController.localise.CreateResearchDescription("PotatoPlant01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatoPlant01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatoplant01();
	}
}
