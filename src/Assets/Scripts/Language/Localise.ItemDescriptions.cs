/*
 * Builds the description text for one item in the selected language, choosing the wording first by
 * item key and then by language code. Each description joins a fixed phrase, the per-unit output
 * (powerGain times multiplier), a unit suffix picked from the power-unit setting, and the
 * percentage of total per-second output that all copies of the item supply. The numbers come from
 * static game state read at call time on GameController, HoldResources and PotatoProjectiles, so
 * the result is a snapshot that must be rebuilt after counts, upgrades or the shadow state change.
 * An unmatched key or language leaves a placeholder.
 */
using UnityEngine;

public partial class Localise : MonoBehaviour
{
	
	/// <summary>
	/// Returns the description for itemName using the figures on item. item is dereferenced only
	/// inside a matched item-and-language case, so a null item with a null or unlisted itemName
	/// still returns the placeholder, but a null item with a listed key and language throws
	/// NullReferenceException. The language field chooses the sentence and languageInt indexes the
	/// unit arrays. The two are read independently, so they must refer to the same language for the
	/// unit word to match the sentence around it. Nothing is stored on the instance; every call
	/// recomputes from current state.
	/// </summary>
	public string CreateItemDescription (string itemName, ItemData item){
	
		// Both branches below overwrite these two initial values, but the lookups still run first
		// on every call, even when itemName is null. So languageInt must be a valid index into
		// wattageExtLoc and wattageLoc, or the method throws before any item is examined. The Ext
		// value is appended straight after the per-unit number, and the other value closes the
		// sentence after the percentage.
		string unitExtLoc = wattageExtLoc[languageInt];
		string unitLoc = wattageLoc[languageInt];
		
		// Only the exact string "W" selects the wattage strings. Any other value of powerUnitStr,
		// including null, an empty string or lower-case "w", falls through to the joule and energy
		// strings, because == on strings compares ordinally and handles null without throwing.
		if(powerUnitStr == "W"){
			unitExtLoc = wattageExtLoc[languageInt];
			unitLoc = wattageLoc[languageInt];
		}else{
			// In this branch jouleExtLoc and energyLoc are indexed by the same languageInt, so
			// each needs an entry at that index just as the wattage arrays do. Otherwise switching
			// the unit setting away from "W" makes this line throw for a language that works under
			// watts.
			unitExtLoc = jouleExtLoc[languageInt];
			unitLoc = energyLoc[languageInt];
		}
		
		// This is the placeholder returned whenever no item case and language case both match. For
		// example, itemName "rocket", or language "IT" under any listed item, returns it unchanged
		// after the NaN cleanup. Callers get this literal word back, not an empty string or null.
		string description = "Description";
		
		
		// A null itemName skips every case and goes straight to the NaN replacement, which leaves
		// the placeholder as it is. So the method never returns null.
		if(itemName != null){
			// Item keys are exact, case-sensitive matches: "Solar" does not hit "solar", and
			// "planetMasher2" is a different key from "planetMasher". Every item case sets
			// description only inside its nested language switch, so that inner switch is the only
			// place any output text is produced.
			switch(itemName){
				// "solar" and "newSolar" are the only keys whose percentage depends on
				// GameController.inShadow. Every other item computes its share the same way
				// whatever the shadow state.
				case "solar":
					
					// Language codes are exact string matches. A code missing from this inner
					// switch leaves the placeholder, even though the unit arrays were already
					// indexed for it. Each language case stands on its own, so supporting another
					// language means adding a case to every item switch in this method.
					switch(language){
						case "ENG":
							// When inShadow is true, the share is also multiplied by
							// HoldResources.lightMultiplier. The per-unit figure printed before it
							// is not scaled. Example: powerGain 2, multiplier 1, count 10,
							// irishPride 1, lightMultiplier 0.5, perSecond 40. The per-unit text
							// shows 2, and the share is 2*1*0.5*10*1/40*100 = 25, printed "25".
							if(GameController.inShadow){
								// The share is per-unit output times count times irishPride,
								// divided by total perSecond, times 100. Format "#,##0.#" keeps at
								// most one decimal and groups thousands with the current culture's
								// separators: 12.345 prints "12.3", 0.04 prints "0", and 1500
								// prints "1,500" under an English culture. The per-unit value uses
								// default ToString, so it is neither rounded nor grouped.
								description = "They need a bit of love. Works best in sunlight. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
							}else{
								// Out of shadow the light factor is left out entirely, not treated
								// as 1. The two branches therefore give the same percentage only
								// when lightMultiplier equals 1. With the numbers from the shadow
								// example (powerGain 2, multiplier 1, count 10, irishPride 1,
								// perSecond 40), this branch prints 50 where the shadow branch
								// printed 25 with lightMultiplier 0.5.
								description = "They need a bit of love. Works best in sunlight. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
							}
						break;
						// "FR" follows the same three-part layout as "ENG": fixed phrase, per-unit
						// value with the extended unit and a per-second abbreviation, then the
						// percentage and the short unit. Only the fixed words and the abbreviation
						// differ.
						case "FR":
							// Each language repeats the whole template in both the shadow and
							// non-shadow branches. A wording change has to be made in both
							// strings, or the text will change whenever inShadow flips.
							if(GameController.inShadow){
								description = "A besoin d'un peu d'affection. Marche mieux à la lumière du Soleil. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
							}else{
								description = "A besoin d'un peu d'affection. Marche mieux à la lumière du Soleil. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
							}
						break;
						case "GE":
							// The "GE" shadow and non-shadow strings differ only in the
							// lightMultiplier factor inside the percentage. The per-second
							// abbreviation after unitExtLoc is fixed text in each language.
							if(GameController.inShadow){
								description = "Solarmodule benötigen Wartung. Besonders effizient im Sonnenlicht. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
							}else{
								description = "Solarmodule benötigen Wartung. Besonders effizient im Sonnenlicht. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
							}
						break;
						// "SP" is the only language that puts an explicit " " between the per-unit
						// number and unitExtLoc. Whatever spacing the unit strings carry, this
						// language shows one more space before the unit than the others do.
						case "SP":
							if(GameController.inShadow){
								description = "Necesitan una dosis de amor. Funcionan mejor al Sol. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
							}else{
								description = "Necesitan una dosis de amor. Funcionan mejor al Sol. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
							}
						break;
						case "BP":
							// The "BP" template uses the same per-second abbreviation as "FR". Its
							// number placement matches "ENG", so the computed values sit in the
							// same spots.
							if(GameController.inShadow){
								description = "Requer cuidados. Funciona melhor exposto ao sol. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
							}else{
								description = "Requer cuidados. Funciona melhor exposto ao sol. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
							}
						break;
						case "RU":
							// "RU" keeps the ENG order of values. Only the fixed phrases and the
							// abbreviation between unitExtLoc and the percentage change.
							if(GameController.inShadow){
								description = "Им нужно немного любви. Лучше всего работают в солнечном свете. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
							}else{
								description = "Им нужно немного любви. Лучше всего работают в солнечном свете. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
							}
						break;
						// The "AR" text is in a right-to-left script. The numbers, "%" and unit
						// strings are joined in logical order, so how they appear on screen
						// depends on how the UI renders bidirectional text, not on this code.
						case "AR":
							if(GameController.inShadow){
								description = "اللوحات بحاجة إلى بعض العناية، وتعمل بأفضل أداء تحت ضوء الشمس. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
							}else{
								description = "اللوحات بحاجة إلى بعض العناية، وتعمل بأفضل أداء تحت ضوء الشمس. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
							}
						break;
						case "TK":
							if(GameController.inShadow){
								description = "Biraz sevgiye ihtiyaçları var. En iyi gün ışığında çalışır. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
							}else{
								description = "Biraz sevgiye ihtiyaçları var. En iyi gün ışığında çalışır. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
							}
						break;
						// In "TC" and "SC", "%" is followed by unitLoc with no space, and the
						// percentage sits between fixed words rather than after a finished
						// sentence. A longer unit string therefore lands directly against the
						// surrounding characters.
						case "TC":
							if(GameController.inShadow){
								description = "這需要少許愛心。在陽光下效果最佳。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
							}else{
								description = "這需要少許愛心。在陽光下效果最佳。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
							}
						break;
						// "SC" mirrors "TC" value for value; the two differ only in their fixed
						// characters. A layout change to one should usually be repeated in the
						// other to keep them parallel.
						case "SC":
							if(GameController.inShadow){
								description = "这需要少许爱心。在阳光下效果最佳。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
							}else{
								description = "这需要少许爱心。在阳光下效果最佳。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
							}
						break;
						// "KO" places a fixed word before the per-unit number and separates the
						// two figures with ", " instead of ending a sentence. No "/"-style
						// abbreviation follows unitExtLoc in this language.
						case "KO":
							if(GameController.inShadow){
								description = "약간의 사랑이 필요해 보이네요. 태양열을 받으면 가장 잘 작동합니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
							}else{
								description = "약간의 사랑이 필요해 보이네요. 태양열을 받으면 가장 잘 작동합니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
							}
						break;
						// "JP" ends with "%", a space and unitLoc, unlike "TC" and "SC", which
						// join "%" and the unit directly.
						case "JP":
							if(GameController.inShadow){
								description = "少しだけ愛情を注いでやってください。太陽光下で最適化。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
							}else{
								description = "少しだけ愛情を注いでやってください。太陽光下で最適化。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
							}
						break;
					}
				// Each item case ends with break after its language switch. C# forbids implicit
				// fall-through between non-empty cases, so deleting one of these breaks is a
				// compile error, not a silent change in behaviour.
				break;
				// "potato" and every later item without an inShadow branch compute the share
				// without lightMultiplier, even while inShadow is true. Only the solar items'
				// percentages move with the shadow state.
				case "potato":
					switch(language){
						case "ENG":
							// Worked example of the shared formula: powerGain 0.5, multiplier 4,
							// count 3, irishPride 1.2, perSecond 36. The per-unit text is 2, and
							// the share is 2*3*1.2/36*100 = 20, printed "20". With count 0 the
							// share is 0, and if perSecond is also 0 a floating-point 0/0 gives
							// NaN, which the cleanup at the end turns into "0".
							description = "Genetically modified for more power output. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							description =  "Modifiée génétiquement pour augmenter l'énergie produite. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Genetisch modifiziertes Gemüse für einen verbesserten Energiegewinn. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Genéticamente modificada para un mayor rendimiento de energía. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Modificada geneticamente para gerar mais energia. " + item.powerGain*item.multiplier + unitExtLoc +"/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Генетически модифицирован, чтобы выделять больше энергии. " + item.powerGain*item.multiplier + unitExtLoc +"/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description = "معدَّلة وراثيًا لمزيد من قدرة الخرْج. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "Daha fazla güç çıkışı için genetik olarak değiştirilmiştir. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							description = "通過基因改造可輸出更多電能。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "通过基因改造可输出更多电能。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							description = "더 많은 전력을 출력할 수 있도록 유전자를 조작해 만들어졌습니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "通常より高いエネルギー出力を可能にした遺伝子組み換えイモ。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				break;
				// "probetato" prints the same two computed numbers as "potato". The 1.5 factor in
				// each sentence is literal text, and no 1.5 multiplier enters either computed
				// value.
				case "probetato":
					switch(language){
						case "ENG":
							// The literal 1.5 is written into each translation with its own
							// decimal mark ("1.5" here, "1,5" in several others) and does not
							// follow the current culture. The computed per-unit and percentage
							// values do follow the culture.
							description = "Modified spud for planetary harvesting. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. 1.5x in freefall. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							description = "Patate modifiée pour captage planétaire. " + item.powerGain*item.multiplier + unitExtLoc + "/s. 1,5 durant la descente. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Energieerzeugung auf Planeten. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. 1,5-fache Energie im freien Fall. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Papa modificada para recolectas planetarias. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. x1,5 en caída libre. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Tubérculo modificado para extração planetária. " + item.powerGain*item.multiplier + unitExtLoc + "/s. 1,5x em queda livre. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Картофельный клубень-зонд для сбора энергии с планет. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. 1,5x в свободном падении. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description = "بطاطس معدَّلة لأجل الحصاد الكوكبي. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. 1.5 مرة في السقوط الحر. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "Gezegenlere ait hasat için değiştirilmiş patates. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. Serbest düşüşte 1,5x. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							// In "TC" the literal phrase comes first and both computed values
							// follow it, keeping the same "%" and unitLoc join as the other "TC"
							// templates.
							description = "用于行星收獲的改造馬鈴薯。跌落速度達1.5倍。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "用于行星收获的改造马铃薯。跌落速度达1.5倍。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							description = "행성 단위 수확을 위해 개조된 감저입니다. 낙하 속도가 보통의 1.5배. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "惑星収穫向けに開発されたイモ。落下速度は通常の1.5倍。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				
				break;
				// "spudnik" uses the shared formula unchanged. Per language, only the fixed phrase
				// differs from "potato"; the abbreviation and the percentage wording stay the
				// same.
				case "spudnik":
					switch(language){
						case "ENG":
							description = "The first potato satellite. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							description = "Premier satellite patatique. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Der erste Kartoffelsatellit. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "El primer satélite de patata. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "O primeiro satélite de batata. " + item.powerGain*item.multiplier + unitExtLoc +"/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Первый картофельный спутник. " + item.powerGain*item.multiplier + unitExtLoc +"/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description = "أول ستالايت على شكل بطاطا." + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
							
						break;
						case "TK":
							description = "İlk patates uydu. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							description = "史上第壹枚馬鈴薯衛星。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "史上第一枚马铃薯卫星。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							description = "세계 최초의 감자 위성입니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "世界初のイモ型衛星。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				break;
				// For "potatoPlant", the "TC", "SC", "KO" and "JP" templates embed the per-unit
				// number and unitExtLoc inside the sentence, so fixed text sits on both sides of
				// the value. Changing a unit string changes the middle of these sentences, not
				// just their ends.
				case "potatoPlant":
					switch(language){
						case "ENG":
							// "once landed" is fixed text only. The per-unit value is still
							// powerGain times multiplier, and nothing here checks a landed state,
							// so the printed figure is the same before and after landing.
							description = "Harvests power from the surface. " + item.powerGain*item.multiplier + unitExtLoc + "/sec once landed. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							description = "Capte l'énergie depuis la surface. " + item.powerGain*item.multiplier + unitExtLoc + "/s après l'atterrissage. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Zieht Energie aus der Oberfläche. " + item.powerGain*item.multiplier + unitExtLoc +"/Sek ab Landung. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Recolecta energía de la superficie. " + item.powerGain*item.multiplier + " " + unitExtLoc + " por segundo cuando toma tierra." + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Acumula energia da superfície. " + item.powerGain*item.multiplier + unitExtLoc + " por segundo depois de aterrissar " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Собирает энергию с поверхности. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. при приземлении. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description = "تحصد القدرة من السطح. " + item.powerGain*item.multiplier + unitExtLoc +"/ث. بمجرد الهبوط. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "Yüzeyden güç hasat eder. İndikten sonra " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							// Here the value and unitExtLoc are wrapped by fixed characters on
							// both sides, and the percentage follows after a sentence break, again
							// joined straight to unitLoc.
							description = "著陸後從地表收獲" + item.powerGain*item.multiplier + unitExtLoc + "的電能。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "着陆后从地表收获" + item.powerGain*item.multiplier + unitExtLoc + "的电能。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							// This "KO" template has no "/"-style abbreviation after unitExtLoc.
							// The percentage is followed by a space and unitLoc, matching the
							// other "KO" cases.
							description = "지상으로부터 " + item.powerGain*item.multiplier + unitExtLoc + "만큼의 파워를 수확합니다. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "着陸後、地表から毎秒" + item.powerGain*item.multiplier + unitExtLoc + "のエネルギーを収穫。" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				break;
				// "taterTower" uses the same templates and value placement as "potatoPlant",
				// including the embedded per-unit value in "TC", "SC", "KO" and "JP". The two
				// differ only in wording, not in the numbers computed.
				case "taterTower":
					switch(language){
						case "ENG":
							description = "Mass-produce power-potatoes. " + item.powerGain*item.multiplier + unitExtLoc + "/sec once landed. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							description = "Produit en masse des patates énergétiques. " + item.powerGain*item.multiplier + unitExtLoc + "/s après atterrissage. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Zur Massenproduktion von Energiekartoffeln. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek ab Landung. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Patatas energéticas producidas en masa. " + item.powerGain*item.multiplier + " " + unitExtLoc + " por segundo cuando toma tierra." + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Produz batatas-baterias em massa. " + item.powerGain*item.multiplier + unitExtLoc + " por segundo depois de aterrissar " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Обеспечивает массовое производство энергокартошки. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. при приземлении. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description = "إنتاج بطاطا الطاقة بالجملة. " + item.powerGain*item.multiplier + unitExtLoc +"/ث. بمجرد الهبوط. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "Seri güçlü patates üretimi. İndikten sonra " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							description = "著陸後産生" + item.powerGain*item.multiplier + unitExtLoc + "電能的量産馬鈴薯。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "着陆后产生" + item.powerGain*item.multiplier + unitExtLoc + "电能的量产马铃薯。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							description = "파워-감자를 대량 생산해 " + item.powerGain*item.multiplier + unitExtLoc + "만큼의 파워를 수확합니다. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "着陸後、毎秒" + item.powerGain*item.multiplier + unitExtLoc + "のエネルギーを生産する量産用イモ。" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
					
				break;
				// "spudGun" adds a third number, the mass per shot: 3 times
				// PotatoProjectiles.sunMassMultiplier times
				// GameController.potatoProjectiles.spudMassUpgrade. It is formatted "#,##0", so it
				// is rounded to a whole number and grouped. Example: sunMassMultiplier 2,
				// spudMassUpgrade 1.2 gives 7.2, printed "7".
				case "spudGun":
					switch(language){
						case "ENG":
							// The 10-second interval is literal text, not read from any field. The
							// mass figure is computed fresh each call, so a change to
							// spudMassUpgrade shows up the next time the description is built.
							description = "Fires 1 spud into the sun with " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " mass/10secs. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							// "FR" keeps the mass before the interval, the same order as "ENG".
							// The per-unit output and percentage follow exactly as in the items
							// without a mass figure.
							description = "Tire une patate dans le Soleil d'une masse de " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " toutes les 10 s. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Feuert eine Knolle mit einer Masse von " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + "/10 Sek. in die Sonne. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Dispara una patata al Sol con " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " masa/10 s. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Dispara 1 batata para o sol com " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " de massa/10s. " + item.powerGain*item.multiplier + unitExtLoc +"/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Выстреливает в Солнце 1 клубень массой " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " каждые 10 сек. " + item.powerGain*item.multiplier + unitExtLoc +"/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description =  "يطلق ثمرة واحدة من البطاطس إلى الشمس بكتلة قدرها " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + "/10 ثوانٍ. " + item.powerGain*item.multiplier + unitExtLoc +"/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "" + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " kitle/10 san. ile güneşe 1 patates ateşler. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							// In "TC" and "SC" the mass value is embedded mid-sentence, with fixed
							// text on both sides, before the per-unit value and percentage are
							// appended.
							description = "每10秒向太陽發射壹次" + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + "質量的馬鈴薯塊。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "每10秒向太阳发射一次" + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + "质量的马铃薯块。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							// "KO" puts the interval first and the mass after it, then a fixed
							// word before the per-unit number. Unlike most other "KO" templates,
							// here the per-unit value and the total are separated by a space
							// rather than ", ".
							description = "10초당 " + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + " 질량의 속도로 태양을 향해 감저를 발사합니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +" 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "10秒毎に質量" + (3*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.spudMassUpgrade).ToString("#,##0") + "のイモを太陽に向かって発射。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				break;
				// "potatoLauncher" follows the "spudGun" pattern with base 9 instead of 3 and
				// reads potatoMassUpgrade instead of spudMassUpgrade. Example: sunMassMultiplier
				// 1000, potatoMassUpgrade 2 gives 18000, printed "18,000" under an English
				// culture.
				case "potatoLauncher":
					switch(language){
						case "ENG":
							// The two launchers read separate upgrade fields, so raising
							// spudMassUpgrade leaves this mass figure unchanged, and the reverse
							// holds too. The 12-second interval here is also literal text.
							description = "Fires 1 tater into the sun with " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " mass/12secs. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						break;
						case "FR":
							// "FR" wraps the mass figure in parentheses built from fixed text; the
							// computed value inside is the same per-shot mass as in "ENG".
							description = "Tire 1 dauphine vers le Soleil (masse " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " )toutes les 12 s. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						break;
						case "GE":
							description = "Feuert eine Kartoffel mit einer Masse von " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "/12 Sek. in die Sonne. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						break;
						case "SP":
							description = "Dispara una patata al Sol con" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " masa/12 s. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						break;
						case "BP":
							description = "Dispara 1 batata para o sol com " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " de massa/12s. " + item.powerGain*item.multiplier + unitExtLoc +"/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						break;
						case "RU":
							description = "Выстреливает в Солнце 1 клубень массой " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " каждые 12 сек. " + item.powerGain*item.multiplier + unitExtLoc +"/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						break;
						case "AR":
							description =  "يطلق ثمرة واحدة من البطاطس إلى الشمس بكتلة قدرها " + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "/12 ثوانٍ. " + item.powerGain*item.multiplier + unitExtLoc +"/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						break;
						case "TK":
							description = "" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + " kitle/12 san. ile güneşe 1 patates ateşler. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						break;
						case "TC":
							description = "每12秒向太陽發射壹次" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "質量的馬鈴薯。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "SC":
							description = "每12秒向太阳发射一次" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "质量的马铃薯。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						break;
						case "KO":
							// "KO" shows the mass with "/s" rather than a 12-second interval. The
							// computed number is still the same per-shot mass, 9 times
							// sunMassMultiplier times potatoMassUpgrade; only the wording around
							// it differs.
							description = "" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "/s로 태양을 향해 감자를 날립니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
						case "JP":
							description = "12秒毎に質量" + (9*PotatoProjectiles.sunMassMultiplier*GameController.potatoProjectiles.potatoMassUpgrade).ToString("#,##0") + "のイモを太陽に向かって発射。" + item.powerGain*item.multiplier + unitExtLoc + "秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						break;
					}
				break;
				// "newSolar" is the second item with an inShadow split and uses exactly the
				// "solar" formulas: lightMultiplier scales only the shadow percentage, never the
				// per-unit figure.
				case "newSolar":
					
				switch(language){
					case "ENG":
						// As with "solar", every language here carries both a shadow and a
						// non-shadow string, and each pair differs only by the lightMultiplier
						// factor in the share.
						if(GameController.inShadow){
							description = "We're good at making these now. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						}else{
							description = "We're good at making these now. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
						}
					break;
					case "FR":
						if(GameController.inShadow){
							description = "Ils ont plus la patate ! " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						}else{
							description = "Ils ont plus la patate ! " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
						}
					break;
					case "GE":
						if(GameController.inShadow){
							description = "Wir bekommen diese Module mittlerweile ganz gut hin. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						}else{
							description = "Wir bekommen diese Module mittlerweile ganz gut hin. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
						}
					break;
					case "SP":
						if(GameController.inShadow){
							description = "Cada vez se nos da mejor fabricarlos. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						}else{
							description = "Cada vez se nos da mejor fabricarlos. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
						}
					break;
					case "BP":
						if(GameController.inShadow){
							description = "Aprendemos a fazer esses agora. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						}else{
							description = "Aprendemos a fazer esses agora. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
						}
					break;
					case "RU":
						if(GameController.inShadow){
							description = "Теперь мы это умеем. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						}else{
							description = "Теперь мы это умеем. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
						}
					break;
					case "AR":
						if(GameController.inShadow){
							description = "أصبحنا بارعين في إعدادها الآن. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						}else{
							description = "أصبحنا بارعين في إعدادها الآن. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
						}
					break;
					case "TK":
						if(GameController.inShadow){
							description = "Artık bunları iyi yapıyoruz. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						}else{
							description = "Artık bunları iyi yapıyoruz. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
						}
					break;
					case "TC":
						if(GameController.inShadow){
							// "TC" and "SC" keep their usual layout here: phrase, per-unit value,
							// unitExtLoc, per-second characters, then the percentage joined
							// directly to unitLoc.
							description = "對現在的我們來說制造這些簡直易如反掌了。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						}else{
							description = "對現在的我們來說制造這些簡直易如反掌了。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						}
					break;
					case "SC":
						if(GameController.inShadow){
							description = "对现在的我们来说制造这些简直易如反掌了。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						}else{
							description = "对现在的我们来说制造这些简直易如反掌了。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
						}
					break;
					case "KO":
						if(GameController.inShadow){
							description = "이제 생산을 더 용이하게 할 수 있습니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						}else{
							description = "이제 생산을 더 용이하게 할 수 있습니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						}
					break;
					case "JP":
						if(GameController.inShadow){
							description = "太陽パネルの生産も上手くなってきました。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*HoldResources.lightMultiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						}else{
							description = "太陽パネルの生産も上手くなってきました。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
						}
					break;
				}
				break;
				// "newPotato" uses the shared formula with no shadow handling, so its text changes
				// only with powerGain, multiplier, count, irishPride and perSecond.
				case "newPotato":
					
				switch(language){
					case "ENG":
						// The share is relative to GameController.holdResources.perSecond, so if
						// perSecond rises while this item's inputs stay fixed, the percentage
						// falls. A contribution of 20 against perSecond 40 prints 50, and against
						// 80 prints 25.
						description = "Only the best of the potatoes from now on. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Uniquement les meilleures patates. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Von jetzt an nur noch die besten Kartoffeln. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "De ahora en adelante, solo las mejores patatas. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Só as melhores batatas a partir de agora. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "С этого момента — только лучшая картошка. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "أفضل أنواع البطاطا من الآن فصاعدًا. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Bundan böyle patateslerin en iyisi. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "從今往後只需要最好的馬鈴薯。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "从今往后只需要最好的马铃薯。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "지금부턴 이 감자들이 최고의 감자입니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "今後は高品質のイモのみを使用。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				// "planetMasher" uses the shared layout with no extra computed figures; only the
				// fixed phrase differs from the other generic items.
				case "planetMasher":
					
				switch(language){
					case "ENG":
						// irishPride enters the percentage but not the per-unit figure. Example:
						// per-unit 4, count 5, irishPride 1.5, perSecond 60 gives 4*5*1.5/60*100 =
						// 50, while the per-unit text still reads 4.
						description = "Hit targets on the surface. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Touche des cibles sur la planète. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Damit lassen sich Ziele auf der Oberfläche treffen. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "Impacta contra objetivos en la superficie. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Acerta alvos na superfície. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "Поражают цели на поверхности планет. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "تضرب الأهداف على السطح. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Yüzeydeki hedeflere vurur. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "用來攻擊地表的目標。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "用来攻击地表的目标。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "표면의 타겟을 노립니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc + ", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "地表の目標を狙撃。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				// "spudalite" uses the shared formula. The percentage has no clamp, so if
				// perSecond is smaller than this item's computed contribution, the text shows a
				// value above 100: a contribution of 30 against perSecond 20 prints 150.
				case "spudalite":
					
				switch(language){
					case "ENG":
						// The per-unit number and the percentage use different formatting: the
						// first uses the type's default ToString and the second uses "#,##0.#".
						// The same value can therefore appear with more digits in one place than
						// in the other.
						description = "Mine from low orbit around the planet. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Capte de l'énergie en orbite basse autour de la planète. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Sammelt von einem niedrigen Orbit um den Planeten aus Energie. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "Realiza labores de minería orbitando a poca altura alrededor del planeta. " + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Faz extrações em órbita baixa ao redor do planeta. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "Летает вокруг планеты и дистанционно забирает с нее энергию. " + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "الاستخراج من مدار منخفض حول الكوكب. " + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Gezegenin etrafındaki alçak yörüngeden kaz. " + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "在行星周圍的近地軌道進行采掘。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "在行星周围的近地轨道进行采掘。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "행성 주위의 낮은 궤도에서 돕니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "惑星の周りを低軌道で採掘。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				// "potatank" uses the shared formula. Small shares round away: below 0.05 the text
				// prints "0", while 0.05 and above show one decimal, such as "0.1".
				case "potatank":
					
				switch(language){
					case "ENG":
						// The count in the share makes this figure depend on how many copies
						// exist. After another copy is added, the caller must call this method
						// again to see the higher percentage.
						description = "Storage means efficient harvesting. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Le stockage rend le captage plus efficace. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Effiziente Energiegewinnung dank Speicherung. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "Almacenar es la clave de una recolecta eficiente." + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Armazenar bem é energizar bem." + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "Правильное хранение — залог эффективного сбора энергии." + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "يتحقق التخزين بالحصاد الفعال." + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Depolama etkin hasat demektir." + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "儲存意味著更有效的收獲。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "储存意味着更有效的收获。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "저장이란 효율적인 수확을 의미합니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "貯蔵とは効率的な収穫と同義。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				// "planetMasher2" is a separate key from "planetMasher", with its own phrases.
				// Both compute the numbers identically from their own ItemData.
				case "planetMasher2":
					
				switch(language){
					case "ENG":
						// The share reads perSecond from the holdResources instance on
						// GameController each call, so that reference must be assigned before any
						// listed item is described, or this line throws.
						description = "Spray targets with mash. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Arrose les cibles de purée. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Decke Ziele mit Kartoffelbrei ein. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "Rocía de puré de patatas los objetivos." + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Joga purê nos alvos." + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "Разбрызгивает по целям пюре." + item.powerGain*item.multiplier + unitExtLoc + "/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "يرش الأهداف بالهريس." + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Hedefleri püre ile spreyle." + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "可向目標噴射馬鈴薯泥。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "可向目标喷射马铃薯泥。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "목표를 으깨서 박살냅니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc + ", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "目標をマッシュポテトでぬりたくりましょう。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				// "tallPotato" is the last listed key. Any other key, including one added to the
				// game without a case here, returns the placeholder text.
				case "tallPotato":
					
				switch(language){
					case "ENG":
						description = "Tall justifies more power somehow. " + item.powerGain*item.multiplier + unitExtLoc + "/sec. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% of total " + unitLoc;
					break;
					case "FR":
						description = "Plus grande, donc plus d'énergie. " + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% du total " + unitLoc;
					break;
					case "GE":
						description = "Größere Knolle – mehr Energie. " + item.powerGain*item.multiplier + unitExtLoc + "/Sek. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% der " + unitLoc;
					break;
					case "SP":
						description = "La altura justifica más energía, de algún modo." + item.powerGain*item.multiplier + " " + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% del total " + unitLoc;
					break;
					case "BP":
						description = "Por algum motivo, mais altura é mais energia." + item.powerGain*item.multiplier + unitExtLoc + "/s. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% do total " + unitLoc;
					break;
					case "RU":
						description = "Внезапно, чем длиннее картошка, тем она мощнее." + item.powerGain*item.multiplier + unitExtLoc +"/сек. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% общей " + unitLoc;
					break;
					case "AR":
						description = "مع الطول تأتي القوة." + item.powerGain*item.multiplier + unitExtLoc + "/ث. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% من إجمالي وحدات " + unitLoc;
					break;
					case "TK":
						description = "Uzun bir şekilde daha fazla güç ayarlar." + item.powerGain*item.multiplier + unitExtLoc + "/sn. " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% toplam " + unitLoc;
					break;
					case "TC":
						description = "高度總是象征著更多的力量。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。總計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "SC":
						description = "高度总是象征着更多的力量。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。总计" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "%" + unitLoc;
					break;
					case "KO":
						description = "크기는 곧 힘의 상장입니다. 초당 " + item.powerGain*item.multiplier + unitExtLoc +", 총 " + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
					case "JP":
						description = "高さはエネルギーの象徴というもの。" + item.powerGain*item.multiplier + unitExtLoc + "/秒。合計" + ((item.powerGain*item.multiplier*item.count*HoldResources.irishPride/GameController.holdResources.perSecond)*100f).ToString("#,##0.#") + "% " + unitLoc;
					break;
				}
				break;
				
				
			}
		}
		
		
		// A floating-point 0/0 share, such as count 0 with perSecond 0, formats as the current
		// culture's NaN symbol. This plain substring replacement turns "NaN" into "0", so the text
		// reads "0%". It matches only when that symbol is the text "NaN". It scans the whole
		// finished string, placeholder included. A nonzero share over zero perSecond gives
		// infinity, which is not matched.
		description = description.Replace("NaN",  "0");
			
		
		// The returned string is built fresh from the current language, unit setting and game
		// state on every call. Any later change to those values is not reflected until the method
		// is called again.
		return description;
	}
}
