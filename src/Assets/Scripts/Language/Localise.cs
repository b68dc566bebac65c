/*
 * Switches the displayed language at run time. It turns a short language code into an index and
 * rewrites every localised label it can reach from that index. The index picks one entry from
 * parallel string arrays held elsewhere in this partial class, and each label on
 * GameController.locReference is set from them; for the "AR" code every string is first passed
 * through ArabicFixer.Fix. After the fixed labels, it chooses the power-unit array, asks other
 * parts of the game to refresh their own text, then rebuilds the titles and descriptions of every
 * item in HoldResources.thingMakerList and every idea in HoldResearch.ideaList. Finally it moves
 * the messages out of the word outputter list, resets that list's layout and height, and calls
 * LoadWordOuputter to rebuild them.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public partial class Localise : MonoBehaviour {

	/// <summary>
	/// Expects one of the twelve codes handled below. An unknown code still overwrites language,
	/// but languageInt keeps its previous value, so labels are filled from whichever index was
	/// active before. Because such a code is not "AR", the non-Arabic paths run for it.
	/// </summary>
	public void ChangeLanguage (string newLanguage) {

        // Stored first because every later "AR" test reads this field rather than the parameter,
        // and other members of the class read it after the call returns.
        language = newLanguage;

        // Maps the code to the column used in every localisation array: ENG is 0 and JP is 11, so
        // each array indexed here needs at least twelve entries. For example "RU" gives 5, and
        // planetLookerHeading[5] is then shown on the planet button.
        switch (language) {
			// English is index 0, which is also the int default, so languageInt is 0 until a code
			// sets it otherwise.
			case "ENG":
				languageInt = 0;
				break;
			case "FR":
				languageInt = 1;
				break;
			case "GE":
				languageInt = 2;
				break;
			case "SP":
				languageInt = 3;
				break;
			case "BP":
				languageInt = 4;
				break;
			case "RU":
				languageInt = 5;
				break;
			// AR gives 6. It is the only code that also takes the ArabicFixer branches further
			// down; the index itself is used in the same way as for every other language.
			case "AR":
				languageInt = 6;
				break;
			case "TK":
				languageInt = 7;
				break;
			case "TC":
				languageInt = 8;
				break;
			case "SC":
				languageInt = 9;
				break;
			case "KO":
				languageInt = 10;
				break;
			// JP is the highest index, 11, so it is the first language to fail if any array has
			// fewer than twelve entries.
			case "JP":
				languageInt = 11;
				break;
		}

        // Two mirrored branches follow. They set the same labels from the same arrays and differ
        // only in whether each string goes through ArabicFixer.Fix. A label added to one branch
        // and not the other keeps its old text whenever the other branch runs.
        if (language != "AR") {

            // The six panel headings come first. Each reads index languageInt directly, so an
            // array shorter than languageInt + 1 throws IndexOutOfRangeException here and no later
            // label is updated.
            GameController.locReference.planetLookerBtn.text = planetLookerHeading[languageInt];
            GameController.locReference.systemPeekerBtn.text = systemPeekerHeading[languageInt];
            GameController.locReference.thingMakerBtn.text = thingMakerHeading[languageInt];
            GameController.locReference.ideaListerBtn.text = ideaListerHeading[languageInt];
            GameController.locReference.wordOutputterHead.text = wordOutputterHeading[languageInt];
            GameController.locReference.powerSpenderHead.text = powerSpenderHeading[languageInt];

            // hopperCheck starts true and becomes false only if the current ship name equals some
            // language's default name. A name that matches none of them is left as it is, while a
            // default name is swapped for the default in the new language.
            bool hopperCheck = true;
            // Every entry of hopperName is checked, not only the one for the previous language, so
            // a default name is recognised whichever language was active before.
            foreach (string item in hopperName) {
                if (GameController.locReference.shipName.text == item) {
                    hopperCheck = false;
                }
                // The Fixed form is compared too, because in Arabic mode the label holds the
                // output of ArabicFixer.Fix rather than the raw array entry.
                if (GameController.locReference.shipName.text == ArabicFixer.Fix(item)) {
                    hopperCheck = false;
                }
            }
            // Example: the label shows hopperName[0] and the new index is 1; the match cleared
            // hopperCheck, so the label becomes hopperName[1].
            if (hopperCheck == false) {
                GameController.locReference.shipName.text = hopperName[languageInt];
            }

            // The messages button and its bookmark are set here; the bookmark uses the plural
            // preface string.
            GameController.locReference.viewNewMessages.text = viewNewMessagesBtn[languageInt];
            GameController.locReference.newMessagesBookmark.text = scrollerPrefacePlural[languageInt];

            // settings_00 feeds both the settings button and the settings header, so the two
            // always show the same word.
            GameController.locReference.kinetigenBrand.text = kinetigenBrandName[languageInt];
            GameController.locReference.settingsButton.text = settings_00[languageInt];
            GameController.locReference.settingsHeader.text = settings_00[languageInt];
            // settings_05 and settings_06 fill the two science-setting lines; the key label comes
            // from kinetigenKey.
            GameController.locReference.setSci1.text = settings_05[languageInt];
            GameController.locReference.setSci2.text = settings_06[languageInt];
            GameController.locReference.setKey1.text = kinetigenKey[languageInt];

            // settings_07 is the restart label text and settings_09 the text on its button;
            // settings_07 is reused for credRestart further down.
            GameController.locReference.setRestart.text = settings_07[languageInt];
            GameController.locReference.setRestartBtn.text = settings_09[languageInt];

            // The exit line uses settings_10.
            GameController.locReference.setExit.text = settings_10[languageInt];

            // All four on/off toggle pairs (sound, music, UI, science) share settings_on and
            // settings_off, so a change to either array changes every pair at once.
            GameController.locReference.setSoundOn.text = settings_on[languageInt];
            GameController.locReference.setSoundOff.text = settings_off[languageInt];
            GameController.locReference.setMusicOn.text = settings_on[languageInt];
            GameController.locReference.setMusicOff.text = settings_off[languageInt];
            GameController.locReference.setUiOn.text = settings_on[languageInt];
            GameController.locReference.setUiOff.text = settings_off[languageInt];
            GameController.locReference.setSciOn.text = settings_on[languageInt];
            GameController.locReference.setSciOff.text = settings_off[languageInt];

            // The restart confirmation dialog reuses the generic settings_yes and settings_no
            // strings, as do the exit and end-restart dialogs below.
            GameController.locReference.restartSure.text = settings_08[languageInt];
            GameController.locReference.restartSureYes.text = settings_yes[languageInt];
            GameController.locReference.restartSureNo.text = settings_no[languageInt];

            // A colon is appended after the language label here; the Arabic branch instead puts it
            // in front of the text it passes to ArabicFixer.Fix.
            GameController.locReference.changeLanguageButton.text = settings_lang[languageInt] + ":";
            GameController.locReference.langDone.text = doneButton[languageInt];
            // Tints the language-list entry at position languageInt green, so the children of
            // langList must sit in the same order as the index mapping above. Nothing in this
            // method resets the colour of the other entries.
            GameController.locReference.langList.GetChild(languageInt).GetComponent<Image>().color = GameController.green;

            // Credits title and button come from separate arrays; the settings-panel credits
            // button further down reuses creditsTitle instead.
            GameController.locReference.creditsTitle.text = creditsTitle[languageInt];
            GameController.locReference.creditsButton.text = creditsButton[languageInt];

            // Each credits line is written twice, once to this first label set and once to the
            // second set below, from the same array entry.
            GameController.locReference.creditsBramevan.text = creditsBramevan[languageInt];
            GameController.locReference.creditsPellavan.text = creditsPellavan[languageInt];
            GameController.locReference.creditsTorvovik.text = creditsTorvovik[languageInt];
            GameController.locReference.creditsTest.text = creditsTest[languageInt];
            GameController.locReference.creditsLoc.text = creditsLoc[languageInt];
            GameController.locReference.creditsThanks.text = creditsThanks[languageInt];

            // Second copy of the credits lines, matching the first set field for field.
            GameController.locReference.creditsBramevan2.text = creditsBramevan[languageInt];
            GameController.locReference.creditsPellavan2.text = creditsPellavan[languageInt];
            GameController.locReference.creditsTorvovik2.text = creditsTorvovik[languageInt];
            GameController.locReference.creditsTest2.text = creditsTest[languageInt];
            GameController.locReference.creditsLoc2.text = creditsLoc[languageInt];
            GameController.locReference.creditsThanks2.text = creditsThanks[languageInt];

            // Each intro string is shown by two labels, numbered 1 and 2, both set from the same
            // array entry.
            GameController.locReference.introBramevan1.text = introBramevan[languageInt];
            GameController.locReference.introBramevan2.text = introBramevan[languageInt];
            GameController.locReference.introPellavan1.text = introPellavan[languageInt];
            GameController.locReference.introPellavan2.text = introPellavan[languageInt];
            GameController.locReference.introTorvovik1.text = introTorvovik[languageInt];
            GameController.locReference.introTorvovik2.text = introTorvovik[languageInt];

            // Loading text and the two counters' headings.
            GameController.locReference.loadingText.text = loadingText[languageInt];
            GameController.locReference.targetHitters.text = targetHitters[languageInt];
            GameController.locReference.powerGetters.text = powerGetters[languageInt];

            // One array entry fills both sillyWebgame labels.
            GameController.locReference.sillyWebgame.text = sillyWebgame[languageInt];
            GameController.locReference.sillyWebgame2.text = sillyWebgame[languageInt];

            // Texts shown when the thing and idea lists have nothing in them.
            GameController.locReference.noThings.text = noThings[languageInt];
            GameController.locReference.noIdeas.text = noIdeas[languageInt];

            // The ending screen's restart label reuses settings_07, the same string as the
            // settings restart line.
            GameController.locReference.endingAgain.text = endingThing[languageInt];
            GameController.locReference.credRestart.text = settings_07[languageInt];

            // The credits button inside settings takes its text from creditsTitle, not
            // creditsButton.
            GameController.locReference.creditsButtonSettings.text = creditsTitle[languageInt];

            // Exit dialog heading uses exitHead; the end-of-game restart dialog reuses settings_08
            // with the shared yes and no strings.
            GameController.locReference.exitSpaceplanHead.text = exitHead[languageInt];
            GameController.locReference.exitYes.text = settings_yes[languageInt];
            GameController.locReference.exitNo.text = settings_no[languageInt];
            GameController.locReference.endRestartHead.text = settings_08[languageInt];
            GameController.locReference.endRestartYes.text = settings_yes[languageInt];
            GameController.locReference.endRestartNo.text = settings_no[languageInt];

        }

        else {

            // Arabic branch: the same assignments, with every string read from an array passed
            // through ArabicFixer.Fix before it reaches the label.
            GameController.locReference.planetLookerBtn.text = ArabicFixer.Fix(planetLookerHeading[languageInt]);
            GameController.locReference.systemPeekerBtn.text = ArabicFixer.Fix(systemPeekerHeading[languageInt]);
            GameController.locReference.thingMakerBtn.text = ArabicFixer.Fix(thingMakerHeading[languageInt]);
            GameController.locReference.ideaListerBtn.text = ArabicFixer.Fix(ideaListerHeading[languageInt]);
            GameController.locReference.wordOutputterHead.text = ArabicFixer.Fix(wordOutputterHeading[languageInt]);
            GameController.locReference.powerSpenderHead.text = ArabicFixer.Fix(powerSpenderHeading[languageInt]);

            // Same default-name test as the other branch. Since both raw and Fixed forms are
            // compared, a ship name set in Arabic is still recognised as a default here.
            bool hopperCheck = true;
            foreach (string item in hopperName) {
                if (GameController.locReference.shipName.text == item) {
                    hopperCheck = false;
                }
                if (GameController.locReference.shipName.text == ArabicFixer.Fix(item)) {
                    hopperCheck = false;
                }
            }
            if (hopperCheck == false) {
                // Only the replacement is Fixed; a name that matched no default is left exactly as
                // it was.
                GameController.locReference.shipName.text = ArabicFixer.Fix(hopperName[languageInt]);
            }

            // From here each label mirrors its non-Arabic counterpart one to one, only wrapped in
            // ArabicFixer.Fix.
            GameController.locReference.viewNewMessages.text = ArabicFixer.Fix(viewNewMessagesBtn[languageInt]);
            GameController.locReference.newMessagesBookmark.text = ArabicFixer.Fix(scrollerPrefacePlural[languageInt]);

            GameController.locReference.kinetigenBrand.text = ArabicFixer.Fix(kinetigenBrandName[languageInt]);
            // As in the other branch, settings_00 fills both the settings button and the header.
            GameController.locReference.settingsButton.text = ArabicFixer.Fix(settings_00[languageInt]);
            GameController.locReference.settingsHeader.text = ArabicFixer.Fix(settings_00[languageInt]);
            GameController.locReference.setSci1.text = ArabicFixer.Fix(settings_05[languageInt]);
            GameController.locReference.setSci2.text = ArabicFixer.Fix(settings_06[languageInt]);
            GameController.locReference.setKey1.text = ArabicFixer.Fix(kinetigenKey[languageInt]);

            GameController.locReference.setRestart.text = ArabicFixer.Fix(settings_07[languageInt]);
            GameController.locReference.setRestartBtn.text = ArabicFixer.Fix(settings_09[languageInt]);

            GameController.locReference.setExit.text = ArabicFixer.Fix(settings_10[languageInt]);

            // All four toggle pairs share the Fixed on and off strings.
            GameController.locReference.setSoundOn.text = ArabicFixer.Fix(settings_on[languageInt]);
            GameController.locReference.setSoundOff.text = ArabicFixer.Fix(settings_off[languageInt]);
            GameController.locReference.setMusicOn.text = ArabicFixer.Fix(settings_on[languageInt]);
            GameController.locReference.setMusicOff.text = ArabicFixer.Fix(settings_off[languageInt]);
            GameController.locReference.setUiOn.text = ArabicFixer.Fix(settings_on[languageInt]);
            GameController.locReference.setUiOff.text = ArabicFixer.Fix(settings_off[languageInt]);
            GameController.locReference.setSciOn.text = ArabicFixer.Fix(settings_on[languageInt]);
            GameController.locReference.setSciOff.text = ArabicFixer.Fix(settings_off[languageInt]);

            // Fixed yes and no strings for the restart confirmation.
            GameController.locReference.restartSure.text = ArabicFixer.Fix(settings_08[languageInt]);
            GameController.locReference.restartSureYes.text = ArabicFixer.Fix(settings_yes[languageInt]);
            GameController.locReference.restartSureNo.text = ArabicFixer.Fix(settings_no[languageInt]);

            // The colon is placed in front of the raw string before ArabicFixer.Fix is applied,
            // unlike the appended colon in the other branch.
            GameController.locReference.changeLanguageButton.text = ArabicFixer.Fix(":" + settings_lang[languageInt]);
            GameController.locReference.langDone.text = ArabicFixer.Fix(doneButton[languageInt]);
            // The highlight sets a colour, not text, so it needs no Fix and is identical in both
            // branches.
            GameController.locReference.langList.GetChild(languageInt).GetComponent<Image>().color = GameController.green;

            // Fixed credits title and button.
            GameController.locReference.creditsTitle.text = ArabicFixer.Fix(creditsTitle[languageInt]);
            GameController.locReference.creditsButton.text = ArabicFixer.Fix(creditsButton[languageInt]);

            GameController.locReference.creditsBramevan.text = ArabicFixer.Fix(creditsBramevan[languageInt]);
            GameController.locReference.creditsPellavan.text = ArabicFixer.Fix(creditsPellavan[languageInt]);
            GameController.locReference.creditsTorvovik.text = ArabicFixer.Fix(creditsTorvovik[languageInt]);
            GameController.locReference.creditsTest.text = ArabicFixer.Fix(creditsTest[languageInt]);
            GameController.locReference.creditsLoc.text = ArabicFixer.Fix(creditsLoc[languageInt]);
            GameController.locReference.creditsThanks.text = ArabicFixer.Fix(creditsThanks[languageInt]);

            // In this branch the intro labels are set before the second credits set; each
            // assignment is independent, so the order makes no difference to the result.
            GameController.locReference.introBramevan1.text = ArabicFixer.Fix(introBramevan[languageInt]);
            GameController.locReference.introBramevan2.text = ArabicFixer.Fix(introBramevan[languageInt]);
            GameController.locReference.introPellavan1.text = ArabicFixer.Fix(introPellavan[languageInt]);
            GameController.locReference.introPellavan2.text = ArabicFixer.Fix(introPellavan[languageInt]);
            GameController.locReference.introTorvovik1.text = ArabicFixer.Fix(introTorvovik[languageInt]);
            GameController.locReference.introTorvovik2.text = ArabicFixer.Fix(introTorvovik[languageInt]);

            // Second copy of the Fixed credits lines.
            GameController.locReference.creditsBramevan2.text = ArabicFixer.Fix(creditsBramevan[languageInt]);
            GameController.locReference.creditsPellavan2.text = ArabicFixer.Fix(creditsPellavan[languageInt]);
            GameController.locReference.creditsTorvovik2.text = ArabicFixer.Fix(creditsTorvovik[languageInt]);
            GameController.locReference.creditsTest2.text = ArabicFixer.Fix(creditsTest[languageInt]);
            GameController.locReference.creditsLoc2.text = ArabicFixer.Fix(creditsLoc[languageInt]);
            GameController.locReference.creditsThanks2.text = ArabicFixer.Fix(creditsThanks[languageInt]);

            // Loading text and the two counter headings, Fixed.
            GameController.locReference.loadingText.text = ArabicFixer.Fix(loadingText[languageInt]);
            GameController.locReference.targetHitters.text = ArabicFixer.Fix(targetHitters[languageInt]);
            GameController.locReference.powerGetters.text = ArabicFixer.Fix(powerGetters[languageInt]);

            GameController.locReference.sillyWebgame.text = ArabicFixer.Fix(sillyWebgame[languageInt]);
            GameController.locReference.sillyWebgame2.text = ArabicFixer.Fix(sillyWebgame[languageInt]);

            // Fixed empty-list messages for things and ideas.
            GameController.locReference.noThings.text = ArabicFixer.Fix(noThings[languageInt]);
            GameController.locReference.noIdeas.text = ArabicFixer.Fix(noIdeas[languageInt]);

            // Ending restart label reuses settings_07, Fixed.
            GameController.locReference.endingAgain.text = ArabicFixer.Fix(endingThing[languageInt]);
            GameController.locReference.credRestart.text = ArabicFixer.Fix(settings_07[languageInt]);

            GameController.locReference.creditsButtonSettings.text = ArabicFixer.Fix(creditsTitle[languageInt]);

            // Fixed exit and end-restart dialog strings, again sharing yes and no.
            GameController.locReference.exitSpaceplanHead.text = ArabicFixer.Fix(exitHead[languageInt]);
            GameController.locReference.exitYes.text = ArabicFixer.Fix(settings_yes[languageInt]);
            GameController.locReference.exitNo.text = ArabicFixer.Fix(settings_no[languageInt]);
            GameController.locReference.endRestartHead.text = ArabicFixer.Fix(settings_08[languageInt]);
            GameController.locReference.endRestartYes.text = ArabicFixer.Fix(settings_yes[languageInt]);
            GameController.locReference.endRestartNo.text = ArabicFixer.Fix(settings_no[languageInt]);

        }

        // Starts empty, so an unrecognised code leaves the language button showing an empty
        // string.
        string newerLanguage = string.Empty;

		// Maps the same codes to the name shown on the language button. Most names are written in
		// that language's own script; TC and SC use English names. For example "KO" gives "한국어".
		switch (language) {
			case "ENG":
				newerLanguage = "English";
				break;
			case "FR":
				newerLanguage = "Français";
				break;
			case "GE":
				newerLanguage = "Deutsch";
				break;
			case "SP":
				newerLanguage = "Español";
				break;
			case "BP":
				newerLanguage = "Português do Brasil";
				break;
			case "RU":
				newerLanguage = "Русский язык";
				break;
			case "AR":
				newerLanguage = "عَرَبِيّ";
				break;
			case "TK":
				newerLanguage = "Türkçe";
				break;
			case "TC":
				newerLanguage = "Traditional Chinese";
				break;
			case "SC":
				newerLanguage = "Simplified Chinese";
				break;
			case "KO":
				newerLanguage = "한국어";
				break;
			case "JP":
				newerLanguage = "日本語";
				break;
		}

        // The button shows the chosen language's name. The heading shows settings_lang in the new
        // language, without the colon used on the settings button.
        if (language != "AR") {
            GameController.locReference.changeLanguageButtonText.text = newerLanguage;
            GameController.locReference.changeLanguageHead.text = settings_lang[languageInt];
        }

        else {
            // Both the language name and the heading are Fixed in Arabic mode, including the
            // Arabic name set just above.
            GameController.locReference.changeLanguageButtonText.text = ArabicFixer.Fix(newerLanguage);
            GameController.locReference.changeLanguageHead.text = ArabicFixer.Fix(settings_lang[languageInt]);
        }

        // powerUnitStr chooses which unit array the rest of the method uses: "J" picks
        // jouleUnitText and "W" picks wattUnitText. Any other value leaves currentPowerUnit as it
        // was, so it must already hold an array for the indexing below and in the cost loop to
        // work.
        switch (powerUnitStr) {
            case "J":
                currentPowerUnit = jouleUnitText;
                break;
            case "W":
                currentPowerUnit = wattUnitText;
                break;
        }

        // The power unit label is set from the chosen unit array at the new index.
        if (language != "AR") {
            GameController.locReference.powerUnit.text = currentPowerUnit[languageInt];
        }

        else {
            GameController.locReference.powerUnit.text = ArabicFixer.Fix(currentPowerUnit[languageInt]);
        }

        // These refreshes run only after languageInt and currentPowerUnit are set, so anything
        // they read from those fields uses the new language and unit.
        GameController.holdResources.UpdatePowerGain();
        UpdateShipStatus();
        // UpdateData is called once for each of four sections, passed as string keys.
        UpdateData("atmosphere");
        UpdateData("ruins");
        UpdateData("orbiting");
        UpdateData("sol");

        // Rebuilds each item in the thing maker. The GameObject name picks the title arrays and
        // the key passed to CreateItemDescription; an object whose name is not listed is skipped
        // and keeps its old text.
        foreach (Transform obj in HoldResources.thingMakerList) {
			// Every listed object is expected to carry an ItemData component, because each case
			// writes to it straight away.
			ItemData itemDataRef = obj.gameObject.GetComponent<ItemData>();

			// Case names must match the GameObject names exactly; the string switch is
			// case-sensitive and does no partial matching.
			switch (obj.gameObject.name) {
				// Each case follows the same order: store the title and starred title, build the
				// description from a lowerCamel key, call UpdateInfo, then choose which title is
				// visible.
				case "ItemSolar":
					itemDataRef.title = itemSolar[languageInt];
					itemDataRef.titleStarred = itemStarredSolar[languageInt];
					// The key differs from the GameObject name: "ItemSolar" passes "solar". The
					// ItemData is passed along with the key, and the description is stored without
					// ArabicFixer.Fix.
					itemDataRef.description = CreateItemDescription("solar", itemDataRef);
					// UpdateInfo runs after title and description are replaced, so it works with
					// the new-language values.
					itemDataRef.UpdateInfo();
                    // Revealed items show the real title, Fixed in Arabic mode. Unrevealed items
                    // show the starred title, which is used as it is in every language, Arabic
                    // included.
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPotato" uses the itemPotato arrays and the key "potato".
				case "ItemPotato":
					itemDataRef.title = itemPotato[languageInt];
					itemDataRef.titleStarred = itemStarredPotato[languageInt];
					itemDataRef.description = CreateItemDescription("potato", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemProbetato" maps to key "probetato".
				case "ItemProbetato":
					itemDataRef.title = itemProbetato[languageInt];
					itemDataRef.titleStarred = itemStarredProbetato[languageInt];
					itemDataRef.description = CreateItemDescription("probetato", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemSpudnik" maps to key "spudnik".
				case "ItemSpudnik":
					itemDataRef.title = itemSpudnik[languageInt];
					itemDataRef.titleStarred = itemStarredSpudnik[languageInt];
					itemDataRef.description = CreateItemDescription("spudnik", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPotatoPlant" maps to key "potatoPlant", keeping the capital P from the
				// object name.
				case "ItemPotatoPlant":
					itemDataRef.title = itemPotatoPlant[languageInt];
					itemDataRef.titleStarred = itemStarredPotatoPlant[languageInt];
					itemDataRef.description = CreateItemDescription("potatoPlant", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemTaterTower" maps to key "taterTower".
				case "ItemTaterTower":
					itemDataRef.title = itemTaterTower[languageInt];
					itemDataRef.titleStarred = itemStarredTaterTower[languageInt];
					itemDataRef.description = CreateItemDescription("taterTower", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemSpudGun" maps to key "spudGun".
				case "ItemSpudGun":
					itemDataRef.title = itemSpudGun[languageInt];
					itemDataRef.titleStarred = itemStarredSpudGun[languageInt];
					itemDataRef.description = CreateItemDescription("spudGun", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPotatoLauncher" maps to key "potatoLauncher".
				case "ItemPotatoLauncher":
					itemDataRef.title = itemPotatoLauncher[languageInt];
					itemDataRef.titleStarred = itemStarredPotatoLauncher[languageInt];
					itemDataRef.description = CreateItemDescription("potatoLauncher", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemNewSolar" has its own title arrays and key "newSolar", separate from
				// "ItemSolar".
				case "ItemNewSolar":
					itemDataRef.title = itemNewSolar[languageInt];
					itemDataRef.titleStarred = itemStarredNewSolar[languageInt];
					itemDataRef.description = CreateItemDescription("newSolar", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemNewPotato" likewise has its own arrays and the key "newPotato", separate
				// from "ItemPotato".
				case "ItemNewPotato":
					itemDataRef.title = itemNewPotato[languageInt];
					itemDataRef.titleStarred = itemStarredNewPotato[languageInt];
					itemDataRef.description = CreateItemDescription("newPotato", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPlanetMasher" maps to key "planetMasher".
				case "ItemPlanetMasher":
					itemDataRef.title = itemPlanetMasher[languageInt];
					itemDataRef.titleStarred = itemStarredPlanetMasher[languageInt];
					itemDataRef.description = CreateItemDescription("planetMasher", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemSpudalite" maps to key "spudalite".
				case "ItemSpudalite":
					itemDataRef.title = itemSpudalite[languageInt];
					itemDataRef.titleStarred = itemStarredSpudalite[languageInt];
					itemDataRef.description = CreateItemDescription("spudalite", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPotatank" maps to key "potatank".
				case "ItemPotatank":
					itemDataRef.title = itemPotatank[languageInt];
					itemDataRef.titleStarred = itemStarredPotatank[languageInt];
					itemDataRef.description = CreateItemDescription("potatank", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemPlanetMasher2" has its own arrays and the key "planetMasher2", distinct
				// from "ItemPlanetMasher" because the switch compares whole names.
				case "ItemPlanetMasher2":
					itemDataRef.title = itemPlanetMasher2[languageInt];
					itemDataRef.titleStarred = itemStarredPlanetMasher2[languageInt];
					itemDataRef.description = CreateItemDescription("planetMasher2", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
				// "ItemTallPotato" maps to key "tallPotato"; it is the last item case, and any
				// item not named above keeps its previous texts.
				case "ItemTallPotato":
					itemDataRef.title = itemTallPotato[languageInt];
					itemDataRef.titleStarred = itemStarredTallPotato[languageInt];
					itemDataRef.description = CreateItemDescription("tallPotato", itemDataRef);
					itemDataRef.UpdateInfo();
                    if (itemDataRef.revealed) {
                        if (language != "AR") {
                            itemDataRef.titleSpan.text = itemDataRef.title;
                        }
                        else {
                            itemDataRef.titleSpan.text = ArabicFixer.Fix(itemDataRef.title);
                        }
                    }
                    else {
                        itemDataRef.titleSpan.text = itemDataRef.titleStarred;
                    }
                    break;
			}
		}

		// Rebuilds every idea in the research list. Unlike items, the GameObject name itself is
		// passed to CreateResearchDescription, so renaming an idea object changes both which case
		// matches and which description is produced.
		foreach (Transform obj in HoldResearch.ideaList) {
			// Every object in ideaList needs a ResearchData component; the cost update after the
			// switch uses it even when no case matches.
			ResearchData researchDataRef = obj.gameObject.GetComponent<ResearchData>();

			// Each case stores the raw description, then sets the visible description and title.
			// Ideas have no stored title field here; only titleSpan is updated.
			switch (obj.gameObject.name) {
				case "ApproachEventHorizon":
					// The description is built twice per idea, once for the stored field and once
					// for the span. In the Arabic branch only the span copy is Fixed, so
					// description always holds the unFixed text.
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchApproachEventHorizon[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchApproachEventHorizon[languageInt]);
                    }
					break;
				// "IrishPride" follows the same pattern, with its title from researchIrishPride.
				case "IrishPride":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchIrishPride[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchIrishPride[languageInt]);
                    }
                    break;
				// Kinetigen01 to Kinetigen08 are separate cases, each with its own title array;
				// none shares an array with another.
				case "Kinetigen01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen01[languageInt]);
                    }
                    break;
				// Second of the numbered Kinetigen ideas.
				case "Kinetigen02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen02[languageInt]);
                    }
                    break;
				case "Kinetigen03":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen03[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen03[languageInt]);
                    }
                    break;
				case "Kinetigen04":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen04[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen04[languageInt]);
                    }
                    break;
				// Fifth numbered Kinetigen idea; the pattern is the same as the others.
				case "Kinetigen05":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen05[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen05[languageInt]);
                    }
                    break;
				case "Kinetigen06":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen06[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen06[languageInt]);
                    }
                    break;
				case "Kinetigen07":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen07[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen07[languageInt]);
                    }
                    break;
				case "Kinetigen08":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigen08[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigen08[languageInt]);
                    }
                    break;
				// KinetigenSolar01 to 03 are matched by full name, so they never fall into the
				// Kinetigen cases above.
				case "KinetigenSolar01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigenSolar01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigenSolar01[languageInt]);
                    }
                    break;
				case "KinetigenSolar02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigenSolar02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigenSolar02[languageInt]);
                    }
                    break;
				case "KinetigenSolar03":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchKinetigenSolar03[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchKinetigenSolar03[languageInt]);
                    }
                    break;
				// "LaunchToOrbit" title comes from researchLaunchToOrbit.
				case "LaunchToOrbit":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchLaunchToOrbit[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchLaunchToOrbit[languageInt]);
                    }
                    break;
				// "PlanetBooster" and "PlanetScanner" each have their own title array.
				case "PlanetBooster":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetBooster[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetBooster[languageInt]);
                    }
                    break;
				case "PlanetScanner":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetScanner[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetScanner[languageInt]);
                    }
                    break;
				// JumpToPlanetTwo, Three and Four form a series, each with its own title array and
				// its own description key.
				case "JumpToPlanetTwo":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchJumpToPlanetTwo[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchJumpToPlanetTwo[languageInt]);
                    }
                    break;
				case "JumpToPlanetThree":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchJumpToPlanetThree[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchJumpToPlanetThree[languageInt]);
                    }
                    break;
				case "JumpToPlanetFour":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchJumpToPlanetFour[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchJumpToPlanetFour[languageInt]);
                    }
                    break;
				// The ScanPlanet cases likewise use one array per planet.
				case "ScanPlanetTwo":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchScanPlanetTwo[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchScanPlanetTwo[languageInt]);
                    }
                    break;
				case "ScanPlanetThree":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchScanPlanetThree[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchScanPlanetThree[languageInt]);
                    }
                    break;
				case "ScanPlanetFour":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchScanPlanetFour[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchScanPlanetFour[languageInt]);
                    }
                    break;
				// "EnterPlanetFour" sits between the scan and escape ideas for planet four.
				case "EnterPlanetFour":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchEnterPlanetFour[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchEnterPlanetFour[languageInt]);
                    }
                    break;
				// "ScanPlanetFourAgain" is a separate idea from "ScanPlanetFour"; exact matching
				// keeps them apart, and each has its own title array.
				case "ScanPlanetFourAgain":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchScanPlanetFourAgain[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchScanPlanetFourAgain[languageInt]);
                    }
                    break;
				// "EscapePlanetFour" title comes from researchEscapePlanetFour.
				case "EscapePlanetFour":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchEscapePlanetFour[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchEscapePlanetFour[languageInt]);
                    }
                    break;
				// "RealityJumper" and "PodModule" follow the same pattern.
				case "RealityJumper":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchRealityJumper[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchRealityJumper[languageInt]);
                    }
                    break;
				case "PodModule":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPodModule[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPodModule[languageInt]);
                    }
                    break;
				// Potato01 and Potato02 have separate title arrays; the same holds for each
				// numbered pair below.
				case "Potato01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotato01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotato01[languageInt]);
                    }
                    break;
				case "Potato02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotato02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotato02[languageInt]);
                    }
                    break;
				// PotatoLauncher pair.
				case "PotatoLauncher01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatoLauncher01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatoLauncher01[languageInt]);
                    }
                    break;
				case "PotatoLauncher02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatoLauncher02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatoLauncher02[languageInt]);
                    }
                    break;
				// PotatoPlant pair.
				case "PotatoPlant01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatoPlant01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatoPlant01[languageInt]);
                    }
                    break;
				case "PotatoPlant02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatoPlant02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatoPlant02[languageInt]);
                    }
                    break;
				// PowerBattery01 to 03, one array each.
				case "PowerBattery01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPowerBattery01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPowerBattery01[languageInt]);
                    }
                    break;
				case "PowerBattery02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPowerBattery02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPowerBattery02[languageInt]);
                    }
                    break;
				case "PowerBattery03":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPowerBattery03[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPowerBattery03[languageInt]);
                    }
                    break;
				// Probetato pair, followed by "ProbetatoFoil" with its own array.
				case "Probetato01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchProbetato01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchProbetato01[languageInt]);
                    }
                    break;
				case "Probetato02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchProbetato02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchProbetato02[languageInt]);
                    }
                    break;
				case "ProbetatoFoil":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchProbetatoFoil[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchProbetatoFoil[languageInt]);
                    }
                    break;
				// "ReturnToEarthAgain" is matched separately from "ReturnToEarth", by exact name.
				case "ReturnToEarth":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchReturnToEarth[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchReturnToEarth[languageInt]);
                    }
                    break;
				case "ReturnToEarthAgain":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchReturnToEarthAgain[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchReturnToEarthAgain[languageInt]);
                    }
                    break;
				// Solar01 to 03, then "SolarAmbience".
				case "Solar01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSolar01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSolar01[languageInt]);
                    }
                    break;
				case "Solar02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSolar02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSolar02[languageInt]);
                    }
                    break;
				case "Solar03":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSolar03[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSolar03[languageInt]);
                    }
                    break;
				case "SolarAmbience":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSolarAmbience[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSolarAmbience[languageInt]);
                    }
                    break;
				// SpudGun pair.
				case "SpudGun01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudGun01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudGun01[languageInt]);
                    }
                    break;
				case "SpudGun02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudGun02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudGun02[languageInt]);
                    }
                    break;
				// Spudnik pair.
				case "Spudnik01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudnik01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudnik01[languageInt]);
                    }
                    break;
				case "Spudnik02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudnik02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudnik02[languageInt]);
                    }
                    break;
				// "SystemPeeker" has a research title array, separate from the systemPeekerHeading
				// used for the panel button.
				case "SystemPeeker":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSystemPeeker[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSystemPeeker[languageInt]);
                    }
                    break;
				// TaterTower pair.
				case "TaterTower01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchTaterTower01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchTaterTower01[languageInt]);
                    }
                    break;
				case "TaterTower02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchTaterTower02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchTaterTower02[languageInt]);
                    }
                    break;
				// PlanetMasher01 and 02; the PlanetMasher201 and 202 cases further down are
				// different names with their own arrays.
				case "PlanetMasher01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetMasher01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetMasher01[languageInt]);
                    }
                    break;
				case "PlanetMasher02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetMasher02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetMasher02[languageInt]);
                    }
                    break;
				// SuperSolar pair.
				case "SuperSolar01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSuperSolar01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSuperSolar01[languageInt]);
                    }
                    break;
				case "SuperSolar02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSuperSolar02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSuperSolar02[languageInt]);
                    }
                    break;
				// ProperPotato pair.
				case "ProperPotato01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchProperPotato01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchProperPotato01[languageInt]);
                    }
                    break;
				case "ProperPotato02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchProperPotato02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchProperPotato02[languageInt]);
                    }
                    break;
				// Spudalite pair.
				case "Spudalite01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudalite01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudalite01[languageInt]);
                    }
                    break;
				case "Spudalite02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchSpudalite02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchSpudalite02[languageInt]);
                    }
                    break;
				// Potatank pair.
				case "Potatank01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatank01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatank01[languageInt]);
                    }
                    break;
				case "Potatank02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPotatank02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPotatank02[languageInt]);
                    }
                    break;
				// PlanetMasher201 and 202, distinct from PlanetMasher01 and 02 because the switch
				// compares whole names.
				case "PlanetMasher201":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetMasher201[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetMasher201[languageInt]);
                    }
                    break;
				case "PlanetMasher202":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchPlanetMasher202[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchPlanetMasher202[languageInt]);
                    }
                    break;
				// TallTater pair, the last research cases; an idea not named above keeps its title
				// and description but still gets its cost updated below.
				case "TallTater01":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchTallTater01[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchTallTater01[languageInt]);
                    }
                    break;
				case "TallTater02":
					researchDataRef.description = CreateResearchDescription(obj.gameObject.name);
                    if (language != "AR") {
                        researchDataRef.descriptionSpan.text = CreateResearchDescription(obj.gameObject.name);
                        researchDataRef.titleSpan.text = researchTallTater02[languageInt];
                    }
                    else {
                        researchDataRef.descriptionSpan.text = ArabicFixer.Fix(CreateResearchDescription(obj.gameObject.name));
                        researchDataRef.titleSpan.text = ArabicFixer.Fix(researchTallTater02[languageInt]);
                    }
                    break;
			}

            // Runs for every object in the list, matched or not, so every idea's cost is refreshed
            // with the new unit. ToString("n0") formats with group separators and no decimals in
            // the current culture; a cost of 1500 shows as "1,500" followed by a space and the
            // unit entry for languageInt.
            if (language != "AR") {
                researchDataRef.costSpan.text = researchDataRef.cost.ToString("n0") + " " + currentPowerUnit[languageInt];
            }
            else {
                // Number and unit are joined before Fix, so the whole cost string is processed as
                // one piece.
                researchDataRef.costSpan.text = ArabicFixer.Fix(researchDataRef.cost.ToString("n0") + " " + currentPowerUnit[languageInt]);
            }

        }


		// Counts the message list's children and subtracts one. The loop below leaves one "Marker"
		// child behind, so with a marker and three messages, childCount 4 gives amount 3.
		int amount = GameController.wordOutputter.wordOutputterList.transform.childCount;
		amount--;

		// Runs only when something besides that one child exists. Otherwise the list is left
		// untouched, the layout is not reset, and LoadWordOuputter is not called.
		if (amount > 0) {

			// Each pass moves one message out of the list, so the next one slides to the front.
			// That is why j is reset every time instead of counting up with i.
			for (int i = 0; i < amount; i++) {

				// Only index 0 is checked for the Marker; if it is there, the message at index 1
				// is taken instead.
				int j = 0;
				if (GameController.wordOutputter.wordOutputterList.transform.GetChild(j).gameObject.name == "Marker") {
					j++;
				}

                // Messages whose type is "text" go back under emptyMessages; any other type goes
                // under the third child of emptyMessages' parent, so that sibling order must be
                // kept.
                if (GameController.wordOutputter.wordOutputterList.transform.GetChild(j).gameObject.GetComponent<MessageData>().messageType == "text") {
                    GameController.wordOutputter.wordOutputterList.transform.GetChild(j).SetParent(GameController.wordOutputter.emptyMessages);
                }
                else {
                    // GetChild(2) is positional; reordering the siblings of emptyMessages would
                    // send non-text messages somewhere else.
                    GameController.wordOutputter.wordOutputterList.transform.GetChild(j).SetParent(GameController.wordOutputter.emptyMessages.parent.GetChild(2));
                }

            }

            // RESIZER
            VerticalLayoutGroup vertLayout = GameController.wordOutputter.wordOutputterList.gameObject.GetComponent<VerticalLayoutGroup>();

            // Spacing between messages is 2 mm, converted to pixels by UIController.MmToPx.
            vertLayout.spacing = UIController.MmToPx(2);

            RectOffset myRect;
            // Top padding is always 1 mm. Bottom padding depends on deviceStr: 2 mm for "Phone", 6
            // mm for "Tablet", and 14 mm for any other value. The pixel values are rounded because
            // RectOffset takes ints.
            if (UIController.deviceStr == "Phone") {
                myRect = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(2)));
            }
            else if (UIController.deviceStr == "Tablet") {
                myRect = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(6)));
            }
            else {
                myRect = new RectOffset(0, 0, Mathf.RoundToInt(UIController.MmToPx(1)), Mathf.RoundToInt(UIController.MmToPx(14)));
            }
            // The padding is assigned as a new RectOffset with zero left and right.
            vertLayout.padding = myRect;

            // Height is the padding alone, since only the Marker remains in the list. If MmToPx(1)
            // were 6.3 and MmToPx(2) were 12.6 on a phone, the top is 6, the bottom 13, and sizeY
            // is 19.
            float sizeY = vertLayout.padding.top + vertLayout.padding.bottom;

            // Now resize the whole thing
            GameController.wordOutputter.wordOutputterList.sizeDelta = new Vector2(GameController.wordOutputter.wordOutputterList.sizeDelta.x, sizeY);

            // Rebuilds the messages only after the list has been emptied and resized, so the
            // rebuild starts from the padding-only height set just above.
            GameController.wordOutputter.LoadWordOuputter();
		}
	}
}
