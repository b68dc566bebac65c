/*
 * Sets up the potato launcher build item. SetData fills ItemData and makes the item buildable only
 * while the booster flag is on. MakeThing depends on the item cached by SetData. It spawns the
 * launcher's physics object in the orbitingProbeHold holder, scatters six particles and plays a
 * sound. It also reveals PotatoLauncher01 at count 3 and shifts the view on the first build.
 * CreateNext adds nothing, so no row follows this one in the list.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildPotatoLauncher : MonoBehaviour, IMakeable {
	ItemData item;
	int cost = 120000000;
	/// <summary>
	/// Copied onto the item on every SetData call, replacing whatever power gain was there.
	/// </summary>
	float powerGain = 42000f;
	string description = string.Empty;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemPotatoLauncher[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredPotatoLauncher[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemPotatoLauncher[Localise.languageInt];
			} else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemPotatoLauncher[Localise.languageInt]);
            }

		} else {
			item.titleSpan.text = GameController.localise.itemStarredPotatoLauncher[Localise.languageInt];
		}
		// A zero cost falls back to the 120,000,000 default; any other value is kept.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		// Re-evaluated on each SetData call, so availability tracks the booster flag at that
		// moment.
		if (HoldResearch.boosterActivated) {
			item.conditionsMet = true;
		} else {
			item.conditionsMet = false;
		}

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemPotatoLauncher;
	}

	public void MakeThing () {

		// Uses orbitingProbeHold whatever the current planet is, unlike the potatank, which
		// switches holders per planet.
		GameObject ssObj = PhysicsController.CreatePhysObj(HoldPrefabs.potatoLauncher, GameController.orbitingProbeHold, PhysicsController.hopper, 1.3f);
		PhysicsObject physObj = ssObj.GetComponent<PhysicsObject>();
		// Six particles with velocity components each scaled by a separate random 0.25 to 0.9,
		// lasting 3 to 5 seconds.
		for (int p = 0; p < 6; p++) {
			Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
		}

		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPotatoLauncher);

		// Only the build at exactly count 3 adds the research row and records its name in
		// researchRevealed.
		if (item.count == 3) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<PotatoLauncher01>();
			researchItem.name = "PotatoLauncher01";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}

		// On count 1 only, the dynamic spread moves to 1 and the planet looker is selected.
		if (item.count == 1) {//first made
			GameController.tapController.MoveDynamicSpreadTo(1);
			GameController.timeTravel.planetLookerToggle.SelectPl();
		}
	}

	public void CreateNext () {

	}

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		// Starts from the potatoLauncher template. The cost is appended only for long
		// descriptions, formatted with group separators.
		item.description = GameController.localise.CreateItemDescription("potatoLauncher", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
