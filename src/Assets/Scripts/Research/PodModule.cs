/*
 * Fills the sibling ResearchData with title, cost, description and icon, then marks it with the
 * "Important" child. Buying it calls holdResearch.ResearchPodModule.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class PodModule : MonoBehaviour , IResearchable {

	ResearchData research;
	public	GameObject	returnToEarth;
	int cost = 6000000;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchPodModule[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchPodModule[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("PodModule");
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchPodModule;
		// This comes after the icon assignment, so a missing "Important" child fails only once
		// every other field has been written.
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchPodModule();
	}
}
