/*
 * Sets up the potato build item. SetData fills ItemData with titles, cost, power gain and icon and
 * caches it for MakeThing. MakeThing plays a sound and reveals Potato01 at count 3; it reveals
 * Potato02 at count 25, but only if Potato01 is already complete. CreateNext appends the probetato
 * item to the build list. UpdateDescription builds the localised text with a cost line tinted by
 * affordability.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildPotato : MonoBehaviour, IMakeable {
	/// <summary>
	/// Cached by SetData and read by MakeThing, which does not fetch it again.
	/// </summary>
	ItemData item;
	int cost = 120;
	float powerGain = 1f;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
        item.title = GameController.localise.itemPotato[Localise.languageInt];
        item.titleStarred = GameController.localise.itemStarredPotato[Localise.languageInt];

        if (item.revealed) {
            if (Localise.language != "AR") {
                item.titleSpan.text = GameController.localise.itemPotato[Localise.languageInt];
            } else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemPotato[Localise.languageInt]);
            }
        } else {
			item.titleSpan.text = GameController.localise.itemStarredPotato[Localise.languageInt];
		}

        // Keeps any cost already on the item; only zero takes the default 120.
        if (item.cost == 0)
        {
            item.cost = cost;
        }
        item.powerGain = powerGain;

        item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemPotato;
    }

    public void MakeThing()
    {
        GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPotato);

        if (item.count == 3) {
			GameObject researchItem = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Potato01> ();
			researchItem.name = "Potato01";
			GameController.holdResearch.researchRevealed.Add (researchItem.name);
		}

		// A linear scan of the completed research that stops at the first Potato01.
		bool research03Compete = false;
		foreach (string s in GameController.holdResearch.researchComplete) {
			if (s == "Potato01") {
				research03Compete = true;
				break;
			}
		}

		// Both conditions must hold on the same build. If Potato01 is finished only after build
		// 25, this call never reveals Potato02.
		if (item.count == 25 && research03Compete) {
			GameObject researchItem = Instantiate (HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Potato02> ();
			researchItem.name = "Potato02";
			GameController.holdResearch.researchRevealed.Add (researchItem.name);
		}
	}

	public void CreateNext () {
        GameObject researchItem = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        researchItem.AddComponent<BuildProbetato>();
        RectTransform researchRT = researchItem.GetComponent<RectTransform>();
        // childCount already includes the new row, so childCount - 1 is its index. With two rows
        // before it, y is -2 * itemHeight.
        researchRT.anchoredPosition = new Vector3(researchRT.anchoredPosition.x,
            -UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
        researchItem.name = "ItemProbetato";

    }

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("potato", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			// Colour depends on whether current power is at least the cost; with 120 power or more
			// the first tag applies.
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
