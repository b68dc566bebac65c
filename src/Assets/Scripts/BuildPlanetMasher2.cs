/*
 * Sets up the top-tier maker item with a default cost of 12,000,000 and a power gain of 2000.
 * Building launches five physics objects toward the hopper's gravity source, each with random
 * speed and drift, plus debris around the last one. CreateNext places the next item one row below
 * ItemPotatank. MakeThing relies on SetData having filled the item field.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildPlanetMasher2 : MonoBehaviour, IMakeable {
	private ItemData item;
	private int cost = 12000000;
	private float powerGain = 2000f;
	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemPlanetMasher2[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredPlanetMasher2[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemPlanetMasher2[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemPlanetMasher2[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredPlanetMasher2[Localise.languageInt];
		}
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemPlanetMasher2;
	}

	public void MakeThing() {
		Transform hold = null;
		// An unlisted planet leaves hold null, and it is passed on unchanged.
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
		GameObject itemObject = null;
		PhysicsObject physObj = null;
		// Runs five times; itemObject and physObj end up holding the last object, which the
		// particle loop uses.
		for (int i = 0; i < 5; i++) {
			itemObject = PhysicsController.CreatePhysObj(HoldPrefabs.planetMasher2, hold, PhysicsController.hopper, 0.5f);
			physObj = itemObject.GetComponent<PhysicsObject>();
			Vector3 velocityTarget = PhysicsController.hopper.gravSource.transform.position - PhysicsController.hopper.transform.position;
			velocityTarget = Vector3.Normalize(velocityTarget);
			// Integer Random.Range excludes its maximum, so this gives 5 to 14, and after dividing
			// by 10 a speed scale of 0.5 to 1.4.
			float random = 10 + Random.Range(-5, 5);
			random = random / 10f;
			// Adds the hopper's own velocity times a random -0.5 to 0.4. For a direction of
			// (1,0,0), a hopper velocity of (0,2,0), a draw of -3 and a scale of 1.2, the result
			// is (1.2, -0.72, 0).
			Vector3 randomV3 = PhysicsController.hopper.rb.velocity;
			randomV3 *= Random.Range(-5, 5);
			randomV3 = randomV3 / 10f;
			physObj.rb.velocity = (velocityTarget + randomV3) * random;
		}
		// Debris starts at the last object's position and moves at 25–90% of its velocity on each
		// axis.
		for (int i = 0; i < 6; i++) {
			Vector3 velocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(itemObject.transform.position, velocity, "disintegrate", Random.Range(3f, 5f));
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPlanetMasher2);
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<PlanetMasher201>();
			ideaObject.name = "PlanetMasher201";
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	public void CreateNext() {
		GameObject itemObject = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		itemObject.AddComponent<BuildTallPotato>();
		RectTransform itemRect = itemObject.GetComponent<RectTransform>();
		itemObject.name = "ItemTallPotato";
		// Placed directly below ItemPotatank, whatever the list's child count.
		RectTransform prevRect = HoldResources.thingMakerList.transform.Find("ItemPotatank").gameObject.GetComponent<RectTransform>();
		itemRect.anchoredPosition = new Vector2(0f, prevRect.anchoredPosition.y - UIController.itemHeight);
	}

	/// <summary>
	/// Appends the cost with group separators in one of two colour tags, chosen by whether power
	/// covers it.
	/// </summary>
	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("planetMasher2", item);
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
