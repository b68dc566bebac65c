/*
 * Writes a localised title, cost, description and icon into the sibling ResearchData.
 * ResearchThing forwards the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Potatank01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 110000000;

	public void SetData(){
		// GetComponent returns null if this GameObject lacks a ResearchData, and every later
		// assignment would then throw.
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatank01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatank01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Potatank01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatank01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatank01();
	}
}
