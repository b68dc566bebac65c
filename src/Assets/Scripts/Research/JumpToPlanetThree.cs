/*
 * Fills the sibling ResearchData with a localised title, cost, description and icon, and shows its
 * "Important" child. A purchase saves the game, clears saveEnabled, then triggers the research.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class JumpToPlanetThree : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 7000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchJumpToPlanetThree[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchJumpToPlanetThree[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("JumpToPlanetThree");
		// Transform.Find searches only direct children by name. If none is called "Important", it
		// returns null and the .gameObject access throws, stopping SetData before the icon is set.
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchJumpToPlanetThree;
	}
	public void ResearchThing(){
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		GameController.holdResearch.ResearchJumpToPlanetThree();
	}
}
