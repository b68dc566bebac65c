/*
 * A Thing Maker entry that builds a spudnik. SetData fills the object's ItemData with the
 * localised title, cost, power gain and icon, and UpdateDescription rebuilds its description with
 * a coloured cost. MakeThing creates the physics body, its particles and its sound, and reveals
 * ideas at set build counts. CreateNext adds the potato plant entry to the bottom of the list.
 * MakeThing reads the item field that SetData or UpdateDescription fetches, so one of them has to
 * run before it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildSpudnik : MonoBehaviour, IMakeable {
	ItemData item;
	/// <summary>
	/// Used only while the ItemData's cost is 0, so a nonzero cost already on the item is kept.
	/// </summary>
	int cost = 14000;
	float powerGain = 45f;
	string description = string.Empty;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemSpudnik[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredSpudnik[Localise.languageInt];
		// An item not yet revealed shows the starred title. Arabic text goes through ArabicFixer
		// before it is shown.
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemSpudnik[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemSpudnik[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredSpudnik[Localise.languageInt];
		}
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemSpudnik;
	}

	public void MakeThing () {
		GameObject ssObj = PhysicsController.CreatePhysObj(HoldPrefabs.spudnik, GameController.orbitingProbeHold, PhysicsController.hopper, 1f);
		PhysicsObject physObj = ssObj.GetComponent<PhysicsObject>();
		// Six particles are made, and each velocity axis is the new body's velocity on that axis
		// scaled by its own random 0.25–0.9.
		for (int p = 0; p < 6; p++) {
			Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildSpudnik);

		// These checks test item.count for exact values (1, 3 and 15), so each one acts only in
		// the call where the count equals it.
		if (item.count == 1) {//first made
			GameController.tapController.MoveDynamicSpreadTo(1);
			GameController.timeTravel.planetLookerToggle.SelectPl();
		}

		// At the third build the Spudnik01 idea is added to the Idea Lister, and its name is
		// recorded in researchRevealed.
		if (item.count == 3) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Spudnik01>();
			researchItem.name = "Spudnik01";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}

		// Spudnik02 appears only in the call where the count is exactly 15 and Spudnik01 is
		// already in researchComplete; neither condition is tested again later.
		bool research02Compete = false;
		foreach (string s in GameController.holdResearch.researchComplete) {
			if (s == "Spudnik01") {
				research02Compete = true;
				break;
			}
		}
		if (item.count == 15 && research02Compete) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Spudnik02>();
			researchItem.name = "Spudnik02";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}
	}

	public void CreateNext () {
		// The new row goes to the bottom of the list. childCount already includes it, so with 4
		// children and an itemHeight of 45 it sits at y = -135.
		GameObject researchItem = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		researchItem.AddComponent<BuildPotatoPlant>();
		RectTransform researchRT = researchItem.GetComponent<RectTransform>();
		researchRT.anchoredPosition = new Vector3(researchRT.anchoredPosition.x,
			-UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
		researchItem.name = "ItemPotatoPlant";
	}

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("spudnik", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			// The cost takes one colour when the current power covers it and the other colour when
			// it doesn't. "n0" formats it with group separators in the current culture, for
			// example 14000 as "14,000".
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
