/*
 * Sets up a research panel on the sibling ResearchData and turns on its "Important" child. A
 * purchase writes a save, clears GameController.saveEnabled, and only then runs the research.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class JumpToPlanetFour : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 100000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchJumpToPlanetFour[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchJumpToPlanetFour[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("JumpToPlanetFour");
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchJumpToPlanetFour;

	}
	public void ResearchThing(){
		// Save runs before saveEnabled is cleared and before the research call, so the file
		// written holds the state from just before this research takes effect.
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;

		GameController.holdResearch.ResearchJumpToPlanetFour();
	}
}
