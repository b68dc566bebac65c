/*
 * Fills the sibling ResearchData with title, cost, description and icon for display. The purchase
 * itself is carried out by GameController.holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen05 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 240;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen05[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen05[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen05");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen05;
	}
	/// <summary>
	/// Does no cost check or deduction itself. It only forwards to holdResearch, so whatever
	/// charging happens must happen before or inside that call.
	/// </summary>
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen05();
	}
}
