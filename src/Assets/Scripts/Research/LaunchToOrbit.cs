/*
 * Sets up the sibling ResearchData with title, cost, description and icon, and switches on its
 * "Important" child. A purchase goes straight to holdResearch with no save step.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class LaunchToOrbit : MonoBehaviour , IResearchable {

	public	AudioSource hopperLaunch;
	ResearchData research;
	int cost = 25;

	public void SetData(){
		ResearchData thisResearch = this.gameObject.GetComponent<ResearchData>();
		if( Localise.language != "AR" ){
			thisResearch.titleSpan.text = GameController.localise.researchLaunchToOrbit[Localise.languageInt];
		}
		else{
			thisResearch.titleSpan.text = ArabicFixer.Fix(GameController.localise.researchLaunchToOrbit[Localise.languageInt]);
		}
		thisResearch.cost = cost;
		thisResearch.description = GameController.localise.CreateResearchDescription("LaunchToOrbit");
		// Find looks only at direct children. A missing "Important" child returns null and makes
		// this line throw before the icon is assigned.
		thisResearch.gameObject.transform.Find("Important").gameObject.SetActive(true);
		thisResearch.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.researchLaunchToOrbit;
	}
	public void ResearchThing(){
		GameController.holdResearch.ResearchLaunchToOrbit();
	}
}
