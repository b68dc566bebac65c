/*
 * Populates the sibling ResearchData with localised title, cost, description and icon.
 * ResearchThing passes the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Potato01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 8000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotato01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotato01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Potato01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotato01;
	}
	/// <summary>
	/// Does no cost check itself. It only calls holdResearch.ResearchPotato01.
	/// </summary>
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotato01();
	}
}
