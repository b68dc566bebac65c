/*
 * Populates the sibling ResearchData with a localised title, cost, description and icon. Buying it
 * calls the matching holdResearch method.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class KinetigenSolar01 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 30000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		// Compares the whole language code. Only "AR" is passed through ArabicFixer; every other
		// code shows the array entry unchanged.
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigenSolar01[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigenSolar01[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("KinetigenSolar01");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigenSolar01;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigenSolar01();
	}
}
