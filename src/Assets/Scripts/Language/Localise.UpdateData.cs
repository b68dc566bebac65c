/*
 * Refreshes the localized research and sun readouts one topic at a time. It reads game state from
 * static members on HoldResearch, GameController, PotatoProjectiles and PhysicsController, and
 * writes into text labels reached through GameController.holdResearch and
 * GameController.potatoProjectiles. UpdateData picks the topic by its key and then the strings by
 * the `language` member, and every language takes the same branch for the same state. The
 * atmosphere and sun readouts also set whether a progress object is active to fit the phase they
 * show. Nothing is cached, so a label shows state only as of the last call and must be refreshed
 * after that state or the language changes.
 */
#nullable enable
using ArabicSupport;
using UnityEngine;

public partial class Localise : MonoBehaviour
{
    /// <summary>
    /// Rewrites one readout label for the topic named by data, using the current value of
    /// `language` and the current game state. It returns nothing and has no effect beyond label
    /// text and progress-object activity. Each call rebuilds the text from scratch, so calling it
    /// repeatedly with unchanged state is harmless.
    /// </summary>
    public void UpdateData(string data)
    {
        // The key must match one of the four topic strings exactly and with the same case. Any
        // other value, including an empty string, falls through every case and leaves all labels
        // as they were.
        switch (data)
        {
            // Atmosphere readout: a zero counter clears the label, a counter above 2 shows the
            // final finding, and any other value shows the counter out of 3.
            case "atmosphere":
                // Language codes are matched exactly. An unlisted code leaves both the atmosphere
                // text and its progress object in their previous state.
                switch (language)
                {
                    // Traced example: with atmosphereData 2 the else branch runs and the label
                    // becomes "Probetato Data: 2/3" with the progress object shown; with 3 it
                    // becomes the final line and the progress object is hidden.
                    case "ENG":
                        // The zero case only blanks the text and does not touch
                        // atmosphereProgress, so the progress object keeps whatever active state
                        // an earlier call or other code gave it.
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Reached only when the counter exceeds 2, which matches the fixed
                            // "/3" shown in the counting branch: the third reading completes the
                            // atmosphere finding.
                            GameController.holdResearch.atmosphereDataText.text = "Atmosphere: thick";
                            // Hiding the progress object here keeps a finished result from showing
                            // a bar next to it.
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // The counter is concatenated straight into the string, so it is
                            // formatted with its own ToString. Any value that is neither 0 nor
                            // above 2 lands here, for example 1 gives "Probetato Data: 1/3".
                            GameController.holdResearch.atmosphereDataText.text = "Probetato Data: " + HoldResearch.atmosphereData + "/3";
                            // Re-activating on every counting update undoes any earlier hide, so
                            // the bar reappears once counting is under way.
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // French uses the same three-way test; its strings keep the French spacing
                    // before the colon, as in "Données Sonde fr : 1/3".
                    case "FR":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Final French finding once the counter passes 2; the progress object
                            // is hidden just as in the other languages.
                            GameController.holdResearch.atmosphereDataText.text = "Atmosphère : épaisse";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // French counting line, for example "Données Sonde fr : 2/3" when the
                            // counter is 2.
                            GameController.holdResearch.atmosphereDataText.text = "Données Sonde fr : " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // German follows the identical atmosphere rule; only the label strings change.
                    case "GE":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // German final finding, shown once the counter is above 2.
                            GameController.holdResearch.atmosphereDataText.text = "Atmosphäre: dicht";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // German counting line; a counter of 1 shows "Sontoffel-Daten: 1/3".
                            GameController.holdResearch.atmosphereDataText.text = "Sontoffel-Daten: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Spanish uses the same three-way test and the same fixed denominator of 3.
                    case "SP":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Spanish final finding once the counter passes 2.
                            GameController.holdResearch.atmosphereDataText.text = "Atmósfera: densa";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Spanish counting line, for example "Datos de sondapapa: 2/3".
                            GameController.holdResearch.atmosphereDataText.text = "Datos de sondapapa: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // The BP branch applies the identical atmosphere rule with Portuguese strings.
                    case "BP":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Final finding in this branch once the counter exceeds 2.
                            GameController.holdResearch.atmosphereDataText.text = "Atmosfera: espessa";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Counting line in this branch, for example "Dados da sondatata: 1/3".
                            GameController.holdResearch.atmosphereDataText.text = "Dados da sondatata: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Russian uses the same rule; its Cyrillic strings are assigned directly, with
                    // no extra processing.
                    case "RU":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Russian final finding once the counter is above 2.
                            GameController.holdResearch.atmosphereDataText.text = "Атмосфера: плотная";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Russian counting line, with the counter and "/3" appended after the
                            // label.
                            GameController.holdResearch.atmosphereDataText.text = "Данные зондофеля: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Arabic strings pass through ArabicFixer.Fix from the ArabicSupport library
                    // before being assigned, so the label gets text prepared for display in Unity
                    // text that does not shape right-to-left script itself.
                    case "AR":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // The final Arabic finding is passed through Fix as a whole before
                            // assignment.
                            GameController.holdResearch.atmosphereDataText.text = ArabicFixer.Fix("الغلاف الجوي: سميك");
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // The counter and "/3" are concatenated before Fix is called, so the
                            // digits are processed together with the Arabic label rather than
                            // appended afterwards.
                            GameController.holdResearch.atmosphereDataText.text = ArabicFixer.Fix("بيانات مسبار البطاطا: " + HoldResearch.atmosphereData + "/3");
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Turkish uses the same three-way atmosphere test as the other languages.
                    case "TK":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Turkish final finding once the counter passes 2.
                            GameController.holdResearch.atmosphereDataText.text = "Atmosfer: kalın";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Turkish counting line, for example "Propatates Verisi: 2/3".
                            GameController.holdResearch.atmosphereDataText.text = "Propatates Verisi: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // The TC branch applies the same zero, above-2 and counting split as every
                    // other language.
                    case "TC":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Final finding with full-width punctuation, shown once the counter
                            // exceeds 2.
                            GameController.holdResearch.atmosphereDataText.text = "大氣層：濃重";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            GameController.holdResearch.atmosphereDataText.text = string.Empty + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // The SC branch keeps the same three-way split and progress handling as TC.
                    case "SC":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Final finding in this branch; the progress object is hidden as
                            // elsewhere.
                            GameController.holdResearch.atmosphereDataText.text = "大气层：浓重";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            GameController.holdResearch.atmosphereDataText.text = string.Empty + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Korean follows the same rule; its strings are assigned as they stand.
                    case "KO":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Korean final finding once the counter is above 2.
                            GameController.holdResearch.atmosphereDataText.text = "대기권: 두꺼움";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // Korean counting line, for example "감자탐사정 데이터: 1/3".
                            GameController.holdResearch.atmosphereDataText.text = "감자탐사정 데이터: " + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;

                    // Japanese uses the same three-way atmosphere test.
                    case "JP":
                        if (HoldResearch.atmosphereData == 0)
                            GameController.holdResearch.atmosphereDataText.text = string.Empty;
                        else if (HoldResearch.atmosphereData > 2)
                        {
                            // Japanese final finding, written with a full-width colon.
                            GameController.holdResearch.atmosphereDataText.text = "大気：濃い";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(false);
                        }
                        else
                        {
                            // The full-width colon carries no trailing space, so the counter
                            // follows it directly, for example "...：2/3".
                            GameController.holdResearch.atmosphereDataText.text = "プローブテトの生産データ：" + HoldResearch.atmosphereData + "/3";
                            GameController.holdResearch.atmosphereProgress.gameObject.SetActive(true);
                        }
                        break;
                }
                // Ends the atmosphere topic, so no other readout is changed by this call.
                break;

            // Ruins readout: a finished analysis wins over progress, progress is shown only after
            // the ruins are revealed, and otherwise the label is blank. No progress object is
            // touched in this topic.
            case "ruins":
                // An unlisted language code leaves inhabitantsDataText unchanged.
                switch (language)
                {
                    // Percent is ruinsData divided by ruinsDataRequired, times 100, formatted
                    // "##0.#". For example a ratio of 0.875 gives "87.5", a ratio of 0.45 gives
                    // "45" because the format drops a zero decimal, and a ratio of 2/3 rounds to
                    // "66.7".
                    case "ENG":
                        // ruinsAnalysed is tested before ruinsRevealed, so once the analysis is
                        // done the final line shows even while the revealed flag is still set.
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Inhabitants: all dead";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Analysis: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // The format string uses the current culture, so under a culture with a
                        // comma decimal separator the same value prints as "87,5".
                        break;

                    // French applies the same analysed-then-revealed order; the percentage follows
                    // "Analyse : ".
                    case "FR":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Habitants : tous morts";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Analyse : " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // With neither flag set, the French label is blanked like all the others.
                        break;

                    // German keeps the same order of checks and the same one-decimal percentage.
                    case "GE":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Bewohner: alle tot";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Analyse: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Nothing caps the percentage at 100, so a ruinsData above the requirement
                        // before ruinsAnalysed is set would print, for example, "Analyse: 112.5%".
                        break;

                    // Spanish uses the same ruins rule; only the label words differ.
                    case "SP":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Habitantes: todos muertos";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Análisis: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // A blank label here means the ruins are not yet revealed.
                        break;

                    // The BP branch keeps the same precedence of the analysed flag over the
                    // revealed flag.
                    case "BP":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Habitantes: todos mortos";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Análise: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the BP ruins case.
                        break;

                    // Russian applies the same rule and the same "##0.#" percentage formatting.
                    case "RU":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Обитатели: все мертвы";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Анализ: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the Russian ruins case.
                        break;

                    // The Arabic progress line is assembled in full, including the formatted
                    // number, before Fix runs on it, so Fix sees the final string.
                    case "AR":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = ArabicFixer.Fix("السكان: موتى جميعًا");
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = ArabicFixer.Fix("التحليل: %" + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%");
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the Arabic ruins case.
                        break;

                    // Turkish writes the percent sign before the number, for example "Analiz %45"
                    // for a ratio of 0.45. The empty string appended at the end changes nothing.
                    case "TK":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "Sakinler: tümü ölü";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "Analiz %" + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the Turkish ruins case.
                        break;

                    // The TC branch applies the same ruins rule with full-width punctuation before
                    // the percentage.
                    case "TC":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "棲息者：全部死亡";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "分析：" + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the TC ruins case.
                        break;

                    // The SC branch mirrors TC, with a percentage like "分析：66.7%" for a ratio of
                    // 2/3.
                    case "SC":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "栖息者：全部死亡";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "分析：" + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the SC ruins case.
                        break;

                    // Korean uses the same ruins rule, with the number and percent sign after the
                    // label.
                    case "KO":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "주민: 전원 사망";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "분석 진행도: " + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the Korean ruins case.
                        break;

                    // Japanese uses the same ruins rule, with a full-width colon before the
                    // percentage.
                    case "JP":
                        if (HoldResearch.ruinsAnalysed)
                            GameController.holdResearch.inhabitantsDataText.text = "居住者：全滅";
                        else if (HoldResearch.ruinsRevealed)
                            GameController.holdResearch.inhabitantsDataText.text = "分析状況：" + (HoldResearch.ruinsData / GameController.holdResearch.ruinsDataRequired * 100f).ToString("##0.#") + "%";
                        else
                            GameController.holdResearch.inhabitantsDataText.text = string.Empty;
                        // Ends the Japanese ruins case.
                        break;
                }
                // Ends the ruins topic.
                break;

            // Orbit readout: GameController.orbitingMass picks one of ten fixed lines. This topic
            // never blanks the label and never touches a progress object.
            case "orbiting":
                // An unlisted language code leaves orbitingDataText as it was.
                switch (language)
                {
                    // In English the values run 1 to 10, and every language maps them in the same
                    // order.
                    case "ENG":
                        // Matching is on exact values, so only whole values 1 through 10 select a
                        // line.
                        switch (GameController.orbitingMass)
                        {
                            // A value of 1 gives the "no idea" line.
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: no idea";
                                break;

                            // Values 2 and 3 differ only by the question mark: 2 is the tentative
                            // form of the line that 3 gives.
                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Earth?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Earth";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Sol";
                                break;

                            // A value of 5 names the sun as a black hole, the same state the sun
                            // readout shows once its mass target is reached.
                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Sol the black hole";
                                break;

                            // A value of 6 names ReEarth.
                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: ReEarth";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Mars";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Neptune";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Saturn";
                                break;

                            // A value of 10 is the tentative form of the line for 9.
                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Orbiting Mass: Saturn?";
                                break;

                            // Any other value, such as 0 or 11, writes nothing, so the label keeps
                            // the last line set for a valid value.
                            default:
                                break;
                        }
                        break;

                    // French maps the same ten values, keeping its spacing before colons and
                    // question marks.
                    case "FR":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : aucune idée";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Terre ?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Terre";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Soleil";
                                break;

                            case 5:
                                // In this branch, 5 names the black hole without naming the sun.
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Trou noir";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Nouvelle-Terre";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Mars";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Neptune";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Saturne";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Orbite autour de : Saturne ?";
                                break;

                            // As in English, values outside 1 to 10 leave the French label
                            // untouched.
                            default:
                                break;
                        }
                        break;

                    // German maps the same ten values to "Orbitalmasse" lines.
                    case "GE":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Keine Ahnung";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Erde?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Erde";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Sonne";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Sonne, das schwarze Loch";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: AlternaTerra";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Mars";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Neptun";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Saturn";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Orbitalmasse: Saturn?";
                                break;

                            // Values outside 1 to 10 leave the German label untouched.
                            default:
                                break;
                        }
                        break;

                    // Spanish maps the same ten values; the tentative lines for 2 and 10 use
                    // Spanish opening and closing question marks.
                    case "SP":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: ni idea";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: ¿Tierra?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Tierra";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Sol";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Agujero negro";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Tierra 2.0";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Marte";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Neptuno";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: Saturno";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Masa en órbita: ¿Saturno?";
                                break;

                            // Values outside 1 to 10 leave the Spanish label untouched.
                            default:
                                break;
                        }
                        break;

                    // The BP branch maps the same ten values to "Massa em órbita" lines.
                    case "BP":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: não faço ideia";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Terra?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Terra";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Sol";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Sol, o buraco negro";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: ReTerra";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Marte";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Netuno";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Saturno";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Massa em órbita: Saturno?";
                                break;

                            // Values outside 1 to 10 leave this label untouched.
                            default:
                                break;
                        }
                        break;

                    // Russian maps the same ten values.
                    case "RU":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: без понятия";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Земля?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Земля";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Солнце";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Черная дыра";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: ИноЗемля";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Марс";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Нептун";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Сатурн";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Масса планеты: Сатурн?";
                                break;

                            // Values outside 1 to 10 leave the Russian label untouched.
                            default:
                                break;
                        }
                        break;

                    // Arabic maps the same ten values, and each line goes through Fix before
                    // assignment.
                    case "AR":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: لا توجد معلومات");
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: الأرض؟");
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: الأرض");
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: الشمس");
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: الشمس: الثقب الأسود");
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: الأرض-المتكررة");
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: المريخ");
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: نبتون");
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: زحل");
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = ArabicFixer.Fix("الكتلة في المدار: زحل؟");
                                break;

                            // Values outside 1 to 10 leave the Arabic label untouched, so Fix is
                            // not called at all.
                            default:
                                break;
                        }
                        break;

                    // Turkish maps the same ten values, with "mı"/"mü" forming the tentative lines
                    // for 2 and 10.
                    case "TK":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: hiçbir fikrim yok";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Dünya mı?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Dünya";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Güneş";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Kara deliği ayarla";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Yeni Dünya";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Mars";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Neptün";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Satürn";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "Kütle yörüngeye oturuyor: Satürn mü?";
                                break;

                            // Values outside 1 to 10 leave the Turkish label untouched.
                            default:
                                break;
                        }
                        break;

                    // The TC branch maps the same ten values, with full-width question marks on
                    // the tentative lines.
                    case "TC":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 不明";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 地球？";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 地球";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 太陽";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 太陽黑洞";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 新地球";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 火星";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 海王星";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 土星";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "軌道運行質量: 土星？";
                                break;

                            // Values outside 1 to 10 leave this label untouched.
                            default:
                                break;
                        }
                        break;

                    // The SC branch maps the same ten values and matches TC line for line.
                    case "SC":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 不明";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 地球？";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 地球";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 太阳";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 太阳黑洞";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 新地球";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 火星";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 海王星";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 土星";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "轨道运行质量: 土星？";
                                break;

                            // Values outside 1 to 10 leave this label untouched.
                            default:
                                break;
                        }
                        break;

                    // Korean maps the same ten values to its own label.
                    case "KO":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 알 수 없음";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 지구?";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 지구";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 태양";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 태양 블랙홀";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 새지구";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 화성";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 해왕성";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 토성";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "현재 위치: 토성?";
                                break;

                            // Values outside 1 to 10 leave the Korean label untouched.
                            default:
                                break;
                        }
                        break;

                    // Japanese maps the same ten values, using a full-width colon with no space.
                    case "JP":
                        switch (GameController.orbitingMass)
                        {
                            case 1:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：不明";
                                break;

                            case 2:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：地球？";
                                break;

                            case 3:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：地球";
                                break;

                            case 4:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：太陽";
                                break;

                            case 5:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：ブラックホール";
                                break;

                            case 6:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：地球・改";
                                break;

                            case 7:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：火星";
                                break;

                            case 8:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：海王星";
                                break;

                            case 9:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：土星";
                                break;

                            case 10:
                                GameController.holdResearch.orbitingDataText.text = "周回中の物質：土星？";
                                break;

                            // Values outside 1 to 10 leave the Japanese label untouched.
                            default:
                                break;
                        }
                        break;
                }
                // Ends the orbit topic.
                break;

            // Sun readout on GameController.potatoProjectiles: blank until boosterActivated, a
            // mass percentage until massReached, then the final state with sunMassProgress hidden.
            case "sol":
                // An unlisted language code leaves sunMassDataText and sunMassProgress unchanged.
                switch (language)
                {
                    // Percent is sol.rb.mass divided by targetSunMass, times 100, formatted
                    // "##0.###" to at most three decimals. For example mass 1.5 against target 4
                    // gives "37.5", and a third of the target gives "33.333".
                    case "ENG":
                        // The booster flag is tested first, so before activation the label stays
                        // blank whatever the mass is.
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Sol: mass at " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // Once the target mass is reached, the black-hole line shows only
                            // while PhysicsController.reEarth tests false; otherwise the label is
                            // blanked.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Sol: literally a black hole";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            // Only this final branch touches sunMassProgress; the blank and
                            // percentage branches leave its active state as it was.
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // The percentage is not clamped, so a mass above the target while
                        // massReached is still false prints values such as "110".
                        break;

                    // French uses the same booster, mass and reEarth checks; the percentage
                    // follows "Sol : masse à ".
                    case "FR":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Sol : masse à " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // In French too, the final line appears only while reEarth tests
                            // false.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Sol : trou noir";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the French sun case.
                        break;

                    // German uses the same three phases and three-decimal format.
                    case "GE":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Sonne: Masse bei " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The German final line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Sonne: im wahrsten Sinne ein schwarzes Loch";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the German sun case.
                        break;

                    // Spanish uses the same phases; the percentage follows "Sol: masa de ".
                    case "SP":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Sol: masa de " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The Spanish final line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Sol: literalmente un agujero negro";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Spanish sun case.
                        break;

                    // The BP branch uses the same phases and percentage formula.
                    case "BP":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Sol: massa em " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The final line in this branch follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Sol: literalmente um buraco negro";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the BP sun case.
                        break;

                    // Russian uses the same phases; its formatted percentage is also
                    // culture-dependent, so it may show a comma decimal.
                    case "RU":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Солнце: масса " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The Russian final line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Солнце: реально черная дыра";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Russian sun case.
                        break;

                    // The Arabic percentage string is built in full before Fix processes it.
                    case "AR":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = ArabicFixer.Fix("الشمس: الكتلة " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%");
                        else
                        {
                            // The final Arabic line is passed through Fix; the reEarth branch
                            // assigns a plain empty string without calling Fix.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = ArabicFixer.Fix("الشمس: ثقب أسود حرفيًا");
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Arabic sun case.
                        break;

                    // Turkish places the percent sign before the number and a suffix after it, for
                    // example "Güneş kütle %37.5'de".
                    case "TK":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "Güneş kütle %" + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "'de";
                        else
                        {
                            // The Turkish final line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "Güneş: gerçekten bir kara delik";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Turkish sun case.
                        break;

                    // The TC branch uses the same phases, with the number placed directly after
                    // the label.
                    case "TC":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "太陽：質量" + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The final TC line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "太陽：實際上是黑洞";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the TC sun case.
                        break;

                    // The SC branch mirrors TC with its own strings.
                    case "SC":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "太阳：质量" + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The final SC line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "太阳：实际上是黑洞";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the SC sun case.
                        break;

                    // Korean puts the percentage in the middle, for example "태양: 37.5% 질량 상태".
                    case "KO":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "태양: " + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "% 질량 상태";
                        else
                        {
                            // The Korean final line follows the same reEarth test.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "태양: 말 그대로 블랙홀 상태";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Korean sun case.
                        break;

                    // Japanese places the number directly after the label, then the percent sign.
                    case "JP":
                        if (!HoldResearch.boosterActivated)
                            GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                        else if (!PotatoProjectiles.massReached)
                            GameController.potatoProjectiles.sunMassDataText.text = "太陽：質量" + (PhysicsController.sol.rb.mass / GameController.potatoProjectiles.targetSunMass * 100f).ToString("##0.###") + "%";
                        else
                        {
                            // The Japanese final line follows the same reEarth test;
                            // sunMassProgress is hidden either way.
                            if (!PhysicsController.reEarth)
                                GameController.potatoProjectiles.sunMassDataText.text = "太陽：実質ブラックホール";
                            else
                                GameController.potatoProjectiles.sunMassDataText.text = string.Empty;
                            GameController.potatoProjectiles.sunMassProgress.gameObject.SetActive(false);
                        }
                        // Ends the Japanese sun case.
                        break;
                }
                // Ends the sun topic, the last key that UpdateData handles.
                break;

        }
    }
}
