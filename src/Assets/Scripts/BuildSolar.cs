/*
 * Sets up the solar panel build item. SetData fills ItemData with titles, cost, power gain and
 * icon. MakeThing fetches ItemData itself, plays a sound, adds a panel through kinetigen rather
 * than spawning a physics object, and reveals Solar01 at count 3. CreateNext appends the potato
 * row, and UpdateDescription builds the cost-tinted text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildSolar : MonoBehaviour, IMakeable {
	ItemData item;
	int cost = 17;
	/// <summary>
	/// Copied onto the item on every SetData call.
	/// </summary>
	float powerGain = 0.1f;
	string description = string.Empty;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemSolar[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredSolar[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemSolar[Localise.languageInt];
			} else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemSolar[Localise.languageInt]);
            }

		} else {
			item.titleSpan.text = GameController.localise.itemStarredSolar[Localise.languageInt];
		}
		// Zero cost takes the default 17; a cost already present stays.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemSolar;
	}

	public void MakeThing () {
		// MakeThing re-reads ItemData here, so unlike the other build items it does not depend on
		// SetData having cached it.
		item = gameObject.GetComponent<ItemData>();

        GameController.soundController.PlaySfx(GameController.soundController.sfxBuildSolarPanel);

        GameController.kinetigen.AddPanel ();

		// Fires only at exactly count 3 and records Solar01 in researchRevealed.
		if (item.count == 3) {
			GameObject researchItem = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Solar01> ();
			researchItem.name = "Solar01";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}
	}

	public void CreateNext () {
        GameObject researchItem = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        researchItem.AddComponent<BuildPotato>();
        RectTransform researchRT = researchItem.GetComponent<RectTransform>();
        // childCount includes the new row, so one earlier row places the potato item at
        // -itemHeight.
        researchRT.anchoredPosition = new Vector3(researchRT.anchoredPosition.x,
            -UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
        researchItem.name = "ItemPotato";
    }

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("solar", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			// With cost 17, 17 or more power picks the first colour tag and 16 picks the second.
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
