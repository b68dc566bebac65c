/*
 * Sets up and builds the tall potato entry of the thing-maker list. SetData fills the shared
 * ItemData with title, cost, power gain and icon. UpdateDescription rebuilds its description text
 * with the cost. MakeThing spawns the object into the current planet's orbiting hold. MakeThing
 * reads item.count through the cached item field, which only SetData or UpdateDescription assigns,
 * so one of them has to run first.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildTallPotato : MonoBehaviour, IMakeable {
	private ItemData item;
	/// <summary>
	/// Default price, written to ItemData only while its cost is still 0 (see SetData).
	/// </summary>
	private int cost = 25000000;
	private float powerGain = 4500f;
	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemTallPotato[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredTallPotato[Localise.languageInt];
		// Unrevealed items show the starred title as is; only the real title goes through
		// ArabicFixer when the language is Arabic.
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemTallPotato[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemTallPotato[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredTallPotato[Localise.languageInt];
		}
		// A non-zero cost already on the ItemData is kept, so only a cost of 0 takes the
		// 25,000,000 default; powerGain, by contrast, is overwritten on every call.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemTallPotato;
	}

	public void MakeThing() {
		Transform hold = null;
		// Picks the orbiting hold for the current planet; any other value of currentPlanet leaves
		// hold null, and it is passed to CreatePhysObj as it is.
		switch(GameController.currentPlanet) {
			case "planetOne" :
				hold = GameController.orbitingProbeHold;
				break;
			case "planetTwo" :
				hold = GameController.gameController.planetTwoOrbitingProbeHold;
				break;
			case "planetThree" :
				hold = GameController.gameController.planetThreeOrbitingProbeHold;
				break;
			case "planetFour" :
				hold = GameController.gameController.planetFourOrbitingProbeHold;
				break;
		}
		GameObject itemObject = PhysicsController.CreatePhysObj(HoldPrefabs.tallPotato, hold, PhysicsController.hopper, 0.2f);
		PhysicsObject physObj = itemObject.GetComponent<PhysicsObject>();

		// Six debris particles, each with the new object's velocity scaled per axis by a random
		// 0.25 to 0.9 and a life of 3 to 5 seconds; e.g. an x velocity of 2 gives between 0.5 and
		// 1.8.
		for (int i = 0; i < 6; i++) {
			Vector3 velocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(itemObject.transform.position, velocity, "disintegrate", Random.Range(3f, 5f));
		}

		// item.count is read as it stands at this call: at 1 the planet looker is selected, at 3
		// the TallTater01 idea joins the research list.
		if (item.count == 1) {//first made
			GameController.tapController.MoveDynamicSpreadTo(1);
			GameController.timeTravel.planetLookerToggle.SelectPl();
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildTallPotato);
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<TallTater01>();
			ideaObject.name = "TallTater01";
			// The GameObject name is what gets recorded, so the name set above is the key.
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	public void CreateNext() {

	}

	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("tallPotato", item);
		if (item.longDescription) {
			string colourStr = string.Empty;
			// Power at or above cost takes the first colour tag, anything less the second; cost is
			// formatted with group separators and no decimals, e.g. 25,000,000.
			if (HoldResources.power >= item.cost) {
				colourStr = " <color=#00FFC2FF>";
			} else {
				colourStr = " <color=#FFDF5AFF>";
			}
			item.description += colourStr + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
