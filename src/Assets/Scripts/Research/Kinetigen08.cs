/*
 * Writes a localised title, cost, description and icon into the sibling ResearchData.
 * ResearchThing forwards the purchase to holdResearch.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class Kinetigen08 : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 16000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchKinetigen08[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchKinetigen08[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("Kinetigen08");
		// The sprite comes from the shared holdPrefabs. The icon's GameObject must carry an Image,
		// or GetComponent returns null and this line throws.
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchKinetigen08;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchKinetigen08();
	}
}
