/*
 * Handles one buildable entry in the item maker list. SetData fills the attached ItemData with a
 * localised title, cost, power gain and icon. MakeThing spawns the physics object into the current
 * planet's probe hold, registers its laser component and scatters particles, then runs extra steps
 * at set counts. CreateNext adds the following entry below this one, and UpdateDescription
 * rebuilds the text with the cost coloured by affordability. MakeThing reads the item field, so
 * SetData or UpdateDescription must have assigned it first.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildSpudalite : MonoBehaviour, IMakeable {
	private ItemData item;
	private int cost = 95000;
	private float powerGain = 250f;
	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemSpudalite[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredSpudalite[Localise.languageInt];
		// An unrevealed item shows the starred title; when the language is Arabic, the revealed
		// title goes through ArabicFixer before display.
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemSpudalite[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemSpudalite[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredSpudalite[Localise.languageInt];
		}
		// A cost of zero counts as unset, so any nonzero stored cost is kept and only zero takes
		// the default of 95000.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemSpudalite;
	}

	public void MakeThing() {
		// If currentPlanet matches none of the four cases, hold stays null and is passed to
		// CreatePhysObj as null.
		Transform hold = null;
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
		GameObject itemObject = PhysicsController.CreatePhysObj(HoldPrefabs.spudalite, hold, PhysicsController.hopper, 0.9f);
		PhysicsObject physObj = itemObject.GetComponent<PhysicsObject>();
		GameController.holdResources.spudaliteLasers.Add(itemObject.GetComponent<SpudaliteRotateFire>());

		for (int i = 0; i < 6; i++) {
			// Each axis takes 25 to 90 percent of the new object's velocity, so a y speed of 4
			// gives between 1 and 3.6.
			Vector3 velocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(itemObject.transform.position, velocity, "disintegrate", Random.Range(3f, 5f));
		}

		// These checks compare the count to 1 and to 3, so each block runs only when the count
		// equals that exact value.
		if (item.count == 1) {//first made
			GameController.tapController.MoveDynamicSpreadTo(1);
			GameController.timeTravel.planetLookerToggle.SelectPl();
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildSpudalite);
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<Spudalite01>();
			ideaObject.name = "Spudalite01";
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	public void CreateNext() {
		GameObject itemObject = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		itemObject.AddComponent<BuildPotatank>();
		RectTransform itemRect = itemObject.GetComponent<RectTransform>();
		itemObject.name = "ItemPotatank";
		// The new entry sits one itemHeight below the entry named ItemSpudalite, so Find depends
		// on that exact name.
		RectTransform prevRect = HoldResources.thingMakerList.transform.Find("ItemSpudalite").gameObject.GetComponent<RectTransform>();
		itemRect.anchoredPosition = new Vector2(0f, prevRect.anchoredPosition.y - UIController.itemHeight);
	}

	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("spudalite", item);
		if (item.longDescription) {
			string colourStr = string.Empty;
			// The cost is shown in one colour when current power covers it and another when it
			// does not, with thousands separators from the "n0" format.
			if (HoldResources.power >= item.cost) {
				colourStr = " <color=#00FFC2FF>";
			} else {
				colourStr = " <color=#FFDF5AFF>";
			}
			item.description += colourStr + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
