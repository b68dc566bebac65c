/*
 * Sets up a maker item with a default cost of 1400 and a power gain of 40. Building launches one
 * physics object from the hopper toward its gravity source, inside the current planet's
 * orbiting-probe hold, with six debris particles. CreateNext places the next item below the listed
 * rows plus room for the target-hitter section. MakeThing reads the item field without fetching
 * it, so SetData must run first.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildPlanetMasher : MonoBehaviour, IMakeable {
	private ItemData item;
	private int cost = 1400;
	private float powerGain = 40f;
	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemPlanetMasher[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredPlanetMasher[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemPlanetMasher[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemPlanetMasher[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredPlanetMasher[Localise.languageInt];
		}
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemPlanetMasher;
	}

	public void MakeThing() {
		Transform hold = null;
		// Any other planet value leaves hold null, and it is passed to CreatePhysObj as it is.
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
		GameObject itemObject = PhysicsController.CreatePhysObj(HoldPrefabs.planetMasher, hold, PhysicsController.hopper, 0.5f);
		PhysicsObject physObj = itemObject.GetComponent<PhysicsObject>();
		// Direction from the hopper to its gravity source, normalised so the launch speed is 1
		// whatever the distance.
		Vector3 velocityTarget = PhysicsController.hopper.gravSource.transform.position - PhysicsController.hopper.transform.position;
		velocityTarget = Vector3.Normalize(velocityTarget);
		physObj.rb.velocity = velocityTarget;

		// Six particles, each velocity component scaled independently by 0.25–0.9, so the debris
		// trails slower than the object and spreads. The final argument is a random 3–5.
		for (int i = 0; i < 6; i++) {
			Vector3 velocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(itemObject.transform.position, velocity, "disintegrate", Random.Range(3f, 5f));
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPlanetMasher);
		// The idea is added only when count equals exactly 3 at this call.
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<PlanetMasher01>();
			ideaObject.name = "PlanetMasher01";
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	public void CreateNext() {
		GameObject itemObject = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		itemObject.AddComponent<BuildSpudalite>();
		RectTransform itemRect = itemObject.GetComponent<RectTransform>();
		// Row index childCount - 1 plus twice the target-hitter height. With 4 children,
		// itemHeight 50 and targetHitters 100, y is -(150 + 200) = -350.
		itemRect.anchoredPosition = new Vector3(itemRect.anchoredPosition.x, -((UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1)) + (GameController.holdResources.targetHitters.sizeDelta.y * 2f)));
		itemObject.name = "ItemSpudalite";
	}

	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("planetMasher", item);
		if (item.longDescription) {
			string colourStr = string.Empty;
			if (HoldResources.power >= item.cost) {
				colourStr = " <color=#00FFC2FF>";
			} else {
				colourStr = " <color=#FFDF5AFF>";
			}
			item.description += colourStr + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
