/*
 * Builds one item of the maker list on the sibling ItemData. It sets localised titles, a default
 * cost of 340, a power gain of 5 and an icon, and on the third build it reveals a research idea.
 * CreateNext adds the next item and restacks the list around the target-hitter and power-getter
 * sections. MakeThing uses the item field without fetching it, so SetData must run first.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class BuildNewPotato : MonoBehaviour, IMakeable {
	private ItemData item;
	/// <summary>
	/// Used only while ItemData.cost is 0, so a nonzero cost already on the ItemData is kept.
	/// </summary>
	private int cost = 340;
	private float powerGain = 5f;
	public void SetData() {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemNewPotato[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredNewPotato[Localise.languageInt];
		// A revealed item shows its real title, passed through ArabicFixer for Arabic. An
		// unrevealed one shows the starred title as it is.
		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemNewPotato[Localise.languageInt];
			} else {
				item.titleSpan.text = ArabicFixer.Fix(GameController.localise.itemNewPotato[Localise.languageInt]);
			}
		} else {
			item.titleSpan.text = GameController.localise.itemStarredNewPotato[Localise.languageInt];
		}
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		Image itemIcon = item.icon.gameObject.GetComponent<Image>();
		itemIcon.sprite = GameController.holdPrefabs.itemNewPotato;
	}

	public void MakeThing() {
		GameController.soundController.PlaySfx(GameController.soundController.sfxBuildNewPotato);
		// The idea is added only when item.count equals exactly 3 at the time of this call.
		if (item.count == 3) {
			GameObject ideaObject = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			ideaObject.AddComponent<ProperPotato01>();
			ideaObject.name = "ProperPotato01";
			GameController.holdResearch.researchRevealed.Add(ideaObject.name);
		}
	}

	/// <summary>
	/// Adds the next item with its enabled flag taken from PlanetPuzzles.hittersEnabled, and grows
	/// the list and its parent by one row. Then it restacks: with targetHitters 100 high and
	/// itemHeight 50, the new item goes to y -100, powerGetters to -150, ItemNewSolar to -250 and
	/// ItemNewPotato to -300.
	/// </summary>
	public void CreateNext() {
		GameObject itemObject = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
		itemObject.AddComponent<BuildPlanetMasher>();
		RectTransform itemRect = itemObject.GetComponent<RectTransform>();
		itemObject.name = "ItemPlanetMasher";
		if (PlanetPuzzles.hittersEnabled) {
			itemObject.gameObject.GetComponent<ItemData>().conditionsMet = true;
		} else {
			itemObject.gameObject.GetComponent<ItemData>().conditionsMet = false;
		}
		itemObject.gameObject.GetComponent<ItemData>().UpdateInfo();
		RectTransform thingMakerRT = HoldResources.thingMakerList.GetComponent<RectTransform>();
		thingMakerRT.sizeDelta = new Vector2(0f, thingMakerRT.rect.height + UIController.itemHeight);
		RectTransform gridRT = HoldResources.thingMakerList.transform.parent.gameObject.GetComponent<RectTransform>();
		gridRT.sizeDelta = new Vector2(0f, gridRT.rect.height + UIController.itemHeight);
		GameController.holdResources.targetHitters.gameObject.SetActive(true);
		GameController.holdResources.powerGetters.gameObject.SetActive(true);
		// powerGetters sits one row below the target-hitter section, leaving room for the new item
		// under it.
		GameController.holdResources.powerGetters.anchoredPosition = new Vector2(GameController.holdResources.powerGetters.anchoredPosition.x, -(GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight));
		itemRect.anchoredPosition = new Vector2(itemRect.anchoredPosition.x, -GameController.holdResources.targetHitters.sizeDelta.y);
		RectTransform nsRT = HoldResources.thingMakerList.transform.Find("ItemNewSolar").gameObject.GetComponent<RectTransform>();
		nsRT.anchoredPosition = new Vector2(0f, itemRect.anchoredPosition.y - (GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight));
		RectTransform npRT = HoldResources.thingMakerList.transform.Find("ItemNewPotato").gameObject.GetComponent<RectTransform>();
		npRT.anchoredPosition = new Vector2(0f, nsRT.anchoredPosition.y - UIController.itemHeight);
	}

	/// <summary>
	/// Builds the localised description. When longDescription is set, it appends the cost with
	/// group separators in one colour tag if power covers the cost, and in another tag if not.
	/// </summary>
	public void UpdateDescription() {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("newPotato", item);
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
