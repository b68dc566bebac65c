/*
 * Sets up the probetato build item. SetData fills ItemData and seeds probetatoMessage from the
 * current build count. MakeThing uses that counter to play up to three distinct random messages
 * over the first builds, sharing the last picks through GameController fields. Each build spawns a
 * probetato physics object, raises the free-fall counter and plays a sound. Research is revealed
 * at count 3 and count 20. CreateNext appends the Spudnik row.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildProbetato : MonoBehaviour, IMakeable {
	ItemData item;
	int cost = 680;
	float powerGain = 8f;
	string description = string.Empty;

	/// <summary>
	/// Counts the random messages already shown. Below 3, another message is played on the next
	/// build.
	/// </summary>
	int probetatoMessage;

	public void SetData () {
		item = gameObject.GetComponent<ItemData>();
        item.title = GameController.localise.itemProbetato[Localise.languageInt];
        item.titleStarred = GameController.localise.itemStarredProbetato[Localise.languageInt];
        if (item.revealed) {
            if (Localise.language != "AR") {
                item.titleSpan.text = GameController.localise.itemProbetato[Localise.languageInt];
            } else {
                item.titleSpan.text = ArabicSupport.ArabicFixer.Fix(GameController.localise.itemProbetato[Localise.languageInt]);
            }
        }
        else {
			item.titleSpan.text = GameController.localise.itemStarredProbetato[Localise.languageInt];
		}

        if (item.cost == 0)
        {
            item.cost = cost;
        }

        item.powerGain = powerGain;
        item.description = description;
		// Seeding from the count means an item that already has three or more builds skips the
		// random messages entirely.
		probetatoMessage = item.count;

		item.icon.gameObject.GetComponent<Image>().sprite = GameController.holdPrefabs.itemProbetato;
	}

	public void MakeThing () {
		GameObject ssObj = PhysicsController.CreatePhysObj(HoldPrefabs.probetato, GameController.orbitingProbeHold, PhysicsController.hopper, 0.5f);
		PhysicsObject physObj = ssObj.GetComponent<PhysicsObject>();
		for (int p = 0; p < 6; p++) {
			Vector3 partVelocity = new Vector3(physObj.rb.velocity.x * Random.Range(0.25f, 0.9f), physObj.rb.velocity.y * Random.Range(0.25f, 0.9f), physObj.rb.velocity.z * Random.Range(0.25f, 0.9f));
			GameController.physicsController.PlaceParticle(ssObj.transform.position, partVelocity, "disintegrate", Random.Range(3f, 5f));
		}

		// Shared static counter, raised once per build.
		HoldResources.freefallProbetatoes++;

        GameController.soundController.PlaySfx(GameController.soundController.sfxBuildProbetato);

        // Each of the first three messages is picked anew until it differs from both stored
        // previous picks.
        if (probetatoMessage < 3) {//first probetato
			int toPlay = -1;
			do {
				// Integer Random.Range excludes its maximum, so toPlay is 0, 1 or 2. Only two
				// values are excluded, so at least one is always left and the loop ends.
				toPlay = Random.Range (0, 3);
			} while (toPlay == GameController.messageToPlayPrev || toPlay == GameController.messageToPlayPrev2);
			// The first pick goes to messageToPlayPrev and the second to messageToPlayPrev2. For
			// example, picks of 1 then 2 leave 0 as the only third choice.
			if (probetatoMessage == 0) {
				GameController.messageToPlayPrev = toPlay;
			} else if (probetatoMessage == 1) {
				GameController.messageToPlayPrev2 = toPlay;
			}

			switch(toPlay) {
			case 0:
				WordOutputter.QueueMessage (GameController.woScript.m21, "text", 1.5f);
				break;
			case 1:
				WordOutputter.QueueMessage (GameController.woScript.m22, "text", 1.5f);
				break;
			case 2:
				WordOutputter.QueueMessage (GameController.woScript.m23, "text", 1.5f);
				break;
			}
			// Advances the counter so the next build plays the next message; at 3 this branch
			// stops.
			probetatoMessage++;

		} else if (item.count == 1) {//first made
			WordOutputter.QueueMessage (GameController.woScript.m24, "text", 1.5f);
		}

		if (item.count == 1) {
			GameController.tapController.MoveDynamicSpreadTo (1);
		}

		// Adds Probetato01 only if it is neither complete nor already a child of ideaList, so a
		// repeat of count 3 cannot create a second row.
		if (item.count == 3) {
            bool research01Compete = false;
            bool found1Research = false;
            foreach (string s in GameController.holdResearch.researchComplete)
            {
                if (s == "Probetato01")
                {
                    research01Compete = true;
                }
            }

            foreach (Transform t in HoldResearch.ideaList) {
                if (t.gameObject.name == "Probetato01") {
                    found1Research = true;
                }
            }
            if (!research01Compete && !found1Research)
            {
                GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
                researchItem.AddComponent<Probetato01>();
                researchItem.name = "Probetato01";
                GameController.holdResearch.researchRevealed.Add(researchItem.name);
            }
        }

		bool research02Compete = false;
		foreach (string s in GameController.holdResearch.researchComplete) {
			if (s == "Probetato01") {
				research02Compete = true;
				break;
			}
		}
		// Probetato02 needs count exactly 20 on a build made after Probetato01 is complete.
		if (item.count == 20 && research02Compete) {
			GameObject researchItem = Instantiate(HoldPrefabs.uiResearch, HoldResearch.ideaList, false);
			researchItem.AddComponent<Probetato02>();
			researchItem.name = "Probetato02";
			GameController.holdResearch.researchRevealed.Add(researchItem.name);
		}
	}

	public void CreateNext () {
        GameObject researchItem = Instantiate(HoldPrefabs.uiItem, HoldResources.thingMakerList, false);
        researchItem.AddComponent<BuildSpudnik>();
        RectTransform researchRT = researchItem.GetComponent<RectTransform>();
        // childCount - 1 is the new row's index because it is already parented; with three earlier
        // rows, y is -3 * itemHeight.
        researchRT.anchoredPosition = new Vector3(researchRT.anchoredPosition.x,
            -UIController.itemHeight * (HoldResources.thingMakerList.childCount - 1));
        researchItem.name = "ItemSpudnik";
    }

	public void UpdateDescription () {
		item = gameObject.GetComponent<ItemData>();
		item.description = GameController.localise.CreateItemDescription("probetato", item);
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
