/*
 * Builds the player-facing description for a research item in the current language. An outer
 * switch on the research key picks an entry, and an inner switch on the instance field language
 * picks one of twelve hard-coded literals. Some literals splice in a power unit taken from
 * currentPowerUnit[languageInt], and the Solar02 entry instead picks a unit word based on
 * powerUnitStr. Nothing is cached or written back, so every call re-reads those fields and
 * reflects their values at that moment. An unknown key or an unlisted language code ends in the
 * shared final return, which yields the four-character text "null" rather than a null reference.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using ArabicSupport;

public partial class Localise : MonoBehaviour {
	/// <summary>
	/// Returns the description for researchName in the language named by the instance field
	/// language. A null researchName matches no case label and lands in default. An unrecognised
	/// language code matches no inner label and breaks out. Both routes return the literal "null".
	/// Entries that index currentPowerUnit[languageInt] throw if that array is null or if
	/// languageInt is outside its bounds. If the element itself is null, string concatenation
	/// treats it as empty and the sentence comes back without a unit. Entries with no unit never
	/// touch the array.
	/// </summary>
	public string CreateResearchDescription(string researchName){
		// Case labels use ordinal, case-sensitive string equality. "kinetigen01", or a key with a
		// trailing space, finds no entry and reaches default. The compiler rejects duplicate
		// labels, so each key has exactly one entry. Adding a research item means adding a new
		// case with its own inner switch over the same language codes, ending in break.
		switch(researchName){
		// Pure flavour text with no figures and no unit. This entry therefore reads only language
		// and cannot fail on a bad languageInt or a missing unit array.
		case "ApproachEventHorizon":
			// The inner switch has no default label. Each listed code returns immediately, so
			// control reaches the break below only when language holds a code outside these
			// twelve, for example lower-case "eng", an empty string or null.
			switch(language){
			case "ENG":
				return "Time will become infinite. Or you'll full-on die? This is just silly.";
			case "FR":
				return "Le Temps deviendra infini. Ou mourrons-nous irrémédiablement ? C'est ridicule.";
			case "GE":
				return "Die Zeit wird unendlich. Oder gehst du einfach drauf? Das ist doch verrückt.";
			case "SP":
				return "El tiempo se hará infinito. ¿O morirás sin remedio? Qué absurdo...";
			case "BP":
				return "O tempo vai se tornar infinito. Ou será que você vai só morrer? Que loucura.";
			case "RU":
				return "Тебя ждет бесконечная жизнь. Или бесконечная смерть? Глупость какая-то.";
			case "AR":
				return "سيصبح الزمن لا نهائي. أو قد تموت بالكامل! إنه لأمر سخيف.";
			case "TK":
				return "Zaman sonsuz olacak. Veya tam ölü mü olacaksın? Bu çok ahmakça.";
			case "TC":
				return "時間會變得無限。或者妳就死定了。這也太傻了。";
			case "SC":
				return "时间会变得无限。或者你就死定了。这也太傻了。";
			case "KO":
				return "시간이 영원해지거나, 당신이 완전히 죽게 될 것입니다. 바보 같은 이야기로군요.";
			case "JP":
				return "時間が永遠に。それともアナタは完全に死ぬ？ ご冗談を。";
			}
			// Reached only for an unlisted language. Leaving the outer switch here falls to the
			// final return, so an unknown language produces "null" rather than the ENG text. No
			// entry falls back to another language.
			break;
		// The literals state that potato items produce twice the power. This method only reports
		// that claim as text. The figure is typed into every literal, so changing it means editing
		// all twelve strings.
		case "IrishPride":
			switch(language){
			case "ENG":
				return "All the potato things produce twice the power.";
			case "FR":
				return "Tous les trucs à base de patates produisent deux fois plus d'énergie.";
			case "GE":
				return "Alle Kartoffelgegenstände erzeugen doppelt so viel Energie.";
			case "SP":
				return "Todas las cosas de patata producen el doble de energía.";
			case "BP":
				return "Todas as batatas produzem o dobro de energia.";
			case "RU":
				return "Все картофельные штуки дают в два раза больше энергии.";
			case "AR":
				return "جميع أشياء البطاطس تنتج ضعف الطاقة.";
			case "TK":
				return "Tüm patates şeyleri iki kat güç üretir.";
			case "TC":
				return "可以産生兩倍能量的馬鈴薯。";
			case "SC":
				return "可以产生两倍能量的马铃薯。";
			case "KO":
				return "모든 감자가 두 배의 파워를 생산합니다.";
			case "JP":
				return "イモ設備の生産エネルギー量が2倍に。";
			}
			break;
		// First entry that splices a unit: currentPowerUnit[languageInt] is concatenated after the
		// stated 3. For example, with language "ENG" and that element holding "W", the result is
		// "Mess with the kinetic generator's internals for 3 W per cycle.". The code string
		// chooses the sentence and the integer chooses the unit text. Nothing here checks that the
		// two refer to the same language, so a mismatch gives one language's sentence with
		// another's unit.
		case "Kinetigen01":
			switch(language){
			case "ENG":
				return "Mess with the kinetic generator's internals for 3 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Modification du mécanisme interne du Générateur manuel pour gagner 3 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Schraube am Innenleben des Kinetigen herum und hole 3 " + currentPowerUnit[languageInt] + " pro Zyklus raus.";
			case "SP":
				return "Trastea con los mecanismos del generador cinético para conseguir 3\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				// BP, TK and the TC, SC, KO and JP entries put the unit straight after the digit
				// with no space. The spacing lives inside each literal, so it has to be kept per
				// language when a figure or wording is edited.
				return "Futuque a parte eletrônica do Cinegerador para ganhar 3" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Меняет рабочие характеристики генератора кинетической энергии на 3 " + currentPowerUnit[languageInt] + " за цикл." ;
			case "AR":
				return "يتلاعب بمكونات مولد الطاقة الحركي الداخلية لينتج 3 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Kinetik jeneratörün içiyle çevrim başı 3" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "擺弄動能發電機的內部，每周期需要消耗3" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "摆弄动能发电机的内部，每周期需要消耗3" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "동력발전기의 내부를 조작해가며 주기 당 3" + currentPowerUnit[languageInt] + "만큼의 파워를 생산합니다.";
			case "JP":
				return "サイクルごとに3" + currentPowerUnit[languageInt] + " ―― キネジェネレータの内部をいじってみました。";

			}
			break;
		// The ENG literal states 100 units per cycle. The KO and JP literals open with the number
		// and the unit, so there the concatenation sits at the front of the string rather than
		// near the end. Splitting the literal around the expression keeps that language's word
		// order.
		case "Kinetigen02":
			switch(language){
			case "ENG":
				// The number and the following space are part of the left literal, and " per
				// cycle." is the right literal. The unit is the only run-time piece.
				return "Upgrade the Kinetigen to produce 100 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Améliorer Générateur manuel pour produire 100 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Verbessere den Kinetigen. Er erzeugt dann 100 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Mejora el kinegenerador para producir 100\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Melhore o Cinegerador para produzir 100" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Теперь Кинетатор будет производить 100 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "ترقية المولِّد الحركي لإنتاج 100 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Kinetiüreten'i 100 üretmesi için geliştir.";
			case "TC":
				return "升級動能發電機，每周期可生産100" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "升级动能发电机，每周期可生产100" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "100" + currentPowerUnit[languageInt] + "만큼 생산하도록 동력발전기를 업그레이드합니다.";
			case "JP":
				return "サイクルごとに100" + currentPowerUnit[languageInt] + " ―― キネジェネレータのアップグレードで生産量アップ。";
			}
			break;
		// The ENG literal states 500 units per cycle. The dash before the figure is a literal em
		// dash in several entries. No number in this file is formatted at run time; each one is
		// digits typed into the string.
		case "Kinetigen03":
			switch(language){
			case "ENG":
				return "Each Kinetigen cycle could power a tiny town — 500 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Chaque cycle du Générateur manuel suffirait à alimenter une petite ville : 500 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Jeder Zyklus des Kinetigen könnte eine Kleinstadt mit Energie versorgen. 500 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Cada ciclo del kinegenerador podría alimentar una pequeña ciudad: 500\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Cada ciclo do Cinegerador poderia energizar uma cidade pequena - 500" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Один цикл Кинетатора дает энергии на целый город — 500 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "كل دورة مولِّد الحركي تكفي لإمداد مدينة صغيرة بالطاقة — 500 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Her Kinetiüreten çevrimi ufak bir kasabaya enerji verebilir — 500" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "每台動能發電機可以供給壹座小鎮，每周期500" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "每台动能发电机可以供给一座小镇，每周期500" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "주기 당 마을 하나에서 사용되는 500" + currentPowerUnit[languageInt] + "의 파워 만큼 생산하도록 동력발전기를 강화합니다.";
			case "JP":
				return "サイクルごとに500" + currentPowerUnit[languageInt] + " ―― 1サイクルにつき小さな町を電化できる生産量。";
			}
			break;
		// The stated 10,000 per cycle is written with each language's own digit grouping: a comma
		// in ENG, AR, KO and JP, a period in FR, GE, BP and TK, a plain space in RU, no-break
		// spaces in SP, and no grouping in TC and SC. Changing the amount means rewriting every
		// one of these literals by hand, in the matching style.
		case "Kinetigen04":
			switch(language){
			case "ENG":
				return "Each Kinetigen cycle is enough to make a tiny galaxy wince — 10,000 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Chaque cycle du Générateur manuel suffit à faire trembler une petite galaxie - 10.000 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Jeder Zyklus des Kinetigen könnte eine kleine Galaxie zucken lassen. 10.000 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				// Both the thousands separator and the gap before the unit are no-break spaces, so
				// "10 000" and its unit stay on one line when the text wraps.
				return "Cada ciclo del kinegenerador podría hacer temblar a una pequeña galaxia: 10\u00A0000\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Cada ciclo do Cinegerador é o suficiente para fazer inveja a uma galáxia pequena - 10.000" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Один цикл Кинетатора дает столько энергии, что вся галактика содрогнется — 10 000 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "كل دورة مولِّد الحركي تكفي لإنتفاض مجرة صغيرة — 10,000 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Her Kinetiüreten çevrimi küçük bir galaksiyi ürkütmeye yeter — 10.000" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "每台動能發電機可以扭轉壹個小星系，每周期10000" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "每台动能发电机可以扭转一个小星系，每周期10000" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "주기 당 10,000" + currentPowerUnit[languageInt] + "의 파워 만큼 생산하게 동력발전기를 강화합니다.";
			case "JP":
				return "サイクルごとに10,000" + currentPowerUnit[languageInt] + "―― 1サイクルにつき小さな銀河をブルっとさせることができる生産量。";
			}
			break;
		// The ENG literal states 6 units per cycle. The numeric suffix in the key does not order
		// the stated amounts: 04 says 10,000 while 05 says 6. The suffix cannot be used to infer
		// the size of the figure, and new entries need not follow any numeric order.
		case "Kinetigen05":
			switch(language){
			case "ENG":
				return "The Kinetigen is easier to modify this time — 6 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Le Générateur manuel est plus facile à modifier cette fois — 6 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Der Kinetigen lässt sich jetzt einfacher modifizieren. 6 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Ahora es más fácil modificar el kinegenerador: 6\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "O Cinegerador está mais fácil de modificar desta vez — 6" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Теперь Кинетатор проще модифицировать — 6 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "تعديل المولِّد الحركي هذه المرة أكثر سهولة — 6 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Kinetiüreten'i değiştirmesi bu sefer daha kolay — 6" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "這次的動能發電機改造起來很容易。每周期産生6" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "这次的动能发电机改造起来很容易。每周期产生6" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "6" + currentPowerUnit[languageInt] + "만큼의 전력을 생산하도록 개조합니다.";
			case "JP":
				return "サイクルごとに6" + currentPowerUnit[languageInt] + " ―― キネジェネレータはこれで、もっと簡単に調整できるようになりました。";
			}
			break;
		// The ENG literal states 250 units per cycle. Like the other Kinetigen entries, every
		// language here except none concatenates currentPowerUnit[languageInt], so this case
		// depends on languageInt being a valid index.
		case "Kinetigen06":
			switch(language){
			case "ENG":
				return "Generate more of that sweet alt-universe power. 250 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "Capte davantage de l'énergie de cet univers alternatif. 250 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Hol mehr Energie aus dem alternativen Universum. 250 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Genera más de esa deliciosa energía del universo alternativo: 250\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Gere mais energia para viajar para universos alternativos. 250" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Генерирует еще больше энергии этой милой альтернативной вселенной. 250 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "لتوليد المزيد من تلك الطاقة الآتية من الكون البديل. 250 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "O tatlı alt evren gücünden daha fazla üret. 250" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "可以從那替代宇宙中産生更多的能量。每周期産生250" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "可以从那替代宇宙中产生更多的能量。每周期产生250" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "250" + currentPowerUnit[languageInt] + "만큼의 우주의 정기를 생산합니다.";
			case "JP":
				return "サイクルごとに250" + currentPowerUnit[languageInt] + " ―― 代替宇宙のエネルギーをさらに生成。";
			}
			break;
		// The stated figure, 10,000, is the same as Kinetigen04, so the two entries differ only in
		// wording. A caller relying on distinct amounts per key would not get them from the text.
		case "Kinetigen07":
			switch(language){
			case "ENG":
				return "Each Kinetigen cycle will produce a lovely 10,000 " + currentPowerUnit[languageInt];
			case "FR":
				return "Chaque cycle du Générateur manuel produit un beau paquet de 10 000 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Jeder Zyklus des Kinetigen erzeugt beachtliche 10.000" + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Cada ciclo del kinegenerador producirá nada menos que 10\u00A0000\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Cada ciclo do Cinegerador produzirá incríveis 10.000" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Один цикл Кинетатора дает ни много ни мало 10 000 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "كل دورة مولّد حركي ستنتج 10,000 واط من الطاقة " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Her Kinetiüreten çevrimi güzel bir 10.000 üretir";
			case "TC":
				return "每個動能發電機周期可以産生10000" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "每个动能发电机周期可以产生10000" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "각 동력발전기마다 10,000" + currentPowerUnit[languageInt] + "만큼의 전력을 생산합니다.";
			case "JP":
				return "サイクルごとに10,000" + currentPowerUnit[languageInt] + " ―― キネジェネレータサイクルごとに、ラブリーなエネルギーを生産。";
			}
			break;
		// States 100,000 per cycle, the largest figure among the Kinetigen entries. TC and SC
		// write it as 100000 without grouping, and the other codes use the grouping styles listed
		// at Kinetigen04.
		case "Kinetigen08":
			switch(language){
			case "ENG":
				return "This is the best that it gets. 100,000 " + currentPowerUnit[languageInt] + " per cycle.";
			case "FR":
				return "On ne peut pas faire mieux. 100 000 " + currentPowerUnit[languageInt] + " par cycle.";
			case "GE":
				return "Besser wird es nicht. 100.000 " + currentPowerUnit[languageInt] + " pro Zyklus.";
			case "SP":
				return "Mejor ya no se puede: 100\u00A0000\u00A0" + currentPowerUnit[languageInt] + " por ciclo.";
			case "BP":
				return "Melhor que isso não fica. 100.000" + currentPowerUnit[languageInt] + " por ciclo.";
			case "RU":
				return "Лучший в своем роде. Дает 100 000 " + currentPowerUnit[languageInt] + " за цикл.";
			case "AR":
				return "هذا أفضل ما يمكن الوصول إليه. 100,000 " + currentPowerUnit[languageInt] + " في الدورة.";
			case "TK":
				return "Bu, olabileceklerin en iyisi. 100.000" + currentPowerUnit[languageInt] + " karşılığı uğraş.";
			case "TC":
				return "這已經是能達到的極限了。每周期産生100000" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "这已经是能达到的极限了。每周期产生100000" + currentPowerUnit[languageInt] + "。";
			case "KO":
				return "100,000" + currentPowerUnit[languageInt] + "만큼의 전력을 생산하는 최고의 동력발전기입니다.";
			case "JP":
				return "サイクルごとに100,000" + currentPowerUnit[languageInt] + " ―― この世に存在し得る最高のキネジェネレータ。";
			}
			break;
		// The literals state a temporary 1% power gain per spark hit. No unit is spliced in, so
		// this entry and the other KinetigenSolar entries read only language and never index
		// currentPowerUnit.
		case "KinetigenSolar01":
			switch(language){
			case "ENG":
				return "Large power gains if used effectively. +1% temp power gain per spark-hit.";
			case "FR":
				return "Gros gain de puissance si utilisé efficacement. + 1 % captage temporaire par étincelle.";
			case "GE":
				// GE and SP put a no-break space between the number and the percent sign, which
				// keeps "+1 %" together on wrap. TK writes the sign before the digit ("+%1"), and
				// the rest write it straight after the digit.
				return "Ermöglicht bei effizienter Nutzung einen großen Energiegewinn. +1\u00A0% temporärer Energiegewinn pro Funke.";
			case "SP":
				return "Si se usa con eficacia, verás cuánta energía extra. +1\u00A0% de obtención de energía temporal por chispazo.";
			case "BP":
				return "Grandes ganhos de energia se usado corretamente. +1% de ganho de energia temporariamente por faísca.";
			case "RU":
				return "Если применять эффективно, дает много энергии. +1% к энергии за искру.";
			case "AR":
				return "اكتساب طاقة أكبر إذا تم استخدامه بكفاءة. اكتساب طاقة مؤقت بمعدل +1% عن كل ضربة شرارة.";
			case "TK":
				return "Etkin biçimde kullanılırsa büyük güç kazanımları sağlar. Kıvılcım vuruşu başına +%1 geçici güç kazanımı.";
			case "TC":
				return "有效使用的話會獲得大量能量。每次火花增加1%臨時能量獲得。";
			case "SC":
				return "有效使用的话会获得大量能量。每次火花增加1%临时能量获得。";
			case "KO":
				return "효과적으로 사용 시 큰 전력 이득을 봅니다. 스파크마다 +1%의 일시적 전력 이득을 받습니다.";
			case "JP":
				return "うまく使えば莫大なエネルギーを生みます。スパークの命中ごとにエネルギー1％を追加。";

			}
			break;
		// The stated gain rises to 2% per spark. Each literal carries its own copy of the
		// percentage, so the three KinetigenSolar entries have to be kept consistent by hand if
		// the values change.
		case "KinetigenSolar02":
			switch(language){
			case "ENG":
				return "More efficiently soak up those sparks. +2% power gain per spark.";
			case "FR":
				return "Convertit plus efficacement ces étincelles. + 2 % de captage temporaire par étincelle.";
			case "GE":
				return "Funken werden noch effektiver absorbiert. +2\u00A0% Energiegewinn pro Funke.";
			case "SP":
				return "Absorbe esas chispas con más eficacia. +2\u00A0% de obtención de energía temporal por chispa.";
			case "BP":
				return "Acumule as faíscas de forma mais eficiente. +2% de ganho de energia por faísca.";
			case "RU":
				return "Поглощает эти искры более эффективно. +2% к энергии за искру.";
			case "AR":
				return "لإغراق شمعات الاحتراق تلك بكفاءة أكبر. اكتساب طاقة بمعدل +2% عن كل شرارة.";
			case "TK":
				return "Bu kıvılcımları daha etkin biçimde em. Kıvılcım başına +%2 güç kazanımı.";
			case "TC":
				return "更爲有效地增幅那些火花。每次火花增加2%臨時能量獲得。";
			case "SC":
				return "更为有效地增幅那些火花。每次火花增加2%临时能量获得。";
			case "KO":
				return "더 효율적으로 스파크를 만끽하죠. 스파크가 발생할 때마다 +2%의 일시적 전력 이득을 받습니다.";
			case "JP":
				return "より能率的にスパークを吸収。スパークが命中するたびエネルギー2％を追加。";
			}
			break;
		// The stated gain rises to 3% per spark, the highest of the three KinetigenSolar entries.
		// The same percent-sign placement rules as the first entry apply.
		case "KinetigenSolar03":
			switch(language){
			case "ENG":
				return "The ultimate sparkifier. +3% power gain per spark.";
			case "FR":
				return "Le haut de gamme du Capteur d'étincelles ! + 3 % de captage temporaire par étincelle.";
			case "GE":
				return "Der ultimative Funkensog. +3\u00A0% Energiegewinn pro Funke.";
			case "SP":
				return "El chispador definitivo. +3\u00A0% de obtención de energía temporal por chispa.";
			case "BP":
				return "Faiscador supremo. +3% de ganho de energia por faísca.";
			case "RU":
				return "Совершенный искратор. +3% к энергии за искру.";
			case "AR":
				return "المضاعف الأسمى. اكتساب طاقة بمعدل +3% عن كل شرارة.";
			case "TK":
				return "Nihai kıvılcılatıcı. Kıvılcım başına +%3 güç kazanımı.";
			case "TC":
				return "終極火花增幅器。每次火花增加3%臨時能量獲得。";
			case "SC":
				return "终极火花增幅器。每次火花增加3%临时能量获得。";
			case "KO":
				return "궁극의 스파키피어입니다. 스파크가 발생할 때마다 +3%만큼의 일시적인 전력 이득을 받습니다.";
			case "JP":
				return "究極のスパーク加算器。スパークが命中するたびエネルギー3％を追加。";
			}
			break;
		// Story text about leaving the planet, with no figures and no unit. Only language is
		// consulted.
		case "LaunchToOrbit":
			switch(language){
			case "ENG":
				return "Let's get off of this tasty planet and back to work.";
			case "FR":
				return "Quittons cette planète hospitalière et remettons-nous au travail !";
			case "GE":
				return "Lass uns von diesem leckeren Planeten verschwinden und unsere Arbeit fortsetzen.";
			case "SP":
				return "Vámonos de este sabroso planeta y pongámonos manos a la obra.";
			case "BP":
				return "Vamos sair deste planeta saboroso e voltar ao trabalho.";
			case "RU":
				return "Улетаем с этой вкусной планеты и возвращаемся к работе.";
			case "AR":
				return "لننطلق من هذا الكوكب اللذيذ ولنعد إلى عملنا.";
			case "TK":
				return "Bu leziz gezegenden çıkıp işe koyulalım.";
			case "TC":
				return "讓我們離開這可愛的星球，接著工作吧。";
			case "SC":
				return "让我们离开这可爱的星球，接着工作吧。";
			case "KO":
				return "이 멋진 행성에서 벗어나 다시 일하러 가자고요.";
			case "JP":
				return "このおいしそうな惑星を脱出して作業に戻ります。";

			}
			break;
		// Story text about raising velocity to stay in orbit as the sun's mass grows. The BP, RU,
		// AR and TK literals end without a full stop. The method returns each literal exactly as
		// written and adds no punctuation of its own.
		case "PlanetBooster":
			switch(language){
			case "ENG":
				return "We'll need to increase our velocity to stay in orbit as Sol's mass is increased.";
			case "FR":
				return "Nous devons accroître notre vitesse pour rester en orbite autour du Soleil alors que sa masse augmente.";
			case "GE":
				return "Wir müssen das Tempo erhöhen, um in der Umlaufbahn der wachsenden Sonne zu bleiben.";
			case "SP":
				return "Necesitaremos aumentar nuestra velocidad para permanecer en órbita a medida que la masa del Sol crezca.";
			case "BP":
				return "Vamos ter que aumentar nossa velocidade para nos mantermos em órbita conforme a massa do sol aumenta";
			case "RU":
				return "Нам нужно повысить скорость, чтобы оставаться на орбите, поскольку масса Солнца увеличилась";
			case "AR":
				return "ينبغي علينا زيادة سرعتنا للبقاء في المدار وذلك بعد أن زادت كتلة الشمس";
			case "TK":
				return "Güneş'in kütlesi arttığından yörüngede kalmak için hızımızı artırmalıyız";
			case "TC":
				return "由于太陽質量的增加，爲了停留在軌道內需要增加速度。";
			case "SC":
				return "由于太阳质量的增加，为了停留在轨道内需要增加速度。";
			case "KO":
				return "태양의 질량이 증가하여 궤도에 계속 머물려면 속도를 증가시켜야 합니다.";
			case "JP":
				return "太陽の質量が増加中。軌道に留まり続けるには移動速度を上げる必要があります。";
			}
			break;
		// Story text about scanning the planet for a message. The invented species name is spelled
		// differently in each language, so searching the source for one spelling will not find the
		// others.
		case "PlanetScanner":
			switch(language){
			case "ENG":
				return "Scan the planet and find out what the Potato-Sapiens are trying to tell us.";
			case "FR":
				return "Scanner la planète pour découvrir ce que les Patato-sapiens essaient de nous dire.";
			case "GE":
				return "Scanne den Planeten und finde heraus, was die Knollo sapiens uns mitteilen möchten.";
			case "SP":
				return "Escanea el planeta y averigua lo que los papa-sapiens tratan de decirnos.";
			case "BP":
				return "Vasculhe o planeta e descubra o que os tuberco-sapiens estão tentando nos dizer";
			case "RU":
				return "Просканируй планету и выясни, что эти клубеноиды пытаются нам сказать";
			case "AR":
				return "استكشف الكوكب واعثر على ما يحاول قوم البطاطس البشرية إخبارنا به";
			case "TK":
				return "Gezegeni tara ve Patates-Sapienlerin bize ne anlatmaya çalıştıklarını öğren";
			case "TC":
				return "掃描這顆星球，找出馬鈴薯人要告訴我們的事情。";
			case "SC":
				return "扫描这颗星球，找出马铃薯人要告诉我们的事情。";
			case "KO":
				return "행성을 스캔하고 감자사피엔스가 우리에게 전하고자 했던 말을 알아내세요.";
			case "JP":
				return "惑星を走査してイモサピエンスたちが何を伝えようとしているのかを解明します。";

			}
			break;

		// The jump and scan story entries from here on mention planets only in their text. The key
		// is the only link between the request and the planet, and this method keeps no record of
		// which step was asked for.
		case "JumpToPlanetTwo":
			switch(language){
			case "ENG":
				return "Fire up the Skipper Engine and head over to Mars";
			case "FR":
				return "Activez le moteur Bondisseur et cap sur Mars !";
			case "GE":
				return "Wirf das Skipper-Triebwerk an und mach dich auf zum Mars.";
			case "SP":
				return "Pon en marcha un motor de Botadora y pongamos rumbo a Marte.";
			case "BP":
				return "Acione o Motor Transitador e vá para Marte";
			case "RU":
				return "Запускай шагательный двигатель, направляемся на Марс";
			case "AR":
				return "أطلق محرك التخطي وانطلق نحو المريخ";
			case "TK":
				return "Kaptan Motoru'nu ateşle ve Mars'a doğru yola çık";
			case "TC":
				return "啓動跳躍者的引擎，直奔火星。";
			case "SC":
				return "启动跳跃者的引擎，直奔火星。";
			case "KO":
				return "스킵퍼 엔진을 작동시켜 화성으로 떠나보세요.";
			case "JP":
				return "Skipperエンジンを作動させて火星へと向かいます。";
			}
			break;
		// The literals name Neptune as the destination of the jump. As with the other story
		// entries, there is no unit and nothing beyond language is read.
		case "JumpToPlanetThree":
			switch(language){
			case "ENG":
				return "Our Skipper Engine will have us outside of Neptune in no time.";
			case "FR":
				return "Notre moteur Bondisseur nous emmènera à la périphérie de Neptune en un rien de temps.";
			case "GE":
				return "Das Skipper-Triebwerk bringt uns in Nullkommanichts zum Neptun.";
			case "SP":
				return "Nuestro motor de Botadora nos pondrá en el exterior de Neptuno en un periquete.";
			case "BP":
				return "Nosso Motor Transitador vai nos deixar na porta de Netuno em um instante.";
			case "RU":
				return "Наш шагательный двигатель мигом доставит нас к Нептуну, и глазом не моргнешь.";
			case "AR":
				return "سينقلنا محرك التخطي إلى خارج مدار نبتون في وقت قصير.";
			case "TK":
				return "Kaptan Motorumuz bizi anında Neptün'ün dışına çıkaracak.";
			case "TC":
				return "跳躍者的引擎能讓我們在瞬間就到達海王星的外圍。";
			case "SC":
				return "跳跃者的引擎能让我们在瞬间就到达海王星的外围。";
			case "KO":
				return "스킵퍼 엔진을 사용해 한번에 해왕성으로 날아갈 수 있습니다.";
			case "JP":
				return "Skipperエンジンにより一瞬で海王星の外側へと移動。";

			}
			break;
		// The literals describe leaving Neptune for Saturn. Several end in an exclamation mark; FR
		// keeps the space before it as part of the literal.
		case "JumpToPlanetFour":
			switch(language){
			case "ENG":
				return "I'm tired of Neptune. Skip over to Saturn!";
			case "FR":
				return "Je me suis lassé de Neptune. Bondissez jusqu'à Saturne !";
			case "GE":
				return "Ich hab genug vom Neptun. Auf zum Saturn!";
			case "SP":
				return "Estoy hasta el moño de Neptuno. ¡Nos vamos a Saturno!";
			case "BP":
				return "Cansei de Netuno. Transite até Saturno!";
			case "RU":
				return "Надоел мне Нептун. Давай к Сатурну!";
			case "AR":
				return "لقد سئمت من كوكب نبتون. لننتقل إلى زحل!";
			case "TK":
				return "Neptün'den yoruldum. Satürn'e atla!";
			case "TC":
				return "海王星變得好無聊。跳到土星去吧！";
			case "SC":
				return "海王星变得好无聊。跳到土星去吧！";
			case "KO":
				return "이제 해왕성은 질렸습니다. 토성으로 스킵해보죠!";
			case "JP":
				return "海王星はもう飽きました。いざ土星へ！";

			}
			break;

		// Story text announcing a new signal from Mars. This entry and the following scan entries
		// are plain literals with no concatenation.
		case "ScanPlanetTwo":
			switch(language){
			case "ENG":
				return "There's a new signal coming from Mars. Let's investigate.";
			case "FR":
				return "Je capte un nouveau signal émanant de Mars. Nous devons l'étudier.";
			case "GE":
				return "Ein neues Signal vom Mars erreicht uns. Wir sollten uns das ansehen.";
			case "SP":
				return "Percibo una nueva señal procedente de Marte. Vamos a investigar.";
			case "BP":
				return "Tem um novo sinal vindo de Marte. Vamos investigar.";
			case "RU":
				return "С Марса пришел новый сигнал. Надо исследовать.";
			case "AR":
				return "هناك إشارة جديدة آتية من كوكب المريخ. لنتحقق من الأمر.";
			case "TK":
				return "Mars'tan gelen yeni bir sinyal var. Araştıralım.";
			case "TC":
				return "火星上傳來了新的信號。讓我們去調查壹番。";
			case "SC":
				return "火星上传来了新的信号。让我们去调查一番。";
			case "KO":
				return "화성으로부터 감지된 새로운 신호가 있습니다. 조사해보도록 하죠.";
			case "JP":
				return "火星から新しい信号が届いています。調査しましょう。";

			}
			break;
		// Story text saying something has been left behind. This entry reuses the same invented
		// species name as the PlanetScanner entry, with the same per-language spellings.
		case "ScanPlanetThree":
			switch(language){
			case "ENG":
				return "The Potato-Sapiens have left something for us here.";
			case "FR":
				return "Les Patato-sapiens ont laissé quelque chose pour nous ici.";
			case "GE":
				return "Die Knollo sapiens haben hier etwas für uns zurückgelassen.";
			case "SP":
				return "Los papa-sapiens nos han dejado aquí una cosita.";
			case "BP":
				return "Os tuberco-sapiens deixaram algo para nós aqui.";
			case "RU":
				return "Клубеноиды кое-что для нас тут оставили.";
			case "AR":
				return "لقد ترك لنا قوم البطاطس البشرية شيئًا هنا.";
			case "TK":
				return "Patates-Sapienler orda bizim için bir şey bıraktı.";
			case "TC":
				return "馬鈴薯人在這裏給我們留下了某樣東西。";
			case "SC":
				return "马铃薯人在这里给我们留下了某样东西。";
			case "KO":
				return "감자사피엔스가 후손을 위해 남겨둔 무언가가 있습니다.";
			case "JP":
				return "イモサピエンスたちはここに、ワタシたちへ向けて何かを残しているようです。";

			}
			break;
		// A short story line about mapping a storm. Only the key separates it from the later
		// ScanPlanetFourAgain entry.
		case "ScanPlanetFour":
			switch(language){
			case "ENG":
				return "Let's map out this storm.";
			case "FR":
				return "Cartographions cette tempête.";
			case "GE":
				return "Sehen wir uns diesen Sturm mal genauer an.";
			case "SP":
				return "Vamos a ubicar las tormentas.";
			case "BP":
				return "Vamos mapear esta tempestade.";
			case "RU":
				return "Набросаем план этого шторма.";
			case "AR":
				return "لنضع خريطة لهذه العاصفة.";
			case "TK":
				return "Bu fırtınayı haritalandıralım.";
			case "TC":
				return "讓我們標記出這個風暴吧。";
			case "SC":
				return "让我们标记出这个风暴吧。";
			case "KO":
				return "이 폭풍을 분석해봅시다.";
			case "JP":
				return "この嵐をどうにかしなくては。";

			}
			break;
		// Story text about descending into Saturn's atmosphere. It pairs with EscapePlanetFour
		// further down, which has a matching key pattern.
		case "EnterPlanetFour":
			switch(language){
			case "ENG":
				return "Drop into Saturn's atmosphere. It's probably safe.";
			case "FR":
				return "Pénétrez dans l'atmosphère de Saturne. C'est probablement sans danger.";
			case "GE":
				return "Ab mit dir in die Atmosphäre des Saturns. Dort ist es vermutlich sicher.";
			case "SP":
				return "Desciende a la atmósfera de Saturno. Imagino que será seguro.";
			case "BP":
				return "Entre na atmosfera de Saturno. Provavelmente é seguro.";
			case "RU":
				return "Входим в атмосферу Сатурна. Тут безопасно, наверное.";
			case "AR":
				return "ادخل غلاف كوكب زحل الجوي. الأمر آمن على الأرجح.";
			case "TK":
				return "Satürn'ün atmosferine gir. Muhtemelen güvenlidir.";
			case "TC":
				return "進入土星的大氣層。應該很安全。";
			case "SC":
				return "进入土星的大气层。应该很安全。";
			case "KO":
				return "토성의 대기권으로 진입합시다. 아마도 안전할 거예요.";
			case "JP":
				return "土星の大気に突入。たぶん安全。";

			}
			break;
		// This key shares the prefix "ScanPlanetFour" but is a separate label. Matching is
		// whole-string, so neither entry can be reached with the other's key, and a typo in either
		// key falls through to default.
		case "ScanPlanetFourAgain":
			switch(language){
			case "ENG":
				return "This should be the last one — let's reveal its secrets.";
			case "FR":
				return "Ça devrait suffire pour nous dévoiler ses secrets.";
			case "GE":
				return "Das sollte der Letzte sein. Mal sehen, welche Geheimnisse er birgt.";
			case "SP":
				return "Será la última vez, yo creo. Desvelemos sus secretos.";
			case "BP":
				return "Esta deve ser a última. Vamos revelar os segredos do planeta.";
			case "RU":
				return "Это должен быть последний раз — раскроем его секреты.";
			case "AR":
				return "يُفترض أن تكون هذه المرة الأخيرة — لنكشف عن أسرار هذا الكوكب.";
			case "TK":
				return "Bu, sonuncusu olmalı — sırlarını açığa çıkaralım.";
			case "TC":
				return "應該是最後壹項了——讓我們來揭曉秘密吧。";
			case "SC":
				return "应该是最后一项了——让我们来揭晓秘密吧。";
			case "KO":
				return "이번이 마지막이어야 합니다. 토성의 비밀을 밝혀보죠.";
			case "JP":
				return "今回が最後になるはず。秘密を突き止めましょう。";

			}
			break;
		// Story text about escaping Saturn's atmosphere. Like the other story entries, it reads
		// only language.
		case "EscapePlanetFour":
			switch(language){
			case "ENG":
				return "Escape Saturn's atmosphere. It's not safe.";
			case "FR":
				return "Quittez l'atmosphère de Saturne. En fait, c'est dangereux !";
			case "GE":
				return "Entkomme der Atmosphäre des Saturns. Dort ist es nicht sicher.";
			case "SP":
				return "Escapa de la atmósfera de Saturno. No es segura.";
			case "BP":
				return "Fuja da atmosfera de Saturno. Não é seguro.";
			case "RU":
				return "Покидаем атмосферу Сатурна. Тут небезопасно.";
			case "AR":
				return "اخرج من غلاف زحل الجوي. الأمر غير آمن.";
			case "TK":
				return "Satürn'ün atmosferinden kaç. Güvenli değil.";
			case "TC":
				return "從土星的大氣層脫離。這裏不再安全了。";
			case "SC":
				return "从土星的大气层脱离。这里不再安全了。";
			case "KO":
				return "토성의 대기권에서 어서 벗어납시다. 여긴 안전하지 않아요.";
			case "JP":
				return "土星の大気から脱出。安全ではありません。";

			}
			break;

		// The literals describe installing a button and jumping to the nearest alternate reality.
		// RU wraps the button name in guillemets, which are ordinary characters inside the
		// literal.
		case "RealityJumper":
			switch(language){
			case "ENG":
				return "Install the Reality Jumper button, jump to the closest alternate reality and find home.";
			case "FR":
				return "Le Sauteur inter-réalités saute jusqu'à la réalité alternative la plus proche.";
			case "GE":
				return "Installiere die Realitätssprung-Schaltfläche, springe und finde deine Heimat.";
			case "SP":
				return "Instala el botón saltadora de realidades, salta a la realidad alternativa más próxima y vuelve a casa.";
			case "BP":
				return "Instale o botão do Viajante de Realidades, vá para a realidade alternativa mais próxima e volte para casa.";
			case "RU":
				return "Установи кнопку «Реальностный Прыжок», перепрыгни в ближайшую альтернативную реальность и найди дом.";
			case "AR":
				return "ركّب زر متخطي الواقع، واقفز إلى أقرب واقع بديل واعثر على الوطن.";
			case "TK":
				return "Gerçeklik Zıplatıcı tuşunu kur, en yakın alternatif gerçekliğe atla ve evi bul.";
			case "TC":
				return "安裝現實躍遷者按鈕，躍遷到距離最近的現實世界去尋找故鄉。";
			case "SC":
				return "安装现实跃迁者按钮，跃迁到距离最近的现实世界去寻找故乡。";
			case "KO":
				return "팽행우주 도약기 버튼을 눌러 가장 가까운 다른 현실로 도약해 고향별을 찾으세요.";
			case "JP":
				return "リアリティJumperボタンを設置。最も近い代替現実にジャンプして、元の世界を探します。";

			}
			break;

		// The literals describe preparing an escape pod while the ship stays in orbit producing
		// things. There are no figures, so no per-language number formatting applies.
		case "PodModule":
			switch(language){
			case "ENG":
				return "Prepare escape pod for a harsh landing. Ship will remain in orbit producing things.";
			case "FR":
				return "Préparez la capsule. Le vaisseau restera en orbite pour fabriquer des trucs.";
			case "GE":
				return "Bereite eine Fluchtkapsel für eine unsanfte Landung vor. Das Schiff bleibt im Orbit und produziert Gegenstände.";
			case "SP":
				return "Prepara una cápsula de escape para un aterrizaje difícil. La nave permanecerá en órbita produciendo cosas.";
			case "BP":
				return "Prepare a cápsula de fuga para um pouso difícil. A nave continuará em órbita produzindo coisas.";
			case "RU":
				return "Подготовь аварийную спасательную капсулу на случай жесткой посадки. Корабль останется на орбите генерировать разные штуки.";
			case "AR":
				return "جهز حجيرة الخروج لهبوط عنيف. ستبقى السفينة في المدار لتنتج الأشياء.";
			case "TK":
				return "Sert bir iniş için kaçış kapsülünü hazırla. Gemi bir şeyler üreterek yörüngede kalacak.";
			case "TC":
				return "在難以著陸的情況下要准備逃生艙。飛船則繼續停留在軌道中進行生産作業。";
			case "SC":
				return "在难以着陆的情况下要准备逃生舱。飞船则继续停留在轨道中进行生产作业。";
			case "KO":
				return "힘겨운 착륙을 위해 탈출용 포드를 대비해두세요. 우주선은 전력을 생산하며 궤도에 남아있게 됩니다.";
			case "JP":
				return "着陸に向けて脱出に備えます。船は軌道に残って設備の作製を続けます。";

			}
			break;

		// The ENG literal states a 3x potato power gain. The multiplier is written differently
		// across languages (as "x3", "x 3", a word, or a number before the multiplier character),
		// and each form is fixed in its own literal.
		case "Potato01":
			switch(language){
			case "ENG":
				return "Quality Mash. Potato power-gain x3.";
			case "FR":
				return "La qualité en plus. Captage des patates x 3.";
			case "GE":
				return "Hochwertige, mehlig kochende Sorte. 3-facher Energiegewinn mit Kartoffeln.";
			case "SP":
				return "Puré de calidad. La obtención de energía patatil se triplica.";
			case "BP":
				return "Purê de qualidade. Ganho de energia com batatas x3.";
			case "RU":
				return "Идеальный сорт для приготовления пюре. x3 энергии от картофеля.";
			case "AR":
				return "مهروس بطاطا ذو جودة عالية. اكتساب طاقة بطاطا مضاعف ثلاث مرات.";
			case "TK":
				return "Kaliteli Püre. Patates güç kazanımı x3.";
			case "TC":
				return "優質的馬鈴薯泥。可獲得3倍的馬鈴薯能量。";
			case "SC":
				return "优质的马铃薯泥。可获得3倍的马铃薯能量。";
			case "KO":
				return "질량을 올려 감자의 파워 생산량을 3배로 늘립니다.";
			case "JP":
				return "マッシュポテトに向いています。イモによって得るエネルギーが3倍に。";

			}
			break;
		// The literals state a 2x potato power gain. The ENG, BP and AR entries end without a full
		// stop, and they are returned unchanged.
		case "Potato02":
			switch(language){
			case "ENG":
				return "It does get better than Maris Pipers. Potato power-gain x2";
			case "FR":
				return "Mieux que la Patate gourmet Captage des patates x 2.";
			case "GE":
				return "Sogar noch besser als Maris Piper. Doppelter Energiegewinn mit Kartoffeln.";
			case "SP":
				return "Mejores que las Maris Pipers. La obtención de energía patatil se duplica.";
			case "BP":
				return "Melhor ainda que a batata inglesa. Ganho de energia com batatas x2";
			case "RU":
				return "Этот сорт даже лучше Синеглазки. x2 энергии от картофеля.";
			case "AR":
				return "لا تزيد حلاوة عن بطاطس ماريس بايبر. اكتساب طاقة بطاطا مضاعف";
			case "TK":
				return "Maris Pipers'tan çok daha iyi. Patates güç kazanımı x2.";
			case "TC":
				return "比馬裏斯·派珀更好壹些。可獲得2倍的馬鈴薯能量。";
			case "SC":
				return "比马里斯·派珀更好一些。可获得2倍的马铃薯能量。";
			case "KO":
				return "마리스 파이퍼보다 좋은 종입니다. 감자의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "男爵よりも性能を高めました。イモによって得るエネルギーが2倍に。";

			}
			break;

		// The literals state a 2x power gain for potato launchers. FR puts a space inside "x 2",
		// while most others write "x2"; this is per-literal spacing, not formatting.
		case "PotatoLauncher01":
			switch(language){
			case "ENG":
				return "Cover the launchers in protective panels. Potato Launcher power-gain x2.";
			case "FR":
				return "Recouvre les Lanceurs de panneaux de protection. Captage du Lanceur patatique x 2.";
			case "GE":
				return "Schütze deine Kanonen mit Panzerplatten. Doppelter Energiegewinn mit Kartoffelkanonen.";
			case "SP":
				return "Cubre los lanzadores de paneles de protección. Rendimiento de los lanzapatatas x2.";
			case "BP":
				return "Cubra os canhões com painéis de proteção. Ganho de energia com batatanhões x2.";
			case "RU":
				return "Картофелеметы покрываются защитными пластинами. x2 энергии от картофелеметов.";
			case "AR":
				return "قم بتغطية القاذفات بألواح حماية. اكتساب طاقة قاذف البطاطا مضاعف";
			case "TK":
				return "Koruyucu panelleri fırlatıcıları koru. Patates Fırlatıcı güç kazanımı x2.";
			case "TC":
				return "覆蓋有電鍍保護膜的發射器。可獲得2倍的馬鈴薯發射器能量。";
			case "SC":
				return "覆盖有电镀保护膜的发射器。可获得2倍的马铃薯发射器能量。";
			case "KO":
				return "로켓 발사대를 보호 패널로 덮습니다. 감자 발사대의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "ランチャーをパネルで保護します。ポテトランチャーによって得るエネルギーが2倍に。";
			}
			break;
		// The literals state that each projectile's total mass doubles. There is no multiplier
		// notation; every language expresses the doubling in words.
		case "PotatoLauncher02":
			switch(language){
			case "ENG":
				return "Double each potato projectile's total mass.";
			case "FR":
				return "Double la masse totale de chaque projectile-patate.";
			case "GE":
				return "Verdoppelt die Gesamtmasse jedes Kartoffelgeschosses.";
			case "SP":
				return "Duplica la masa total de cada proyectil de patata.";
			case "BP":
				return "Dobre a massa total de cada projétil de batata.";
			case "RU":
				return "Удваивают общую массу каждого картофельного снаряда.";
			case "AR":
				return "ضاعف من إجمالي كتلة كل قذيفة بطاطا.";
			case "TK":
				return "Her patates mermisinin toplam kütlesini ikiye katla.";
			case "TC":
				return "每輪馬鈴薯噴射物的總質量加倍。";
			case "SC":
				return "每轮马铃薯喷射物的总质量加倍。";
			case "KO":
				return "감자 발사체의 총 질량을 두 배로 늘립니다.";
			case "JP":
				return "発射されたイモも総質量を2倍に。";
			}
			break;


		// The literals state a 3x power gain for potato plants. The stated multiplier has to match
		// across all twelve strings, since nothing computes it.
		case "PotatoPlant01":
			switch(language){
			case "ENG":
				return "Suck the nurtients out of the surface. Potato Plant power-gain x3.";
			case "FR":
				return "Extrait les nutriments sous la surface. Captage de l'Usine patatique x 3.";
			case "GE":
				return "Ziehen die Nährstoffe aus der Oberfläche. 3-facher Energiegewinn mit Kartoffelkraftwerken.";
			case "SP":
				return "Absorbe los nutrientes de la superficie. La obtención de energía de la planta patatera se triplica.";
			case "BP":
				return "Sugue os nutrientes da superfície. Ganho de energia de pés de batata x3.";
			case "RU":
				return "Высасывают питательные вещества из почвы. x3 энергии от клубнестанций.";
			case "AR":
				return "امتص كل المواد المغذية من السطح. اكتساب طاقة نبتة البطاطا مضاعف ثلاث مرات.";
			case "TK":
				return "Besinleri yüzeyden em. Patates Santrali güç kazanımı x3.";
			case "TC":
				return "從地表吸收養分。可獲得3倍的馬鈴薯發電機能量。";
			case "SC":
				return "从地表吸收养分。可获得3倍的马铃薯发电机能量。";
			case "KO":
				return "표면에서 영양분을 빨아들입니다. 파워 생산량을 3배로 늘립니다.";
			case "JP":
				return "地表の栄養素を吸い上げます。ポテプラントによって得るエネルギーが3倍に。";

			}
			break;
		// The literals state a further 2x power gain for potato plants. Several entries (ENG, BP,
		// TK) omit the final full stop.
		case "PotatoPlant02":
			switch(language){
			case "ENG":
				return "Self-replicating power, or something like that. Potato Plant power-gain x2";
			case "FR":
				return "L'énergie s'auto-duplique, ou quelque chose dans le genre. Captage de l'Usine patatique x 2.";
			case "GE":
				return "Selbstreplizierende Energie, oder so etwas in der Art. Doppelter Energiegewinn mit Kartoffelkraftwerken.";
			case "SP":
				return "Energía autorreplicante... o algo así. La obtención de energía de las plantas patateras se duplica.";
			case "BP":
				return "Energia autorreplicante, ou algo do tipo. Ganho de energia de pés de batata x2";
			case "RU":
				return "Самовоспроизводящаяся энергия или что-то в этом роде. x2 энергии от клубнестанций.";
			case "AR":
				return "طاقة متجددة ذاتيًا، أو أمر شبيه بذلك. اكتساب طاقة نبتة البطاطا مضاعف";
			case "TK":
				return "Kendini tekrarlayan güç veya benzeri bir şey. Patates Santrali güç kazanımı x2";
			case "TC":
				return "可以自我複制能量，或者是其他類似的方式。可獲得2倍的馬鈴薯發電機能量。";
			case "SC":
				return "可以自我复制能量，或者是其他类似的方式。可获得2倍的马铃薯发电机能量。";
			case "KO":
				return "복사 기술, 아니면 그 비슷한 거겠죠. 감자 공장의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "自己複製エネルギー、のようなモノ。ポテプラントの生産エネルギー量が2倍に。";

			}
			break;

		// The literals state 15 minutes of idle power gain. The 15 is typed into every literal, so
		// changing the idle duration the text reports means editing all twelve strings.
		case "PowerBattery01":
			switch(language){
			case "ENG":
				return "Keep the taters working while you're away. 15 minutes idle power gain.";
			case "FR":
				return "Maintient les patates en activité en votre absence. 15 minutes de réserve d'énergie en plus.";
			case "GE":
				return "Damit die Knollen auch in deiner Abwesenheit arbeiten. 15 Minuten Energiegewinn bei Abwesenheit.";
			case "SP":
				return "Que los tubérculos trabajen en tu ausencia. Obtienes energía en estado inactivo durante 15 minutos.";
			case "BP":
				return "Faça as batatas trabalharem enquanto você está longe. Ganho de energia com 15 minutos de inatividade.";
			case "RU":
				return "Картошка работает, пока вы отдыхаете. Дает энергию в течение 15 минут после выхода из игры.";
			case "AR":
				return "اجعل البطاطا المحشية تعمل باستمرار أثناء غيابك. اكتساب طاقة أثناء وضع الغياب لمدة 15 دقيقة.";
			case "TK":
				return "Sen uzaktayken kumpirleri çalıştırıyor. 15 dakika atıl güç kazanımı.";
			case "TC":
				return "可以在妳離開的時候讓馬鈴薯仍然保持工作。可以挂機産能15分鍾。";
			case "SC":
				return "可以在你离开的时候让马铃薯仍然保持工作。可以挂机产能15分钟。";
			case "KO":
				return "당신이 자리를 비운 동안 감자들이 생산할 수 있도록 합시다. 15분 만큼의 대기 전력을 얻습니다.";
			case "JP":
				return "アナタの留守中もイモたちの稼働を15分間続けます。";

			}
			break;
		// The stated idle duration doubles to 30 minutes. The minute count appears once per
		// literal, in the same position as in PowerBattery01.
		case "PowerBattery02":
			switch(language){
			case "ENG":
				return "Get more work out of our equipment while away. 30 minutes idle power gain.";
			case "FR":
				return "Augmente notre production en votre absence. 30 minutes de réserve d'énergie en plus.";
			case "GE":
				return "Erzeuge mehr Energie mit deiner Ausrüstung, wenn du weg bist. 30 Minuten Energiegewinn bei Abwesenheit.";
			case "SP":
				return "Saca más partido a tus recursos mientras no estás. Obtienes energía en estado inactivo durante 30 minutos.";
			case "BP":
				return "Seus equipamentos trabalham com mais eficiência enquanto você está longe. Ganho de energia com 30 minutos de inatividade.";
			case "RU":
				return "Наше оборудование работает без вашего участия. Дает энергию в течение 30 минут после выхода из игры.";
			case "AR":
				return "احصل على المزيد من الإنتاج من معداتنا أثناء غيابك. اكتساب طاقة أثناء وضع الغياب لمدة 30 دقيقة.";
			case "TK":
				return "Uzaktayken ekipmanlarımızdan daha fazla yararlan. 30 dakika atıl güç kazanımı.";
			case "TC":
				return "可以在沒人的時候讓設備更有效地工作。可以挂機産能30分鍾。";
			case "SC":
				return "可以在没人的时候让设备更有效地工作。可以挂机产能30分钟。";
			case "KO":
				return "당신이 자리를 비운 동안 감자들이 생산할 수 있도록 합시다. 30분 만큼의 대기 전력을 얻습니다.";
			case "JP":
				return "アナタの留守中も設備をさらに稼働させ、30分間エネルギー生産を続けます。";
			}
			break;
		// The stated idle duration rises to 90 minutes. The ENG literal abbreviates the unit as
		// "mins", while the other languages write their own word for minutes; none of these are
		// derived from a shared value.
		case "PowerBattery03":
			switch(language){
			case "ENG":
				return "I'll work as long as I can be bothered while you're away. 90 mins idle power gain.";
			case "FR":
				return "Fonctionne aussi longtemps que je peux supporter votre absence. 90 minutes de réserve d'énergie en plus.";
			case "GE":
				return "Ich arbeite so lang wie möglich, wenn du weg bist. 90 Minuten Energiegewinn bei Abwesenheit.";
			case "SP":
				return "Trabajaré todo lo posible en tu ausencia. Obtienes energía en estado inactivo durante 90 minutos.";
			case "BP":
				return "Vou trabalhar um tempão enquanto você estiver longe. Ganho de energia com 90 minutos de inatividade.";
			case "RU":
				return "Пока вас нет, я буду работать без устали. Дает энергию в течение 90 минут после выхода из игры.";
			case "AR":
				return "ستظل تعمل أثناء غيابك إلى أن تصيبني بالضجر. اكتساب طاقة أثناء وضع الغياب لمدة 90 دقيقة.";
			case "TK":
				return "Sen uzaktayken ben rahatsız edilene kadar çalışacağım. 90 dakika atıl güç kazanımı.";
			case "TC":
				return "在妳不在的時候我會盡可能久地工作。可以挂機産能90分鍾。";
			case "SC":
				return "在你不在的时候我会尽可能久地工作。可以挂机产能90分钟。";
			case "KO":
				return "당신이 자리를 비운 동안 가능한 많이 생산하도록 합니다. 90분 만큼의 대기 전력을 얻습니다.";
			case "JP":
				return "アナタの留守中もできるだけ長く稼働を続け、最長で90分間エネルギー生産を続けます。";

			}
			break;

		// The literals state a 4x power gain for probetatos, the only 4x multiplier among these
		// research descriptions.
		case "Probetato01":
			switch(language){
			case "ENG":
				return "Bore further into the surface for more gains. Probetato power-gain x4.";
			case "FR":
				return "Enracine la sonde plus profondément pour en optimiser la production. Captage de la Sonde fritée x 4.";
			case "GE":
				return "Sontoffeln graben sich tiefer in die Erde. 4-facher Energiegewinn mit Sontoffeln.";
			case "SP":
				return "Profundiza más en el terreno para sacar más provecho. La obtención de energía de sondapapas se cuadriplica.";
			case "BP":
				return "Penetre mais fundo na superfície para ter ganhos maiores. Ganho de energia da sondatata x4.";
			case "RU":
				return "Проникают глубже в почву и извлекают больше энергии. x4 энергии от зондофелей.";
			case "AR":
				return "احفر أعمق في سطح الكوكب لمزيد من الطاقة. اكتساب طاقة من مسبار البطاطا مضاعف 4 مرات.";
			case "TK":
				return "Daha fazla kazanım için yüzeyin daha derinlerine in. Propatates güç kazanımı x4.";
			case "TC":
				return "可滲入地表獲取能量。可獲得4倍馬鈴薯探針能量。";
			case "SC":
				return "可渗入地表获取能量。可获得4倍马铃薯探针能量。";
			case "KO":
				return "더 많은 전력 생산을 위해 지면을 깊이 뚫습니다. 감자탐사정의 파워 생산량을 4배로 늘립니다.";
			case "JP":
				return "地表をさらに深く掘り、さらにエネルギーを生産。プローブテトによって得るエネルギーが4倍に。";

			}
			break;
		// The literals state a 2x power gain for probetatos. The ENG literal here has no closing
		// full stop, and it is returned as is.
		case "Probetato02":
			switch(language){
			case "ENG":
				return "Better foundations for probetato power-making. Probetato power gain x2";
			case "FR":
				return "Améliore la stabilité de la Sonde fritique pour en optimiser la production. Captage de la Sonde fritée x 2.";
			case "GE":
				return "Bessere Grundlagen für die Energieerzeugung mit Sontoffeln. Doppelter Energiegewinn mit Sontoffeln.";
			case "SP":
				return "Bases mejores para generar energía con sondapapas. La obtención de energía de sondapapas se duplica.";
			case "BP":
				return "Melhores canteiros fazem as sondatatas gerarem mais energia. Ganho de energia da sondatata x2";
			case "RU":
				return "Отличная основа для выработки энергии зондофелинами. x2 энергии от зондофелин.";
			case "AR":
				return "أسس أفضل لعملية إنتاج الطاقة من مِسْبار البطاطا. إكتساب طاقة من مِسْبار البطاطا مضاعف";
			case "TK":
				return "Propatates güç yapımı için daha iyi temeller. Propatates güç kazanımı x2.";
			case "TC":
				return "可讓馬鈴薯探針更加穩固地獲取能量。可獲得2倍馬鈴薯探針能量。";
			case "SC":
				return "可让马铃薯探针更加稳固地获取能量。可获得2倍马铃薯探针能量。";
			case "KO":
				return "파워를 더욱 생산할 수 있게 개선된 토대를 만듭니다. 감자탐사정의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "生産性を上げるためのより良い基盤。プローブテトによって得るエネルギーが2倍に。";

			}
			break;
		// Flavour text about wrapping the probes in foil. Some languages mention a sauce brand
		// name and others substitute a different condiment or herb, so the wording is not a
		// literal translation across entries.
		case "ProbetatoFoil":
			switch(language){
			case "ENG":
				return "Wrap them in foil to stop them burning. Perhaps add some Lea & Perrins?";
			case "FR":
				return "Enveloppe d'une couche protectrice pour éviter qu'elles brûlent. Et pourquoi pas un peu de persil ?";
			case "GE":
				return "Die Folie verhindert ein Anbrennen der Sontoffel. Ein bisschen Rosmarin dazu?";
			case "SP":
				return "Envuélvelas en papel de aluminio para que no se quemen. Y si tienes mayonesa a mano, mejor que mejor.";
			case "BP":
				return "Embrulhe em papel alumínio para impedir que queimem. Que tal colocar um molho inglês também?";
			case "RU":
				return "Оберни зондофелины фольгой, чтобы они не спеклись. Может, еще майонезу добавить?";
			case "AR":
				return "غلّفها جميعًا بورق من الألومينيوم لحمايتها من الاحتراق. ولعل قليلاً من لي آند بيرينز قد ينفع.";
			case "TK":
				return "Yanmalarını durdurmak için bunları folyoya sor. Biraz da Lea & Perrins eklesek?";
			case "TC":
				return "用錫箔將探針包起來可以讓它們不被燒毀。要不要再加點李派林醬汁？";
			case "SC":
				return "用锡箔将探针包起来可以让它们不被烧毁。要不要再加点李派林酱汁？";
			case "KO":
				return "타는 걸 막기 위해선 포일로 감싸줘야 합니다. 몇 가지 소스라도 버무리는 걸까요?";
			case "JP":
				return "ホイルで包んで燃えないようにします。ついでに塩とバターも入れておきますか？";

			}
			break;

		// Story text about ejecting and returning to Earth. The ship name is rendered differently
		// per language, including in Latin letters inside the JP literal.
		case "ReturnToEarth":
			switch(language){
			case "ENG":
				return "Eject from your hopper and return to Earth.";
			case "FR":
				return "Éjectez-vous de votre vaisseau Voltigeur et rentrez sur Terre.";
			case "GE":
				return "Verlasse die Hopper und kehre zur Erde zurück.";
			case "SP":
				return "Abandona tu brincadora y vuelve a la Tierra.";
			case "BP":
				return "Saia da Peregrinador e volte para a Terra.";
			case "RU":
				return "Катапультируйся с корабля и возвращайся на Землю.";
			case "AR":
				return "اقذف نفسك من نطاط الفضاء وعُد إلى كوكب الأرض.";
			case "TK":
				return "Geminden ayrıl ve Dünya'ya dön.";
			case "TC":
				return "從單跳者彈射出去回到地球。";
			case "SC":
				return "从单跳者弹射出去回到地球。";
			case "KO":
				return "당신의 호퍼에서 나와 지구로 돌아갑니다.";
			case "JP":
				return "Hopper号から離れ、地球に戻ります。";

			}
			break;
		// The ∞ sign is a literal character in most entries rather than a number, so no formatting
		// applies. AR spells the idea out in words instead of using the symbol.
		case "ReturnToEarthAgain":
			switch(language){
			case "ENG":
				return "Return to Earth for the first time in ∞ years again.";
			case "FR":
				return "Rentrez sur Terre pour la première fois depuis ∞ ans.";
			case "GE":
				return "Kehre zum ersten Mal seit ∞ Jahren zur Erde zurück.";
			case "SP":
				return "Regresa a la Tierra por primera vez en ∞ años de nuevo.";
			case "BP":
				return "Retorne à Terra pela primeira vez em ∞ anos.";
			case "RU":
				return "Вернись на Землю еще раз впервые за ∞ лет.";
			case "AR":
				return "عد إلى كوكب الأرض للمرة الأولى خلال عدد لا نهائي من السنوات مرة أخرى.";
			case "TK":
				return "∞ yıl sonra ilk kez Dünya'ya dön.";
			case "TC":
				return "在∞年之內再次初返地球。";
			case "SC":
				return "在∞年之内再次初返地球。";
			case "KO":
				return "∞년 만에 지구로 돌아갑시다.";
			case "JP":
				return "∞年ぶりに地球に戻ります。";
			}
			break;

		// The literals state 3 units every 10 seconds, with the unit taken from
		// currentPowerUnit[languageInt]. For example, with "ENG" and an element of "W", the result
		// ends "Clean them for 3 W / 10secs.". The period length is written in each language's own
		// abbreviation.
		case "Solar01":
			switch(language){
			case "ENG":
				return "Panels are covered in red dust. Clean them for 3 " + currentPowerUnit[languageInt] + " / 10secs.";
			case "FR":
				return "Les panneaux sont recouverts d'une poussière rouge. Nettoyez-les pour gagner 3 " + currentPowerUnit[languageInt] + "/ 10 s.";
			case "GE":
				return "Die Module sind mit rotem Staub bedeckt. Säubere sie, um 3 " + currentPowerUnit[languageInt] + "/10 Sek. zu erhalten.";
			case "SP":
				return "Los paneles se han puesto perdidos de polvo rojo. Límpialos para obtener 3 " + currentPowerUnit[languageInt] + "/10 s.";
			case "BP":
				return "Os painéis estão cobertos de poeira vermelha. Limpe para ganhar 3 " + currentPowerUnit[languageInt] + "/10s.";
			case "RU":
				return "Панели покрыты красной пылью. Очисти их, чтобы получать по 3 " + currentPowerUnit[languageInt] + " каждые 10 сек.";
			case "AR":
				return "الألواح مغطاة بالغبار الأحمر. نظفها لتحصل على 3 " + currentPowerUnit[languageInt] + " كل 10 ثوانٍ.";
			case "TK":
				return "Paneller kırmızı tozla kaplı. Bunları 3 " + currentPowerUnit[languageInt] + "/ 10 saniye ile temizle.";
			case "TC":
				return "板子上覆蓋了壹層紅色塵土。清潔它們每10秒可獲得3" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "板子上覆盖了一层红色尘土。清洁它们每10秒可获得3" + currentPowerUnit[languageInt] + "。";
			case "KO":
				// Korean picks 을 or 를 depending on the final sound of the preceding word. The unit
				// is only known at run time, so the literal writes both forms as "을(를)" instead of
				// choosing one.
				return "패널이 붉은 먼지로 덮여있습니다. 청소하면 3만큼의 " + currentPowerUnit[languageInt] + "을(를) 10초마다 획득합니다.";
			case "JP":
				return "パネルに赤いちりが積もっています。掃除すると3" + currentPowerUnit[languageInt] + "/10秒獲得。";

			}
			break;

		// Unlike the other unit-bearing entries, this one does not index currentPowerUnit. It
		// writes out a full unit word chosen from powerUnitStr, so languageInt is never read on
		// this path and an out-of-range languageInt cannot fail here.
		case "Solar02":
			// A variable declared in a case section is in scope for the whole outer switch block
			// in C#. No other case uses this name. Each language branch below assigns unitName
			// before concatenating it, so the word in the returned sentence always comes from that
			// branch.
			string unitName = "watt";
			switch(language){
			case "ENG":
				// Ordinal comparison with "W": exactly "W" gives the watt word, and anything else,
				// including "w", an empty string or null, gives the joule word. The same test is
				// repeated in every language branch rather than done once before the inner switch.
				if( powerUnitStr == "W"){
					unitName = "watt";
				} else {
					unitName = "joule";
				}
				return "Get some Mr.Sheen on those bad boys for 1 " + unitName + " per second.";
			case "FR":
				if( powerUnitStr == "W"){
					unitName = "watt";
				} else {
					unitName = "joule";
				}
				return "Passez du Monsieur Net sur ces saletés pour gagner 1 " + unitName + " par seconde.";
			case "GE":
				// GE capitalises the watt word but not the joule word. For example, language "GE"
				// with powerUnitStr "W" returns "Mit einem Spritzer Politur erzeugen die guten
				// Stücke 1 Watt pro Sek.".
				if( powerUnitStr == "W"){
					unitName = "Watt";
				} else {
					unitName = "joule";
				}
				return "Mit einem Spritzer Politur erzeugen die guten Stücke 1 " + unitName + " pro Sek.";
			case "SP":
				// SP uses the plural form for the watt word but the singular for the joule word,
				// so the choice of grammatical number is fixed in each literal.
				if( powerUnitStr == "W"){
					unitName = "vatios";
				} else {
					unitName = "julio";
				}
				return "Saca lustre a esos paneles para obtener 1 " + unitName + " por segundo.";
			case "BP":
				if( powerUnitStr == "W"){
					unitName = "watts";
				} else {
					unitName = "joule";
				}
				return "Passe um Mr. Brilho neles e ganhe 1 " + unitName + " por segundo.";
			case "RU":
				// RU uses the short unit symbols rather than full words, unlike the ENG, FR, GE,
				// SP, BP and TK branches.
				if( powerUnitStr == "W"){
					unitName = "Вт";
				} else {
					unitName = "Дж";
				}
				return "Пройдись по этим негодникам Мистером Пропером, и они будут давать 1 " + unitName + " в секунду.";
			case "AR":
				if( powerUnitStr == "W"){
					unitName = "واط";
				} else {
					unitName = "جول";
				}
				return "ضع قليلاً من منظف مستر شين على تلك الألواح للحصول على 1 من " + unitName + " كل ثانية.";
			case "TK":
				if( powerUnitStr == "W"){
					unitName = "vat";
				} else {
					unitName = "jul";
				}
				return "Bu kötü çocukların üzerine saniye başına 1 " + unitName + " ile Mr. Sheen dök.";
			case "TC":
				if( powerUnitStr == "W"){
					unitName = "瓦特";
				} else {
					unitName = "焦耳";
				}
				return "給這些家夥來點抛光劑，每1秒可獲得1" + unitName + "。";
			case "SC":
				if( powerUnitStr == "W"){
					unitName = "瓦特";
				} else {
					unitName = "焦耳";
				}
				return "给这些家伙来点抛光剂，每1秒可获得1" + unitName + "。";
			case "KO":
				if( powerUnitStr == "W"){
					unitName = "와트";
				} else {
					unitName = "줄";
				}
				// The KO sentence uses the same "을(를)" double particle as Solar01, because the
				// unit word is inserted at run time.
				return "클리너로 닦아 1만큼의 " + unitName + "을(를) 1초마다 획득합니다.";
			case "JP":
				if( powerUnitStr == "W"){
					unitName = "ワット";
				} else {
					unitName = "ジュール";
				}
				return "クレンザーでごしごし磨いて1" + unitName + "/秒獲得。";

			}
			break;
		// The literals state 4 units per second, with the unit taken from
		// currentPowerUnit[languageInt]. They use the same concatenation pattern and index
		// dependency as Solar01.
		case "Solar03":
			switch(language){
			case "ENG":
				return "We can afford a bit of luxury. Panels will produce 4 " + currentPowerUnit[languageInt] + "/ second.";
			case "FR":
				return "Nous pouvons nous permettre ce petit luxe. Les panneaux produiront 4 " + currentPowerUnit[languageInt] + "/s.";
			case "GE":
				return "Wir können uns den Luxus leisten. Die Module erzeugen 4 " + currentPowerUnit[languageInt] + "/Sek.";
			case "SP":
				return "Podemos permitirnos ciertos lujos. Los paneles producirán 4 " + currentPowerUnit[languageInt] + "/segundo.";
			case "BP":
				return "Merecemos um pouco de luxo. Os painéis produzirão 4 " + currentPowerUnit[languageInt] + "/s.";
			case "RU":
				return "Можем себе позволить немного шика. Панели будут давать 4 " + currentPowerUnit[languageInt] + "/сек.";
			case "AR":
				return "يمكننا تحمل تكلفة بعض الرفاهية. ستنتج الألواح 4 " + currentPowerUnit[languageInt] + " في كل ثانية.";
			case "TK":
				return "Biraz lüksü karşılayabiliriz. Paneller 4 " + currentPowerUnit[languageInt] + "/ saniye üretecekler.";
			case "TC":
				return "我們可以微奢壹下。太陽能板每1秒可獲得4" + currentPowerUnit[languageInt] + "。";
			case "SC":
				return "我们可以微奢一下。太阳能板每1秒可获得4" + currentPowerUnit[languageInt] + "。";
			case "KO":
				// This KO literal ends with a space after the final sentence, and that space is
				// returned as part of the text.
				return "약간은 사치를 부릴 수 있잖아요? 패널은 4만큼의 " + currentPowerUnit[languageInt] + "을(를) 1초마다 생산할 거예요. ";
			case "JP":
				return "これくらいの贅沢ならできますよ。4" + currentPowerUnit[languageInt] + "/秒獲得。";
			}
			break;

		// The literals state a 0.5x output in shadow. The decimal separator follows each language:
		// a period in ENG, AR, TC, SC and KO, and a comma in GE, SP, BP, RU and TK. FR and JP
		// express the half in words without a figure.
		case "SolarAmbience":
			switch(language){
			case "ENG":
				return "Solar panels will produce 0.5x in shadow through ambient light.";
			case "FR":
				return "La production des Panneaux solaires continuera à moitié même dans l'obscurité.";
			case "GE":
				return "Solarmodule erzeugen mithilfe des Umgebungslichts im Schatten die 0,5-fache Energiemenge.";
			case "SP":
				return "Los paneles solares producirán x0,5 en sombra mediante luz ambiental.";
			case "BP":
				return "Os painéis solares produzirão 0,5x na sombra só com a luz ambiente.";
			case "RU":
				return "Солнечные панели будут давать 0,5x энергии в тени благодаря отраженному свету.";
			case "AR":
				return "ستنتج الألواح الشمسية 0.5x من الطاقة في الظل معتمدة على وهج الضوء.";
			case "TK":
				return "Güneş panelleri ortam ışığıyla gölgede 0,5x üretecekler.";
			case "TC":
				return "可讓太陽能板在陰影中通過環境光以0.5倍的速率生産。";
			case "SC":
				return "可让太阳能板在阴影中通过环境光以0.5倍的速率生产。";
			case "KO":
				return "태양이 그림자로 가려져 있을 때 주변 광을 통해 0.5배로 생산합니다.";
			case "JP":
				return "周囲の光を通り、影に入ると太陽パネルの生産量の半分にあたるエネルギーを生成。";
			}
			break;

		// The literals state a 2x power gain for spud guns. No unit is concatenated, so this case
		// reads only language.
		case "SpudGun01":
			switch(language){
			case "ENG":
				return "Line the Spud Guns with solar panels. Spud Gun power-gain x2.";
			case "FR":
				return "Aligne les Canons puréiques avec les Panneaux solaires. Puissance du Canon puréique x 2.";
			case "GE":
				return "Statte das Knollengeschütz mit Solarmodulen aus. Doppelter Energiegewinn mit Knollengeschützen.";
			case "SP":
				return "Cubre las papapistolas con paneles solares. La obtención de energía de las papapistolas se duplica.";
			case "BP":
				return "Acople os lançadores de batatas aos painéis solares. Ganho de energia do lançador de batatas x2.";
			case "RU":
				return "Покрой клубнестрелы солнечными панелями. x2 энергии от клубнестрелов.";
			case "AR":
				return "قم بمحاذاة مدافع البطاطس مع الألواح الشمسية. اكتساب الطاقة من مدفع البطاطس مضاعف.";
			case "TK":
				return "Patat Silahlarını güneş panelleri ile sırala. Patat Silahı güç kazanımı x2.";
			case "TC":
				return "將馬鈴薯塊槍用太陽能板排成壹排。可獲得2倍馬鈴薯塊槍能量。";
			case "SC":
				return "将马铃薯块枪用太阳能板排成一排。可获得2倍马铃薯块枪能量。";
			case "KO":
				return "태양 전지판과 감저 총을 나란히 놓습니다. 감저 총의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "ポテトガンと太陽パネルを並べます。ポテトガンによって得るエネルギーが2倍に。";
			}
			break;
		// The literals state that total spud mass doubles. The multiplier is written in each
		// literal in the same way as in the other "x2" entries.
		case "SpudGun02":
			switch(language){
			case "ENG":
				return "Mash more density into each spud. Total spud mass x2.";
			case "FR":
				return "Augmente la densité de chaque patate lancée. Masse totale des patates lancées x 2.";
			case "GE":
				return "In diesen Knollen steckt jede Menge Brei. Gesamtmasse der Kartoffeln wird verdoppelt.";
			case "SP":
				return "Consigue más densidad en cada papa. La masa total de las papas se duplica.";
			case "BP":
				return "Batatas mais concentradas com maior densidade. Massa total das batatas x2.";
			case "RU":
				return "Добавь плотности каждому клубню. Общая масса картофелины x2.";
			case "AR":
				return "كثافة المهروس بداخل كل حبة بطاطس أعلى. إجمالي كتلة البطاطس مضاعف.";
			case "TK":
				return "Her patata daha fazla yoğunluk ez. Toplam patat kütlesi x2.";
			case "TC":
				return "讓每份馬鈴薯塊都變得更加稠密。馬鈴薯塊總質量變爲2倍。";
			case "SC":
				return "让每份马铃薯块都变得更加稠密。马铃薯块总质量变为2倍。";
			case "KO":
				return "각 감저 밀도를 증가시켜 총 감저 질량을 2배로 늘립니다.";
			case "JP":
				return "密集した状態をつぶして個々のイモに分けます。イモの総質量が2倍に。";
			}
			break;

		// The literals state a 3x power gain for spudniks. The product name is localised
		// differently in every language, so the name is not a shared key.
		case "Spudnik01":
			switch(language){
			case "ENG":
				return "Reflect power back to your ship efficiently. Spudnik power-gain x3";
			case "FR":
				return "Réfléchit l'énergie vers votre vaisseau plus efficacement. Puissance des Spatateniks x 3.";
			case "GE":
				return "Reflektiere wirkungsvoll Energie auf dein Schiff. 3-facher Energiegewinn mit Sputnikoffeln.";
			case "SP":
				return "Refleja la energía de vuelta a tu nave con eficacia. La obtención de energía de las papudniks se triplica.";
			case "BP":
				return "Reflita energia de volta para sua nave de forma eficiente. Ganho de energia com batatniks x3";
			case "RU":
				return "Эффективно отражает энергию к твоему кораблю. x3 энергии от картошаттлов.";
			case "AR":
				return "اعكس الطاقة إلى سفينك بكفاءة. اكتساب الطاقة من أقمار سبودنيك مضاعف 3 مرات.";
			case "TK":
				return "Gücü gemine etkin biçimde geri yansıt. Patatnik güç kazanımı x3.";
			case "TC":
				return "高效地將能量反射回妳的飛船。可獲得3倍馬鈴薯尼克能量。";
			case "SC":
				return "高效地将能量反射回你的飞船。可获得3倍马铃薯尼克能量。";
			case "KO":
				return "효율적으로 우주선에 전력을 반환하게 됩니다. 감저트니크의 파워 생산량을 3배로 늘립니다.";
			case "JP":
				return "船へのエネルギー反射効率がアップ。スプートニイモによって得るエネルギーが3倍に。";
			}
			break;
		// The literals state a further 2x spudnik gain. The KO literal has two spaces before its
		// second sentence, which are kept in the returned text.
		case "Spudnik02":
			switch(language){
			case "ENG":
				return "I know! Let's use graphene for something! Spudnik power-gain x2";
			case "FR":
				return "Eurêka ! Nous pouvons utiliser du graphène ! Puissance des Spatateniks x 2.";
			case "GE":
				return "Ah, ich weiß! Lass uns endlich mal Graphen einsetzen! Doppelter Energiegewinn mit Sputnikoffeln.";
			case "SP":
				return "¡Ya sé! ¿Y si usamos el grafeno para algo? La obtención de energía de las papudniks se duplica.";
			case "BP":
				return "Pois é! Vamos usar grafeno para alguma coisa! Ganho de energia com batatniks x2";
			case "RU":
				return "Эврика! Давай используем графен! Хоть где-нибудь! x2 энергии от картошаттлов.";
			case "AR":
				return "أنا متأكد من ذلك! لنستخدم الغرافين لشيء ما! اكتساب الطاقة من أقمار سبودنيك مضاعف.";
			case "TK":
				return "Biliyorum! Bir şey için grafen kullanalım. Patatnik güç kazanımı x2.";
			case "TC":
				return "我知道了！讓我們把石墨烯用起來！可獲得2倍馬鈴薯尼克能量。";
			case "SC":
				return "我知道了！让我们把石墨烯用起来！可获得2倍马铃薯尼克能量。";
			case "KO":
				return "알았어요! 그래핀을 써 보죠!  감저트니크의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "そう、グラフェンの活用術！ スプートニイモによって得るエネルギーが2倍に。";

			}
			break;
		// The literals describe upgrading the radar to see the solar system. There are no figures,
		// and only language is consulted.
		case "SystemPeeker":
			switch(language){
			case "ENG":
				return "Upgrade the radar thing. See the solar system.";
			case "FR":
				return "Amélioration du radar. Permet d'explorer le système solaire.";
			case "GE":
				return "Werte das Radar-Dings auf, um das Sonnensystem zu sehen.";
			case "SP":
				return "Mejora el radar. Para ver el sistema solar.";
			case "BP":
				return "Melhore o troço de radar. Veja o sistema solar.";
			case "RU":
				return "Штука для усиления радара. Дает обзор солнечной системы.";
			case "AR":
				return "قم بترقية شيء الرادار. شاهد المجموعة الشمسية بأكملها.";
			case "TK":
				return "Radar olayını geliştir. Güneş sistemini gör.";
			case "TC":
				return "升級雷達之後，可以觀測太陽系。";
			case "SC":
				return "升级雷达之后，可以观测太阳系。";
			case "KO":
				return "레이더를 업그레이드합니다. 태양계를 관측해보죠.";
			case "JP":
				return "レーダーをアップグレードして太陽系を表示。";

			}
			break;

		// The literals state a 2x power gain for tater towers. FR and TK keep a space or "x2" form
		// fixed inside their literal.
		case "TaterTower01":
			switch(language){
			case "ENG":
				return "Unhealthier — they must be good right? Tater Tower power-gain x2.";
			case "FR":
				return "Sans doute un peu lourd à digérer, mais tellement énergétique. Captage Tour Dauphine x2.";
			case "GE":
				return "Noch ungesünder. Die müssen gut sein. Doppelter Energiegewinn mit Knollentürmen.";
			case "SP":
				return "Mucho menos sanas. Entonces estarán ricas, ¿no? Rendimiento de las patatorres x2.";
			case "BP":
				return "Menos saudáveis... devem ser boas, não é? Ganho de energia das batatorres x2.";
			case "RU":
				return "Вредно для желудка — хорошо для корабля, верно? x2 энергии от клубноидов.";
			case "AR":
				return "ليست صحية — ولكن طعمها لذيذ، أليس كذلك؟ اكتساب الطاقة من برج البطاطا المحشية مضاعف.";
			case "TK":
				return "Daha sağlıksız — herhalde iyidir bunlar, değil mi? Kumpir Kulesi güç kazanım x2.";
			case "TC":
				return "很不健康——壹定很美味對吧？可獲得2倍馬鈴薯電塔能量。";
			case "SC":
				return "很不健康——一定很美味对吧？可获得2倍马铃薯电塔能量。";
			case "KO":
				return "건강에 해로우니 주의하셔야 합니다. 테이토 타워의 파워 생산량이 2배로 늘어납니다.";
			case "JP":
				return "美味しいものは体に悪い。ポテタワーによって得るエネルギーが2倍に。";

			}
			break;
		// The literals state another 2x tater tower gain. The wording differs from TaterTower01
		// but the stated multiplier is the same.
		case "TaterTower02":
			switch(language){
			case "ENG":
				return "Grease 'em up for better conductivity. Tater Tower power-gain x2.";
			case "FR":
				return "Huilez-les bien pour optimiser la conductivité. Captage Tour Dauphine x2.";
			case "GE":
				return "Ordentlich Fett erhöht die Leitfähigkeit. Doppelter Energiegewinn mit Knollentürmen.";
			case "SP":
				return "Bien grasientitas para una mejor conductividad. La obtención de energía de las patatorres se duplica.";
			case "BP":
				return "Vamos untar bem para deixar a condutividade melhor. Ganho de energia das batatorres x2.";
			case "RU":
				return "Больше жира — лучше проводимость. x2 энергии от клубноидов.";
			case "AR":
				return "قم بزيادة دسامتها لإمكانية توصيل أفضل. اكتساب الطاقة من برج البطاطا المحشية مضاعف.";
			case "TK":
				return "Daha iyi iletkenlik için yağla şunları. Kumpir Kulesi güç kazanımı x2.";
			case "TC":
				return "加點油可以讓傳導性變得更好。可獲得2倍馬鈴薯電塔能量。";
			case "SC":
				return "加点油可以让传导性变得更好。可获得2倍马铃薯电塔能量。";
			case "KO":
				return "더 나은 전도성을 위해 기름칠을 합니다. 테이토 타워의 파워 생산량이 2배로 늘어납니다.";
			case "JP":
				return "油分を増やして伝導率を高めました。ポテタワーによって得るエネルギーが2倍に。";
			}
			break;


		// The literals state a 2x power gain for super solar panels. No unit is spliced in, so
		// this case cannot fail on languageInt.
		case "SuperSolar01":
			switch(language){
			case "ENG":
				return "Space sure is dusty. Super Solar Panel power-gain x2.";
			case "FR":
				return "L'espace, c'est du vide... et de la poussière ! Captage Super panneau solaire x 2.";
			case "GE":
				return "Im Weltall gibt es jede Menge Staub. Doppelter Energiegewinn mit Super-Solarmodulen.";
			case "SP":
				return "En el espacio hay muchísimo polvo. La obtención de energía de los superpaneles solares se duplica.";
			case "BP":
				return "O espaço é empoeirado para caramba. Ganho de energia do superpainel solar x2.";
			case "RU":
				return "В космосе реально пыльно. x2 энергии от солнечных суперпанелей.";
			case "AR":
				return "الفضاء مليء بالغبار بلا شك. اكتساب الطاقة من الألواح الشمسية الخارقة مضاعف.";
			case "TK":
				return "Uzay tabi ki tozlu. Süper Güneş Paneli güç kazanımı x2.";
			case "TC":
				return "太空裏也布滿了灰塵。可獲得2倍超級太陽能板能量。";
			case "SC":
				return "太空里也布满了灰尘。可获得2倍超级太阳能板能量。";
			case "KO":
				return "우주는 정말로 먼지투성이입니다. 슈퍼 태양 전지판의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "宇宙はちりだらけ。スーパー太陽パネルによって得るエネルギーが2倍に。";

			}
			break;
		// The literals state a further 2x super solar gain. GE words its gain differently from
		// SuperSolar01, and each literal stands alone.
		case "SuperSolar02":
			switch(language){
			case "ENG":
				return "Got to respect your hardware. Super Solar Panel power-gain x2.";
			case "FR":
				return "Il faut respecter le matériel. Captage Super panneau solaire x 2.";
			case "GE":
				return "Schenke deiner Ausrüstung Aufmerksamkeit. Doppelte Energie mit Super-Solarmodulen.";
			case "SP":
				return "Hay que cuidar las cosas. La obtención de energía de los superpaneles solares se duplica.";
			case "BP":
				return "Seu equipamento merece respeito. Ganho de energia do superpainel solar x2.";
			case "RU":
				return "Техника требует бережного отношения. x2 энергии от солнечных суперпанелей.";
			case "AR":
				return "يجب عليك الاعتناء جيدًا بمعداتك. اكتساب الطاقة من الألواح الشمسية الخارقة مضاعف.";
			case "TK":
				return "Donanımına güvenmelisin. Süper Güneş Paneli güç kazanımı x2.";
			case "TC":
				return "要對妳的硬件抱有敬畏之心。可獲得2倍超級太陽能板能量。";
			case "SC":
				return "要对你的硬件抱有敬畏之心。可获得2倍超级太阳能板能量。";
			case "KO":
				return "하드웨어를 존중합시다. 슈퍼 태양 전지판의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "最近のハードウェアはスゴイんです。スーパー太陽パネルによって得るエネルギーが2倍に。";

			}
			break;

		// The literals state a 2x power gain for proper potatoes. The em or en dashes in several
		// entries are literal characters.
		case "ProperPotato01":
			switch(language){
			case "ENG":
				return "Don't eat them — we need them for power. Proper Potato power-gain x2.";
			case "FR":
				return "Ne les mangez pas ! On en a besoin pour l'énergie. Captage des Patates extras x 2.";
			case "GE":
				return "Nicht essen – die brauchen wir zur Energiegewinnung! Doppelter Energiegewinn mit ordentlichen Kartoffeln.";
			case "SP":
				return "No te las comas, que son para generar energía. La obtención de energía de las patatas premium se duplica.";
			case "BP":
				return "Não coma. Precisamos da energia dela. Ganho de energia com batatas boas x2.";
			case "RU":
				return "Не ешь их — они нам для энергии нужны. x2 энергии от годного картофеля.";
			case "AR":
				return "لا تأكلها — فنحن بحاجة لها من أجل الطاقة. اكتساب الطاقة من البطاطا عالية الجودة مضاعف.";
			case "TK":
				return "Bunları yeme — bunlara güç için ihtiyacımız var. Uygun Patates güç kazanımı x2.";
			case "TC":
				return "可別把它們吃了——還要留著供能呢。可獲得2倍良種馬鈴薯能量。";
			case "SC":
				return "可别把它们吃了——还要留着供能呢。可获得2倍良种马铃薯能量。";
			case "KO":
				return "먹지 마세요. 전력을 올리기 위해 필요하니까요. 좋은 감자의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "食べられません。エネルギー生産用です。ベターポテトによって得るエネルギーが2倍に。";
			}
			break;
		// The JP literal contains escaped quotation marks (\"), so the returned text includes real
		// double quotes around the quoted word.
		case "ProperPotato02":
			switch(language){
			case "ENG":
				return "That previous upgrade isn't actually the best. Proper Potato power-gain x2.";
			case "FR":
				return "L'amélioration précédente n'était pas encore au top. Captage des Patates extras x 2.";
			case "GE":
				return "Das letzte Upgrade lässt sich noch toppen. Doppelter Energiegewinn mit ordentlichen Kartoffeln.";
			case "SP":
				return "La anterior actualización no era la mejor. La obtención de energía de las patatas premium se duplica.";
			case "BP":
				return "A melhoria anterior não era a melhor, para ser sincero. Ganho de energia com batatas boas x2.";
			case "RU":
				return "Предыдущее улучшение было не самым лучшим. x2 энергии от годного картофеля.";
			case "AR":
				return "هذه الترقية السابقة ليست الأفضل في الواقع. اكتساب الطاقة من البطاطا عالية الجودة مضاعف.";
			case "TK":
				return "O önceki geliştirme aslında en iyisi değildi. Uygun Patates güç kazanımı x2.";
			case "TC":
				return "其實剛才那個不是真正的優級。可獲得2倍良種馬鈴薯能量。";
			case "SC":
				return "其实刚才那个不是真正的优级。可获得2倍良种马铃薯能量。";
			case "KO":
				return "이전에 한 업그레이드가 사실 최선은 아니었습니다. 좋은 감자의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "実はこれこそが真の \"ベスト\" でした。ベターポテトによって得るエネルギーが2倍に。";

			}
			break;

		// The literals state a 2x power gain for potato wedges. Some entries contain the ellipsis
		// as a single character and others as three periods, and each is returned as written.
		case "PlanetMasher01":
			switch(language){
			case "ENG":
				return "I don't know how making them tastier helps... Potato Wedge power-gain x2.";
			case "FR":
				return "Un peu d'épice énergisiaque. Captage Frites x 2.";
			case "GE":
				return "Je leckerer, desto effektiver. Frag nicht, wieso. Doppelter Energiegewinn mit Kartoffelspalten.";
			case "SP":
				return "No sé en qué puede influir sazonarlos. Rendimiento de los gajos de patata x2.";
			case "BP":
				return "Não sei por que deixar mais saboroso ajuda... Ganho de energia da batata rústica x2.";
			case "RU":
				return "Не знаю, как вкус влияет на производительность… x2 энергии от картофельных ломтиков.";
			case "AR":
				return "لا أعرف ما الفائدة من جعلها أكثر لذّة... اكتساب الطاقة من البطاطا الودجز مضاعف.";
			case "TK":
				return "Bunları daha lezzetli yapmanın ne gibi bir yardımı olacağını bilmiyorum... Elma Dilim Patates güç kazanımı x2.";
			case "TC":
				return "我不知道怎樣才能讓它們變得更美味…可獲得2倍馬鈴薯角能量。";
			case "SC":
				return "我不知道怎样才能让它们变得更美味…可获得2倍马铃薯角能量。";
			case "KO":
				return "맛있게 조리하는 게 왜 도움 되는지 모르겠네요… 웨지감자의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "味にこだわることでどう変わるのかは不明。ポテトウェッジで得るエネルギーが2倍に。";
			}
			break;
		// The literals state another 2x potato wedge gain. The name used for the item matches
		// PlanetMasher01 within each language.
		case "PlanetMasher02":
			switch(language){
			case "ENG":
				return "Can't believe we've come this far without salt. Potato Wedge power-gain x2.";
			case "FR":
				return "Dire qu'on avait oublié le sel ! Captage Frites x 2.";
			case "GE":
				return "Wie sind wir bisher nur ohne Salz ausgekommen? Doppelter Energiegewinn mit Kartoffelspalten.";
			case "SP":
				return "No me puedo creer que hayamos llegado tan lejos sin sal. La obtención de energía de los gajos de patata se duplica.";
			case "BP":
				return "Nem dá para acreditar que chegamos até este ponto sem sal. Ganho de energia da batata rústica x2.";
			case "RU":
				return "Не могу поверить, что мы все это время обходились без соли. x2 энергии от картофельных ломтиков.";
			case "AR":
				return "لا أصدق أننا وصلنا إلى هذا المستوى من دون ملح. اكتساب الطاقة من البطاطا الودجز مضاعف.";
			case "TK":
				return "Bu noktaya tuz olmadan geldiğimize inanamıyorum. Elma Dilim Patates güç kazanımı x2.";
			case "TC":
				return "真不敢相信我們沒有鹽都堅持了這麽久。可獲得2倍馬鈴薯角能量。";
			case "SC":
				return "真不敢相信我们没有盐都坚持了这么久。可获得2倍马铃薯角能量。";
			case "KO":
				return "여태껏 소금 간을 안 했었다니, 믿기지가 않네요. 웨지감자의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "むしろ今まで塩味がなかったことが驚きです。ポテトウェッジによって得るエネルギーが2倍に。";
			}
			break;

		// The literals state a 2x power gain for spudalites. As elsewhere, the item name is
		// localised separately in each literal.
		case "Spudalite01":
			switch(language){
			case "ENG":
				return "Allows light to slip through the atmosphere faster. Spudalite power-gain x2.";
			case "FR":
				return "Permet à la lumière de traverser l'atmosphère plus vite. Puissance des Patatellites x 2.";
			case "GE":
				return "Licht kann die Atmosphäre schneller durchdringen. Doppelter Energiegewinn mit Kartoffelliten.";
			case "SP":
				return "Deja pasar la luz más rápido por la atmósfera. Rendimiento de los patatélites x2.";
			case "BP":
				return "Permite que a luz penetre na atmosfera mais rápido. Ganho de energia com batatélites x2.";
			case "RU":
				return "Позволяют свету быстрее проходить через атмосферу. x2 энергии от картофеллитов.";
			case "AR":
				return "اسمح للضوء باختراف الغلاف الجوي بشكل أسرع. اكتساب الطاقة من ستالايت البطاطس مضاعف.";
			case "TK":
				return "Işığın atmosferden daha hızlı kaymasına olanak tanıyor. Patatuydu güç kazanımı x2.";
			case "TC":
				return "讓光能夠以更快的速度穿透大氣層。可獲得2倍馬鈴薯衛星能量。";
			case "SC":
				return "让光能够以更快的速度穿透大气层。可获得2倍马铃薯卫星能量。";
			case "KO":
				return "빛이 대기권을 빠르게 통과할 수 있도록 합니다. 감저위성의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "光の大気を抜ける速度がアップ。芋工衛星によって得るエネルギーが2倍に。";
			}
			break;
		// The literals state a further 2x spudalite gain. The wording about lower running
		// temperatures is descriptive text only.
		case "Spudalite02":
			switch(language){
			case "ENG":
				return "We can run our Spudalites at a lower temperature this way. Spudalite power-gain x2.";
			case "FR":
				return "Nos Patatellites peuvent fonctionner à des températures plus basses. Puissance des Patatellites x 2.";
			case "GE":
				return "Senken die Betriebstemperatur unserer Kartoffelliten. Doppelter Energiegewinn mit Kartoffelliten.";
			case "SP":
				return "Permite usar los patatélites a menor temperatura. Rendimiento de los patatélites x2.";
			case "BP":
				return "Para manter batatélites em temperaturas menores. Ganho de energia com batatélites x2.";
			case "RU":
				return "Теперь картофеллиты смогут работать при более низкой температуре. x2 энергии от картофеллитов.";
			case "AR":
				return "يمكننا تشغيل ستالايت البطاطس في درجات حرارة منخفضة. اكتساب الطاقة من ستالايت البطاطس مضاعف.";
			case "TK":
				return "Bu yöntemle Patatuydularımızı daha düşük bir ısıyla çalıştırabiliriz. Patatuydu güç kazanımı x2.";
			case "TC":
				return "這樣可以讓我們以更低的溫度來讓馬鈴薯衛星進行運轉。可獲得2倍馬鈴薯衛星能量。";
			case "SC":
				return "这样可以让我们以更低的温度来让马铃薯卫星进行运转。可获得2倍马铃薯卫星能量。";
			case "KO":
				return "낮은 온도에서도 감저위성을 작동시킬 수 있게 됩니다. 감저위성의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "芋工衛星の温度を下げることができます。芋工衛星によって得るエネルギーが2倍に。";
			}
			break;

		// The literals state a 2x power gain for potatanks. The GE entry uses an exclamation mark
		// rather than a multiplier notation for its closing claim.
		case "Potatank01":
			switch(language){
			case "ENG":
				return "Probably the best way to store our power harvest. Probably. Potatank power-gain x2.";
			case "FR":
				return "Sans doute la meilleure façon de stocker notre énergie. Sans doute... Puissance Patatonneau x 2.";
			case "GE":
				return "Der wohl beste Energiespeicher. Doppelte Energie mit Kartoffelspeicherung!";
			case "SP":
				return "Quizá el mejor modo de almacenar energía. Rendimiento de los patatanques x2.";
			case "BP":
				return "Talvez a melhor maneira de armazenar energia. Ganho de energia com batatanques x2.";
			case "RU":
				return "Возможно, лучший способ хранения нашего энергоурожая. Возможно. x2 энергии от клубнебаков.";
			case "AR":
				return "أفضل طريقة على الأرجح لتخزين حصادنا من الطاقة. أقول على الأرجح. اكتساب الطاقة من بوتاتانك مضاعف.";
			case "TK":
				return "Güç hasadımızı saklamanın muhtemelen en iyi yolu. Patatank güç kazanımı x2.";
			case "TC":
				return "也許是儲存收獲的能量的最佳方式了。可獲得2倍馬鈴薯罐能量。";
			case "SC":
				return "也许是储存收获的能量的最佳方式了。可获得2倍马铃薯罐能量。";
			case "KO":
				return "아마도 수확한 파워를 저장하는 데 가장 좋은 방법일 거예요. 감자탱크의 생산량을 2배로 늘립니다.";
			case "JP":
				return "収穫物を貯蔵しておくのに最適の方法説。イモタンクによって得るエネルギーが2倍に。";
			}
			break;
		// The literals state a further 2x potatank gain. The figure is repeated in every literal,
		// as with the other paired entries.
		case "Potatank02":
			switch(language){
			case "ENG":
				return "I found a better way to store our power harvest. Potatank power-gain x2.";
			case "FR":
				return "J'ai imaginé une meilleure façon de stocker notre énergie. Puissance Patatonneau x 2.";
			case "GE":
				return "Eine bessere Methode zur Energiespeicherung! Doppelter Gewinn mit Kartoffelspeichern.";
			case "SP":
				return "He descubierto un modo mejor de almacenar energía. Rendimiento de los patatanques x2.";
			case "BP":
				return "Encontrei uma maneira melhor de armazenar nossa energia. Ganho de energia com batatanques x2.";
			case "RU":
				return "Я нашел способ получше для хранения нашего энергоурожая. x2 энергии от клубнебаков.";
			case "AR":
				return "عثرت على طريقة أفضل لتخزين حصادنا من الطاقة. اكتساب الطاقة من بوتاتانك مضاعف.";
			case "TK":
				return "Güç hasadımızı saklamanın daha iyi bir yolunu buldum. Patatank güç kazanımı x2.";
			case "TC":
				return "我找到了更好地儲存收獲能量的方法。可獲得2倍馬鈴薯罐能量。";
			case "SC":
				return "我找到了更好地储存收获能量的方法。可获得2倍马铃薯罐能量。";
			case "KO":
				return "수확한 파워를 저장하는 데 더 좋은 방법을 발견했습니다. 감자탱크의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "収穫物を貯蔵しておくより良い方法を発見。イモタンクによって得るエネルギーが2倍に。";
			}
			break;

		// Keys PlanetMasher201 and PlanetMasher202 are separate from PlanetMasher01 and
		// PlanetMasher02. These literals name the planet masher itself, while 01 and 02 name
		// potato wedges, so the shared prefix does not mean shared text.
		case "PlanetMasher201":
			switch(language){
			case "ENG":
				return "Leave more efficient power-gaining mash on the surface. Planet Masher power-gain x2.";
			case "FR":
				return "Enduit davantage de surface avec de la purée. Puissance Puréeficateur de planète x2.";
			case "GE":
				return "Hinterlasse effizienteren Kartoffelbrei auf dem Planeten. Doppelter Energiegewinn mit Planetenstampfern.";
			case "SP":
				return "Pringa de un puré más eficiente. Rendimiento de los papapringadores galácticos x2.";
			case "BP":
				return "Purês energéticos mais eficientes na superfície. Ganho de energia com puretizador x2.";
			case "RU":
				return "Оставляет на поверхности слой пюре, дающий больший прирост энергии. x2 энергии от пюреметов.";
			case "AR":
				return "اترك على السطح مهروسًا أكثر كفاءة في اكتساب الطاقة. اكتساب الطاقة من هرَّاسة الكواكب مضاعف.";
			case "TK":
				return "Yüzeye daha etkin güç kazanan püre bırak. Gezegen Püreleyici güç kazanımı x2.";
			case "TC":
				return "將可以更爲有效獲得能量的馬鈴薯泥留在地表。可獲得2倍行星散射器能量。";
			case "SC":
				return "将可以更为有效获得能量的马铃薯泥留在地表。可获得2倍行星散射器能量。";
			case "KO":
				return "표면에서 더 많은 파워를 획득할 수 있게 으깹니다. 행성 감자 망치의 생산량을 2배로 늘립니다.";
			case "JP":
				return "より効率的にエネルギーを回収するマッシュポテト。プラネットマッシャーの生産量が2倍に。";

			}
			break;
		// The literals state another 2x planet masher gain. They follow the same per-language item
		// names as PlanetMasher201.
		case "PlanetMasher202":
			switch(language){
			case "ENG":
				return "Leave tastier mash on the planet surface. Planet Masher power-gain x2.";
			case "FR":
				return "Améliore le goût de la purée à la surface de la planète. Puissance Puréeficateur de planète x2.";
			case "GE":
				return "Hinterlasse schmackhafteren Kartoffelbrei auf dem Planeten. Doppelter Energiegewinn mit Planetenstampfern.";
			case "SP":
				return "Pringa de un puré más sabroso. Rendimiento de los papapringadores galácticos x2.";
			case "BP":
				return "Deixe purês mais cremosos na superfície do planeta. Ganho de energia com puretizador de planetas x2.";
			case "RU":
				return "Оставляет на поверхности планеты более вкусный слой пюре. x2 энергии от пюреметов.";
			case "AR":
				return "اترك على سطح الكوكب مهروسًا أكثر لذّة. اكتساب الطاقة من هرَّاسة الكواكب مضاعف.";
			case "TK":
				return "Gezegen yüzeyine daha leziz püre bırak. Gezegen Püreleyici güç kazanımı x2.";
			case "TC":
				return "將可以更爲美味的馬鈴薯泥留在行星表面。可獲得2倍行星散射器能量。";
			case "SC":
				return "将可以更为美味的马铃薯泥留在行星表面。可获得2倍行星散射器能量。";
			case "KO":
				return "행성 표면에 더 맛있는 감자를 망치로 으깹니다. 행성 감자 망치의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "惑星の地表にマッシュポテトをまきます。プラネットマッシャーの生産量が2倍に。";

			}
			break;

		// The literals state a 2x power gain for tall taters. BP writes "x 2" with a space, unlike
		// most other entries.
		case "TallTater01":
			switch(language){
			case "ENG":
				return "Even taller can only mean good things. Tall tater power-gain x2.";
			case "FR":
				return "Plus c'est long, plus c'est bon. Puissance Dauphine mastoc x2.";
			case "GE":
				return "Größere Knollen können nie schaden. Doppelter Energiegewinn mit Riesenknollen.";
			case "SP":
				return "Más altura solo puede ser ventajoso. Rendimiento de las patatas prominentes x2.";
			case "BP":
				return "Mais alto só pode significar coisas boas. Ganho de energia com bataltas x 2.";
			case "RU":
				return "Чем длиннее, тем мощнее. x2 энергии от длинноклубней.";
			case "AR":
				return "حتى الأطول يعني أمورًا جيدة. اكتساب الطاقة من البطاطا المحشية الطويلة مضاعف.";
			case "TK":
				return "Daha da uzun yalnızca iyi şeyler anlamına gelir. Uzun Kumpir güç kazanımı x2.";
			case "TC":
				return "就算是超高也只能意味著好東西。可獲得2倍高馬鈴薯能量。";
			case "SC":
				return "就算是超高也只能意味着好东西。可获得2倍高马铃薯能量。";
			case "KO":
				return "길다는 것만으로도 좋음을 의미할 수 있습니다. 큰 테이토의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "もっと高ければもっと良いというだけのこと。高層イモによって得るエネルギーが2倍に。";
			}
			break;
		// The literals state a further 2x tall tater gain. FR's closing phrase omits the item name
		// that the other entries repeat.
		case "TallTater02":
			switch(language){
			case "ENG":
				return "Can't make our taters much taller, so let's go wider? Tall tater power-gain x2.";
			case "FR":
				return "On ne peut pas allonger nos Dauphines mastocs, alors on les élargit. Puissance x2.";
			case "GE":
				return "Wenn wir sie nicht größer machen können, dann eben breiter. Doppelter Energiegewinn mit Riesenknollen.";
			case "SP":
				return "Más altura ya es difícil; ¡toca ensanchar! Rendimiento de las patatas prominentes x2.";
			case "BP":
				return "Batatas não ficam mais altas, que tal mais largas? Ganho de energia com bataltas x2.";
			case "RU":
				return "Не можем сделать их еще длиннее? Значит, сделаем шире! x2 энергии от длинноклубней.";
			case "AR":
				return "لا يمكننا تطويل البطاطا المحشية أكثر من ذلك، فهل لنا أن نتوسع بالعرض؟ اكتساب الطاقة من البطاطا المحشية الطويلة مضاعف.";
			case "TK":
				return "Kumpirlerimizi daha uzun yapamayız, bu yüzden daha geniş yapalım mı? Uzun kumpir güç kazanımı x2.";
			case "TC":
				return "已經無法讓馬鈴薯更高了，那麽就更寬壹些吧？可獲得2倍馬鈴薯高電塔能量。";
			case "SC":
				return "已经无法让马铃薯更高了，那么就更宽一些吧？可获得2倍马铃薯高电塔能量。";
			case "KO":
				return "이제 이 긴 테이토를 더 높일 순 없으니 넓혀볼까요? 큰 테이토의 파워 생산량을 2배로 늘립니다.";
			case "JP":
				return "これ以上高くすることはできないので横に拡張してみました。高層イモの生産量が2倍に。";
			}
			break;
		// Catches any key without its own label, including null. It only breaks, so unknown
		// research falls through to the final return exactly as an unlisted language does.
		default:
		break;

		}
		// Shared exit for both failure routes: an unknown key and an unlisted language code. The
		// value is the four-letter word "null", not a null reference, so a caller that tests with
		// == null will not detect a miss, and a caller that displays the result will show that
		// word.
		return "null";
	}
}
