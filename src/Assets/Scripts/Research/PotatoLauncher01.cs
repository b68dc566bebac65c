/*
 * Writes a localised title, cost, description and icon into the sibling ResearchData.
 * ResearchThing forwards the purchase to holdResearch.ResearchPotatolauncher01.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PotatoLauncher01 : MonoBehaviour , IResearchable {

	ResearchData research;
	/// <summary>
	/// int tops out at 2,147,483,647. 420,000,000 is roughly a fifth of that, so costs stay
	/// representable.
	/// </summary>
	int cost = 420000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPotatoLauncher01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPotatoLauncher01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PotatoLauncher01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPotatoLauncher01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPotatolauncher01();
	}
}
