/*
 * Fills the sibling ResearchData entry with title, cost, description and icon. Buying it calls
 * holdResearch.ResearchPotatolauncher02.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PotatoLauncher02 : MonoBehaviour , IResearchable {

	ResearchData research;
	/// <summary>
	/// 500,000,000 is the largest cost here and is still about a quarter of int's 2,147,483,647
	/// ceiling.
	/// </summary>
	int cost = 500000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatoLauncher02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatoLauncher02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PotatoLauncher02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatoLauncher02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatolauncher02();
	}
}
