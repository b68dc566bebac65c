/*
 * Writes title, cost, description and icon into the sibling ResearchData. Buying it is handled
 * entirely by the matching holdResearch method.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetMasher02 : MonoBehaviour , IResearchable {

	ResearchData research;
	/// <summary>
	/// cost is an int whose ceiling is 2,147,483,647. 20,000,000 is about one hundredth of it.
	/// </summary>
	int cost = 20000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPlanetMasher02[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetMasher02[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetMasher02");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetMasher02;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPlanetMasher02();
	}
}
