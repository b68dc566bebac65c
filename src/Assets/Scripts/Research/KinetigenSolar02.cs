/*
 * Fills the sibling ResearchData with title, cost, description and icon. A purchase is handed to
 * GameController.holdResearch without any other step.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class KinetigenSolar02 : MonoBehaviour , IResearchable {

	ResearchData research;
	/// <summary>
	/// int holds up to 2,147,483,647, so 450,000 leaves ample headroom for rebalancing.
	/// </summary>
	int cost = 450000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigenSolar02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigenSolar02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("KinetigenSolar02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigenSolar02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigenSolar02();
	}
}
