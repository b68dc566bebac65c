/*
 * Populates the sibling ResearchData entry with title, cost, description and icon. A purchase is
 * delegated to GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen03 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 400000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen03[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen03[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		// The description key is a string literal equal to the class name. Renaming the class
		// leaves the key unchanged.
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen03");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen03;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen03();
	}
}
