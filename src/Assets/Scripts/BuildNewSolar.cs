/*
 * Sets up the cheapest maker item on its sibling ItemData: localised titles, a default cost of 20,
 * a power gain of 1, an empty description and an icon. It also publishes that ItemData through a
 * static field. Building adds a panel and, on the third build, reveals a research idea. CreateNext
 * appends the next item one row below the rows already in the list.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildNewSolar : MonoBehaviour, IMakeable {
	private ItemData item;
	private int cost = 20;
	private float powerGain = 1f;
	private string description = string.Empty;

	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemNewSolar[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredNewSolar[Localise.languageInt];
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemNewSolar[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemNewSolar[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredNewSolar[Localise.languageInt];
		}
		// Keeps any nonzero cost already stored on the ItemData.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemNewSolar;

		// Exposes this item's ItemData to other code through HoldResources.itemSuperSolar.
		HoldResources.itemSuperSolar = item;
	}

	public void MakeThing() {
		// Fetches ItemData itself, so the count check below does not depend on SetData having run.
		item = gameObject.GetComponent<ItemData>();
		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildNewSolarPanel);
		GameController.kinetigen.AddPanel();
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<SuperSolar01>();
			ideaObject.name = "SuperSolar01";
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	public void CreateNext() {
		GameObject itemObject = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		itemObject.AddComponent<BuildNewPotato>();
		RectTransform itemRect = itemObject.GetComponent<RectTransform>();
		// childCount already includes the new item, so childCount - 1 is its row; with 2 children
		// it lands at -itemHeight.
		itemRect.anchoredPosition = new Vector3(itemRect.anchoredPosition.x, -UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
		itemObject.name = "ItemNewPotato";
	}

	/// <summary>
	/// Appends the cost in one of two colour tags, chosen by whether current power covers it.
	/// </summary>
	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("newSolar", item);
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
