using UnityEngine;
using UnityEngine.UI;

public class BuildPotatank : MonoBehaviour, IMakeable {
	ItemData item;
	int cost = 6500000;
	float powerGain = 1600f;
	string description = "Large potato storage allows for more efficient harvesting.\n1,380w/sec";

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
		item.title = GameController.localise.itemPotatank[Localise.languageInt];
		item.titleStarred = GameController.localise.itemStarredPotatank[Localise.languageInt];

		if (item.revealed) {
			if (Localise.language != "AR") {
				item.titleSpan.text = GameController.localise.itemPotatank[Localise.languageInt];
			} else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemPotatank[Localise.languageInt]);
            }

		} else {
			item.titleSpan.text = GameController.localise.itemStarredPotatank[Localise.languageInt];
		}
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemPotatank;
	}

	public void MakeThing () {

        Transform probeTransform = null;

        switch (GameController.currentPlanet) {
            case "planetOne":
                probeTransform = GameController.orbitingProbeHold;
                break;
            case "planetTwo":
                probeTransform = GameController.gameController.planetTwoOrbitingProbeHold;
                break;
            case "planetThree":
                probeTransform = GameController.gameController.planetThreeOrbitingProbeHold;
                break;
            case "planetFour":
                probeTransform = GameController.gameController.planetFourOrbitingProbeHold;
                break;
        }

        GameObject ssObj = PhysicsController.CreatePhysObj(HoldPrefabs.potatank, probeTransform, PhysicsController.hopper, 0.2f);
        PhysicsObject physObj = ssObj.GetComponent<PhysicsObject>();
        for (int p = 0; p < 6; p++) {
            Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
            GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
        }

        if (item.count == 1) {//first made
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
        }

        GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPotatank);

		if (item.count == 3) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Potatank01>();
			researchItem.name = "Potatank01";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}
	}

	public void CreateNext () {

        GameObject reserach1 = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        reserach1.AddComponent<BuildPlanetMasher2>();
        RectTransform research1rt = reserach1.GetComponent<RectTransform>();
        reserach1.name = "ItemPlanetMasher2";
        if (PlanetPuzzles.hittersEnabled) {
            reserach1.gameObject.GetComponent<ItemData>().conditionsMet = true;
        } else {
            reserach1.gameObject.GetComponent<ItemData>().conditionsMet = false;
        }
        reserach1.gameObject.GetComponent<ItemData>().UpdateInfo();
        research1rt.anchoredPosition = new Vector3(research1rt.anchoredPosition.x,
            -(UIController.itemHeight + GameController.holdResources.targetHitters.sizeDelta.y));

        GameObject newPlacesItem = HoldResources.thingMakerList.Find("ItemNewSolar").gameObject;
        RectTransform newPlacesItemRT = newPlacesItem.GetComponent<RectTransform>();
        newPlacesItemRT.anchoredPosition = new Vector2(0, research1rt.anchoredPosition.y - (GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight));

        GameObject newPlacesItem2 = HoldResources.thingMakerList.Find("ItemNewPotato").gameObject;
        RectTransform newPlacesItem2RT = newPlacesItem2.GetComponent<RectTransform>();
        newPlacesItem2RT.anchoredPosition = new Vector2(0, newPlacesItemRT.anchoredPosition.y - UIController.itemHeight);

        GameObject itemSpudalite = HoldResources.thingMakerList.Find("ItemSpudalite").gameObject;
        RectTransform itemSpudaliteRT = itemSpudalite.GetComponent<RectTransform>();
        itemSpudaliteRT.anchoredPosition = new Vector2(0, newPlacesItem2RT.anchoredPosition.y - UIController.itemHeight);

        GameObject gameObject = HoldResources.thingMakerList.Find("ItemPotatank").gameObject;
        RectTransform rt = gameObject.GetComponent<RectTransform>();
        rt.anchoredPosition = new Vector2(0, itemSpudaliteRT.anchoredPosition.y - UIController.itemHeight);

        GameController.holdResources.powerGetters.anchoredPosition = new Vector2(GameController.holdResources.powerGetters.anchoredPosition.x,
            -(GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight * 2));
    }

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("potatank", item);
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
