/*
 * Fills the sibling ResearchData, including the "Important" marker. A purchase saves the game,
 * clears saveEnabled, and then calls holdResearch.ResearchPlanetBoosters.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PlanetBooster : MonoBehaviour , IResearchable {

	public GameObject	planetBoosterPrefab;
	public Transform	probeHold;

	ResearchData research;
	int cost = 35000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPlanetBooster[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPlanetBooster[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PlanetBooster");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPlanetBooster;
		// Runs after the icon is set, so a missing "Important" child throws only after all other
		// fields are filled.
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
	}
	public void ResearchThing(){
		// Saving comes first, so the file records the state before saveEnabled is cleared and
		// before the research call changes anything.
		GameController.loadSaveFile.Save();
		GameController.saveEnabled = false;
		GameController.holdResearch.ResearchPlanetBoosters();
	}
}
