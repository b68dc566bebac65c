/*
 * Copies localised title, cost, description and icon onto the sibling ResearchData. ResearchThing
 * delegates the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class KinetigenSolar03 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 300000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigenSolar03[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigenSolar03[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		// The key "KinetigenSolar03" is a literal. It must match what CreateResearchDescription
		// expects, and renaming the class does not update it.
		thisResearch.description = GameController.localise.CreateResearchDescription("KinetigenSolar03");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigenSolar03;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigenSolar03();
	}
}
