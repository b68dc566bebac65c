/*
 * Prepares the sibling ResearchData entry and marks it with the "Important" child. Buying it saves
 * first, disables saving, then calls the matching holdResearch method.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class JumpToPlanetTwo : MonoBehaviour , IResearchable {

	ResearchData research;
	int cost = 50000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchJumpToPlanetTwo[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchJumpToPlanetTwo[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("JumpToPlanetTwo");
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchJumpToPlanetTwo;
	}
	public void ResearchThing(){
		GameController.loadSaveFile.Save();
		// The flag is cleared only after Save has returned. Nothing in this class sets it back to
		// true.
		GameController.saveEnabled = false;
		GameController.holdResearch.ResearchJumpToPlanetTwo();
	}
}
