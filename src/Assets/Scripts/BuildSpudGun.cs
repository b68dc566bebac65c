/*
 * Sets up the spud gun build item. SetData fills ItemData and makes it buildable only while the
 * booster flag is set. MakeThing needs the item cached by SetData. It spawns the gun's physics
 * object in orbitingProbeHold, scatters six particles and plays a sound. It also adds the
 * SpudGun01 research row at count 3 and shifts the view on the first build. CreateNext appends the
 * potato launcher row, and UpdateDescription appends the cost when the long description is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildSpudGun : MonoBehaviour, IMakeable {
	ItemData item;
	int cost = 42000000;
	/// <summary>
	/// Written onto the item on each SetData call, overwriting any earlier power gain.
	/// </summary>
	float powerGain = 8000f;
	string description = string.Empty;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemSpudGun[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredSpudGun[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemSpudGun[Localise.languageInt];
			} else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemSpudGun[Localise.languageInt]);
            }

		} else {
			item.titleSpan.text = GameController.localise.itemStarredSpudGun[Localise.languageInt];
		}
		// The 42,000,000 default applies only when the item cost is zero.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		// Checked on every SetData call, so the item follows the booster flag's current value.
		if (HoldResearch.boosterActivated) {
			item.conditionsMet = true;
		} else {
			item.conditionsMet = false;
		}

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemSpudGun;
	}

	public void MakeThing () {
		// Always spawns in orbitingProbeHold, whatever planet is current.
		GameObject ssObj = PhysicsController.CreatePhysObj(HoldPrefabs.spudGun, GameController.orbitingProbeHold, PhysicsController.hopper, 1.2f);
		PhysicsObject physObj = ssObj.GetComponent<PhysicsObject>();
		for (int p = 0; p < 6; p++) {
			Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildSpudGun);

		// At exactly count 3, instantiates the research row under ideaList and names it SpudGun01.
		if (item.count == 3) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<SpudGun01>();
			researchItem.name = "SpudGun01";
		}

		// The first build moves the dynamic spread to 1 and selects the planet looker.
		if (item.count == 1) {//first made
			GameController.tapController.MoveDynamicSpreadTo(1);
			GameController.timeTravel.planetLookerToggle.SelectPl();
		}
	}

	public void CreateNext () {
		GameObject researchItem = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		researchItem.AddComponent<BuildPotatoLauncher>();
		RectTransform researchRT = researchItem.GetComponent<RectTransform>();
		// The new row's index sets its y; with four rows before it, y is -4 * itemHeight.
		researchRT.anchoredPosition = new Vector3(researchRT.anchoredPosition.x,
			-UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
		researchItem.name = "ItemPotatoLauncher";
	}

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("spudGun", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			// Colour depends on whether current power has reached the cost; 42,000,000 power or
			// more selects the first tag.
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
