/*
 * Builds dialogue lines whose text embeds live game values: the year from SpaceTime.realYear and
 * the ship name shown in GameController's shipNameSpan. Each recognised key returns a fresh array
 * of twelve translations. The translations are in the same language order for every key: English,
 * French, German, Spanish, Portuguese, Russian, Arabic, Turkish, Traditional Chinese, Simplified
 * Chinese, Korean and Japanese. Any key without a case gives null, so callers must check for it
 * before indexing.
 */
using UnityEngine;

public partial class WoScript : MonoBehaviour {

  /// <summary>
  /// Strings are joined by concatenation on every call rather than cached. The embedded year or
  /// ship name therefore reflects its value at that moment, and a renamed ship shows up on the next
  /// call. Keep all twelve entries in each case aligned to the shared language order, because a
  /// given index must mean the same language for every key.
  /// </summary>
  public string[] ConstructSpecialLine (string line) {
    // A null key matches no case label in a C# string switch and falls through to default, so it
    // returns null rather than throwing.
    switch (line) {

      case "m32":
        return new string[] {
          "If that's correct, it must be the year " + SpaceTime.realYear + ". I've updated our date records.",
          "Si je ne me trompe pas, nous sommes en " + SpaceTime.realYear + ". J'ai mis à jour notre horloge.",
          "Wenn das stimmt, dann muss es sich um das Jahr " + SpaceTime.realYear + " handeln. Ich habe unsere Datumsaufzeichnungen aktualisiert.",
          "Si es correcto, debe de ser el año " + SpaceTime.realYear + ". He actualizado nuestros registros de fecha.",
          "Se for verdade, deve ser o ano " + SpaceTime.realYear + ". Atualizei a data.",
          "Если все верно, сейчас должен быть " + SpaceTime.realYear + " год. Я обновил дату в наших записях.",
          "إذا كان ذلك صحيح، فلا بد أننا في العام " + SpaceTime.realYear + ". لقد حدَّثت سجلات البيانات لدينا.",
          "Eğer bu doğruysa şu an" + SpaceTime.realYear + " yılı olmalı. Tarih kayıtlarımızı güncelledim.",
          "如果這個結果無誤的話，現在壹定是" + SpaceTime.realYear + "年。我已經更新了我們的日期記錄。",
          "如果这个结果无误的话，现在一定是" + SpaceTime.realYear + "年。我已经更新了我们的日期记录。",
          "이게 사실이라면 지금은 " + SpaceTime.realYear + "년이겠군요. 데이터 기록을 수정해두겠습니다.",
          "この結果が正しければ、今は" + SpaceTime.realYear + "年です。日付記録をアップデートしました。"
        };

      // The ship name sits where each grammar needs it. It leads the sentence in English, Turkish,
      // both Chinese forms, Korean and Japanese. It follows a possessive phrase in French, German,
      // Spanish, Portuguese, Russian and Arabic. A ship named Ark yields "Ark's person-pod is
      // ready..." in English.
      case "podModule":
        // The shipNameSpan text is read separately for each entry, and all twelve reads happen
        // while this one array is being built.
        return new string[] {
          GameController.gameController.shipNameSpan.text + "'s person-pod is ready for separation. The ship will remain in orbit for thing-making operations. It'll take a trolley-load of power to get us out of orbit — fire when ready, using the Idea Lister.",
          "La capsule individuelle du " + GameController.gameController.shipNameSpan.text + " est prête pour le processus de séparation. Le vaisseau restera en orbite pour maintenir le Fabricateur de trucs en fonctionnement. Il va nous falloir une énorme quantité d'énergie pour quitter l'orbite — Lancez la capsule quand nous en aurons suffisamment en utilisant le Listeur d'idées.",
          "Die Personenkapsel der " + GameController.gameController.shipNameSpan.text + " ist bereit zum Abtrennen. Das Schiff bleibt im Orbit, damit der Materialisator arbeiten kann. Wir werden jede Menge Energie benötigen, um den Orbit zu verlassen. Bereit zum Abschuss. Verwende den Ideenauflister.",
          "La cápsula personal de " + GameController.gameController.shipNameSpan.text + " está lista para su separación. La nave permanecerá en órbita para operaciones de crear cosas. Hará falta energía a espuertas para sacarnos de la órbita. Dispara cuando quieras, usando el sugeridor.",
          "A cápsula de tripulante do " + GameController.gameController.shipNameSpan.text + " está pronta para se separar. A nave continuará em órbita para operações de criação de coisas. Vamos precisar de um tantão de energia para sair de órbita. Dispare quando estivermos prontos, usando o Listador de Ideias.",
          "Спасательный модуль корабля " + GameController.gameController.shipNameSpan.text + " готов к отделению. Корабль останется на орбите, чтобы генерировать всякие штуки. Чтобы уйти с орбиты, нам понадобится вагон и маленькая тележка энергии — стартуй по готовности. Используй Мыслефиксатор.",
          "حجيرة الأفراد للسفينة " + GameController.gameController.shipNameSpan.text + " جاهزة للانفصال. ستظل السفينة في المدار لأجل عمليات إعداد الأشياء. يستلزم خروجنا من المدار كمًا ضخمًا من الطاقة، فأطلق عندما تكون مستعدًا باستخدام مجدول الأفكار.",
          GameController.gameController.shipNameSpan.text + " kişi kapsülü ayrılma için hazır. Gemi, bir şeyler yapma operasyonları için yörüngede kalacak. Bizi yörünge dışına çıkarması için araba dolusu güç gerekecek — Fikir Listeleyici'yi kullanarak hazır olduğunda ateşle.",
          GameController.gameController.shipNameSpan.text + "的載人艙已經做好脫離准備。飛船仍將圍繞軌道運行並繼續進行制造工作。脫離軌道需要消耗巨量能量——准備就緒即可發射，請使用計劃列表儀。",
          GameController.gameController.shipNameSpan.text + "的载人舱已经做好脱离准备。飞船仍将围绕轨道运行并继续进行制造工作。脱离轨道需要消耗巨量能量——准备就绪即可发射，请使用计划列表仪。",
          GameController.gameController.shipNameSpan.text + "이(가) 개인용 포드의 사출 준비를 끝마쳤습니다. 우주선은 각종 제조 작업을 위해 궤도에 남게 됩니다. 궤도 밖으로 보내려면 강력한 파워가 필요합니다. 준비가 끝나면 아이디어 목록을 사용해 발사하세요.",
          GameController.gameController.shipNameSpan.text + "の切り離し用有人ポッドの準備が整いました。船は軌道に残って生産作業を続けます。軌道から脱するにはかなりの量のエネルギーが必要になりますよ。用意ができたらアイデアリスタから発射してください。"
        };

      case "returnToEarthAgain":
        return new string[] {
          GameController.gameController.shipNameSpan.text + " is firing boosters for atmospheric entry...",
          GameController.gameController.shipNameSpan.text + " enclenche les boosters pour l'entrée dans l'atmosphère...",
          "Triebwerke der " + GameController.gameController.shipNameSpan.text + " werden für den Eintritt in die Atmosphäre aktiviert\u00A0…",
          GameController.gameController.shipNameSpan.text + " está disparando propulsores para la entrada atmosférica...",
          GameController.gameController.shipNameSpan.text + " acionou turbos para a entrada na atmosfera...",
          GameController.gameController.shipNameSpan.text + " использует детонаторы для входа в атмосферу…",
          "تطلق السفينة " + GameController.gameController.shipNameSpan.text + " المعززات الصاروخية لأجل الدخول الجوي...",
          GameController.gameController.shipNameSpan.text + " atmosfere giriş için güçlendiricileri ateşliyor...",
          GameController.gameController.shipNameSpan.text + "啓動推進器，准備進入大氣層。",
          GameController.gameController.shipNameSpan.text + "启动推进器，准备进入大气层。",
          GameController.gameController.shipNameSpan.text + "이(가) 대기권 진입을 위해 부스터를 발사하고 있습니다…",
          "大気圏突入に向け" + GameController.gameController.shipNameSpan.text + "はブースター噴射中…"
        };

        // Unmatched keys return null instead of an empty array, which lets callers tell an unknown
        // key apart from one that has lines.
        default:
          return null;

    }
  }

}
