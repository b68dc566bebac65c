/*
 * Defines the potatank build item. SetData fills the shared ItemData with localised titles, cost,
 * power gain, text and icon, and caches it in the item field. MakeThing reads that cached field,
 * so SetData must run before it. MakeThing spawns the tank's physics object above whichever planet
 * is current, scatters debris particles and plays a sound. It also shifts the view on the first
 * build and reveals research at count 3. CreateNext inserts the planet-masher item and restacks
 * the rows below it. UpdateDescription rebuilds the text and adds a cost line tinted by
 * affordability.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildPotatank : MonoBehaviour, IMakeable {
	/// <summary>
	/// Set in SetData and UpdateDescription. MakeThing reads it without fetching, so it is only
	/// valid after one of them has run.
	/// </summary>
	ItemData item;
	/// <summary>
	/// Default cost, copied only when the ItemData still holds zero.
	/// </summary>
	int cost = 6500000;
	float powerGain = 1600f;
	/// <summary>
	/// SetData puts this text on the item. UpdateDescription later replaces it with the localised
	/// template text.
	/// </summary>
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
		// A nonzero cost already on the item is kept, and only a zero cost takes the 6,500,000
		// default.
		if (item.cost == 0) {
			item.cost = cost;
		}
		item.powerGain = powerGain;
		item.description = description;

		// The icon must carry an Image component, or GetComponent returns null and setting sprite
		// throws.
		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemPotatank;
	}

	public void MakeThing () {

        Transform probeTransform = null;

        // Picks the orbit holder for the current planet. Any planet name outside these four leaves
        // probeTransform null when it is passed to CreatePhysObj.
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
        // Spawns six debris particles, each living 3 to 5 seconds. Every velocity component gets
        // its own random 0.25 to 0.9 factor, so the bits fan out off the tank's path. For example,
        // an x velocity of 2 gives between 0.5 and 1.8.
        for (int p = 0; p < 6; p++) {
            Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
            GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
        }

        // The spread move and planet-looker selection happen only when count equals 1.
        if (item.count == 1) {//first made
            GameController.tapController.MoveDynamicSpreadTo(1);
            GameController.timeTravel.planetLookerToggle.SelectPl();
        }

        GameController.soundController.PlaySfx(GameController.soundController.sfxBuildPotatank);

		// Fires only when count is exactly 3. The research object's name is the string added to
		// researchRevealed, so the two must match.
		if (item.count == 3) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Potatank01>();
			researchItem.name = "Potatank01";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}
	}

	public void CreateNext () {

        GameObject itemPlanetMasher2 = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        itemPlanetMasher2.AddComponent<BuildPlanetMasher2>();
        RectTransform itemPlanetMasher2RT = itemPlanetMasher2.GetComponent<RectTransform>();
        itemPlanetMasher2.name = "ItemPlanetMasher2";
        // conditionsMet simply mirrors the hittersEnabled flag, and UpdateInfo then refreshes the
        // new row with it.
        if (PlanetPuzzles.hittersEnabled) {
            itemPlanetMasher2.gameObject.GetComponent<ItemData>().conditionsMet = true;
        } else {
            itemPlanetMasher2.gameObject.GetComponent<ItemData>().conditionsMet = false;
        }
        itemPlanetMasher2.gameObject.GetComponent<ItemData>().UpdateInfo();
        // Places the new item one row plus the targetHitters block below the top. With itemHeight
        // 100 and a block 300 high, y becomes -400.
        itemPlanetMasher2RT.anchoredPosition = new Vector3(itemPlanetMasher2RT.anchoredPosition.x,
            -(UIController.itemHeight + GameController.holdResources.targetHitters.sizeDelta.y));

        // Transform.Find returns null for a missing name, so ItemNewSolar, ItemNewPotato,
        // ItemSpudalite and ItemPotatank must already be children here or .gameObject throws.
        GameObject itemNewSolar = HoldResources.thingMakerList.Find("ItemNewSolar").gameObject;
        RectTransform itemNewSolarRT = itemNewSolar.GetComponent<RectTransform>();
        // Continuing the example, ItemNewSolar drops one more block plus a row to -800. Each
        // following item then sits one row lower: -900, -1000 and -1100.
        itemNewSolarRT.anchoredPosition = new Vector2(0, itemPlanetMasher2RT.anchoredPosition.y - (GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight));

        GameObject itemNewPotato = HoldResources.thingMakerList.Find("ItemNewPotato").gameObject;
        RectTransform itemNewPotatoRT = itemNewPotato.GetComponent<RectTransform>();
        itemNewPotatoRT.anchoredPosition = new Vector2(0, itemNewSolarRT.anchoredPosition.y - UIController.itemHeight);

        GameObject itemSpudalite = HoldResources.thingMakerList.Find("ItemSpudalite").gameObject;
        RectTransform itemSpudaliteRT = itemSpudalite.GetComponent<RectTransform>();
        itemSpudaliteRT.anchoredPosition = new Vector2(0, itemNewPotatoRT.anchoredPosition.y - UIController.itemHeight);

        GameObject itemPotatank = HoldResources.thingMakerList.Find("ItemPotatank").gameObject;
        RectTransform itemPotatankRT = itemPotatank.GetComponent<RectTransform>();
        itemPotatankRT.anchoredPosition = new Vector2(0, itemSpudaliteRT.anchoredPosition.y - UIController.itemHeight);

        // powerGetters keeps its x and moves to y = -(block height + two rows), which is -500 in
        // the example.
        GameController.holdResources.powerGetters.anchoredPosition = new Vector2(GameController.holdResources.powerGetters.anchoredPosition.x,
            -(GameController.holdResources.targetHitters.sizeDelta.y + UIController.itemHeight * 2));
    }

	/// <summary>
	/// Re-reads ItemData itself, so this works even if SetData has not run yet.
	/// </summary>
	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("potatank", item);
		if (item.longDescription) {
			string prefix = string.Empty;
			// Picks one colour tag when current power covers the cost and another when it falls
			// short.
			if (HoldResources.power >= item.cost) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			// The "n0" format prints the cost with group separators and no decimals, so 6500000
			// becomes 6,500,000 under an English culture.
			item.description = item.description + prefix + item.cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}
	}
}
