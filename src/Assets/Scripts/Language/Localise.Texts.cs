/*
 * Stores the game's on-screen text as public string arrays on the Localise MonoBehaviour, one
 * array per phrase, where an entry's position picks its language: English at index 0, then French,
 * German, Spanish, Portuguese, Russian, Arabic, Turkish, traditional Chinese, simplified Chinese,
 * Korean, and Japanese at index 11. Getting a phrase in one language means reading the same index
 * from the array that holds it, so itemPotato[2] gives the German word and itemPotato[9] the
 * simplified Chinese one. This partial declaration adds fields only, with no methods and no state
 * beyond the arrays. Unity serializes public fields, including those marked HideInInspector, so a
 * component already saved in a scene or prefab keeps its stored arrays, and edits to these
 * initializers reach it only on a new component or after a reset.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Localise : MonoBehaviour
{
    /// <summary>
    /// itemSolar holds twelve entries, so valid indexes run from 0 to 11, and reading with a
    /// negative index or one of 12 or more throws IndexOutOfRangeException. Adding a language means
    /// appending an entry at the same position here and in every other array, or that index fails
    /// wherever an array is shorter.
    /// </summary>
    [HideInInspector]
    public string[] itemSolar = { "Repair Solar Panel", "Panneau solaire", "Solarmodul reparieren", "Reparar panel solar", "Consertar painel solar", "Починить солнечные панели", "إصلاح اللوحات الشمسية", "Güneş Paneli'ni tamir et", "修複太陽能板", "修复太阳能板", "태양 전지판 수리", "太陽パネル修復" };
    /// <summary>
    /// Indexes 8 and 9 differ only in script, 馬鈴薯 against 马铃薯, which is how the traditional and
    /// simplified Chinese slots can be told apart across the arrays.
    /// </summary>
    [HideInInspector]
    public string[] itemPotato = { "Potato", "Patate", "Kartoffel", "Patata", "Batata", "Картофель", "بطاطا", "Patates", "馬鈴薯", "马铃薯", "감자", "ポテト" };
    /// <summary>
    /// Entries here are coined names rather than literal translations, so the French slot at index
    /// 1 ("Sonde fritée") shares no spelling with index 0; entries are matched across languages by
    /// index, not by wording.
    /// </summary>
    [HideInInspector]
    public string[] itemProbetato = { "Probetato", "Sonde fritée", "Sontoffel", "Sondapapa", "Sondatata", "Зондофель", "مسبار البطاطا", "Propatates", "馬鈴薯探針", "马铃薯探针", "감자탐사정", "プローブテト" };
    /// <summary>
    /// Several slots keep a Latin-script pun on the English name (index 3 "Papudnik", index 7
    /// "Patatnik") while index 5 uses a Cyrillic coinage, so no slot can be derived from another by
    /// spelling.
    /// </summary>
    [HideInInspector]
    public string[] itemSpudnik = { "Spudnik", "Spatatenik", "Sputnikoffel", "Papudnik", "Batatnik", "Картошаттл", "سبودنيك", "Patatnik", "馬鈴薯尼克", "马铃薯尼克", "감저트니크", "スプートニイモ" };
    /// <summary>
    /// The German slot at index 2 ("Kartoffelkraftwerk") is a single compound of eighteen letters
    /// with no space to wrap on, far wider than the eleven-character English slot.
    /// </summary>
    [HideInInspector]
    public string[] itemPotatoPlant = { "Potato Plant", "Usine patatique", "Kartoffelkraftwerk", "Planta patatera", "Pé de batata", "Клубнестанция", "نبتة البطاطا", "Patates Santrali", "馬鈴薯發電機", "马铃薯发电机", "감자 공장", "ポテプラント" };
    /// <summary>
    /// The English slot "Tater Tower" shares the "Tater" word with itemTallPotato ("Tall Tater")
    /// and the researchTaterTower arrays, so locate the array to edit by field name, not by
    /// searching the text.
    /// </summary>
    [HideInInspector]
    public string[] itemTaterTower = { "Tater Tower", "Tour Dauphine", "Knollenturm", "Patatorre", "Batatorre", "Клубноид", "برج البطاطا المحشية", "Kumpir Kulesi", "馬鈴薯電塔", "马铃薯电塔", "테이토 타워", "ポテタワー" };
    /// <summary>
    /// Index 4 ("Lançador de batatas") is the longest slot here at nineteen characters against
    /// eight for "Spud Gun" at index 0, so space sized for the English name does not fit every
    /// language.
    /// </summary>
    [HideInInspector]
    public string[] itemSpudGun = { "Spud Gun", "Canon puréique", "Knollengeschütz", "Papapistola", "Lançador de batatas", "Клубнестрел", "مدفع البطاطس", "Patat Silahı", "馬鈴薯塊槍", "马铃薯块枪", "감저 총", "ポテトガン" };
    [HideInInspector]
    public string[] itemPotatoLauncher = { "Potato Launcher", "Lanceur patatique", "Kartoffelkanone", "Lanzapatatas", "Batatanhão", "Картофелемет", "قاذف البطاطا", "Patates Fırlatıcı", "馬鈴薯發射器", "马铃薯发射器", "감자 로켓", "ポテトランチャー" };
    /// <summary>
    /// The field name and the English slot disagree ("New" against "Super Solar Panel"); code
    /// refers to it by the field name, players see the text.
    /// </summary>
    [HideInInspector]
    public string[] itemNewSolar = { "Super Solar Panel", "Super panneau solaire", "Super-Solarmodul", "Superpanel solar", "Superpainel solar", "Солнечная суперпанель", "باللوحة الشمسية الخارقة", "Süper Güneş Paneli", "超級太陽能板", "超级太阳能板", "슈퍼 태양 전지판", "スーパー太陽パネル" };
    /// <summary>
    /// Same split as itemNewSolar: the field says New while the English slot says "Proper Potato",
    /// and the researchProperPotato01/02 fields use the Proper form in their names.
    /// </summary>
    [HideInInspector]
    public string[] itemNewPotato = { "Proper Potato", "Patate extra", "Ordentliche Kartoffel", "Patata premium", "Batata boa", "Годный картофель", "بطاطا عالية الجودة", "Uygun Patates", "良種馬鈴薯", "良种马铃薯", "좋은 감자", "ベターポテト" };
    /// <summary>
    /// Despite its name this array holds the wedge text ("Potato Wedge"), matching
    /// researchPlanetMasher01/02; the "Planet Masher" text lives in itemPlanetMasher2, so edits to
    /// the masher wording belong there.
    /// </summary>
    [HideInInspector]
    public string[] itemPlanetMasher = { "Potato Wedge", "Frites", "Kartoffelspalte", "Gajos de patata", "Batata rústica", "Картофельные ломтики", "بطاطا ودجز", "Elma Dilim Patates", "馬鈴薯角", "马铃薯角", "웨지감자", "ポテトウェッジ" };
    /// <summary>
    /// Index 11 uses kanji ("芋工衛星") where the neighbouring item arrays use katakana in that slot,
    /// so the Japanese slot draws on both scripts across the item names.
    /// </summary>
    [HideInInspector]
    public string[] itemSpudalite = { "Spudalite", "Patatelitte", "Kartoffellit", "Patatélite", "Batatélite", "Картофеллит", "ستالايت البطاطس", "Patatuydu", "馬鈴薯衛星", "马铃薯卫星", "감저위성", "芋工衛星" };
    [HideInInspector]
    public string[] itemPotatank = { "Potatank", "Patatonneau", "Kartoffelspeicher", "Patatanque", "Batatanque", "Клубнебак", "بوتاتانك", "Patatank", "馬鈴薯罐", "马铃薯罐", "감자탱크", "イモタンク" };
    /// <summary>
    /// This array carries the "Planet Masher" text; its slots 8 and 9 hold the same string (行星散射器),
    /// showing the two Chinese slots may be identical when both scripts write the phrase alike.
    /// </summary>
    [HideInInspector]
    public string[] itemPlanetMasher2 = { "Planet Masher", "Puréeficateur de planète", "Planetenstampfer", "Papapringador galáctico", "Puretizador de planetas", "Пюремет", "هرَّاسة الكواكب", "Gezegen Püreleyici", "行星散射器", "行星散射器", "행성 감자 망치", "プラネットマッシャー" };
    /// <summary>
    /// The field says Potato while the English slot says "Tall Tater"; researchTallTater01/02
    /// follow the Tater spelling in their field names.
    /// </summary>
    [HideInInspector]
    public string[] itemTallPotato = { "Tall Tater", "Dauphine mastoc", "Riesenknolle", "Patata prominente", "Batalta", "Длинноклубень", "بطاطا محشية طويلة", "Uzun Kumpir", "高馬鈴薯", "高马铃薯", "큰 테이토", "高層イモ" };
    /// <summary>
    /// The Starred arrays hold only asterisks and spaces, no letters, in twelve slots following the
    /// same language order as the item arrays, so whatever shows one of them displays a row of
    /// stars in place of an item name.
    /// </summary>
    [HideInInspector]
    public string[] itemStarredSolar = { "****** ***** ******", "******* *******", "********** **********", "******* ***** *****", "********* ****** *****", "******** ********* ******", "***** ******* *******", "***** ********* ***** **", "******", "******", "** *** **", "*********" };
    /// <summary>
    /// Star counts differ per slot: index 0 has six asterisks and index 10 has two, so the width of
    /// a starred entry changes with the language just as a real name would.
    /// </summary>
    [HideInInspector]
    public string[] itemStarredPotato = { "******", "******", "*********", "******", "******", "*********", "*****", "*******", "***", "***", "**", "***" };
    /// <summary>
    /// Index 1 ("***** ******") holds the only space in this array; every other slot is one
    /// unbroken run, so word wrapping can split only the French entry.
    /// </summary>
    [HideInInspector]
    public string[] itemStarredProbetato = { "*********", "***** ******",  "*********", "*********", "*********", "*********", "*************", "**********", "*****", "*****", "*****", "******" };
    [HideInInspector]
    public string[] itemStarredSpudnik = { "*******", "**********", "************", "********", "********", "**********", "*******", "********", "*****", "*****", "*****", "*******" };
    /// <summary>
    /// Index 2 is one long unbroken run of asterisks with no space to break on, the widest slot in
    /// this array.
    /// </summary>
    [HideInInspector]
    public string[] itemStarredPotatoPlant = { "****** *****", "***** *********", "******************", "****** ********", "** ** ******", "*************", "**** *******", "******* ********", "******", "******", "** **", "******" };
    [HideInInspector]
    public string[] itemStarredTaterTower = { "***** *****", "**** ********", "***********", "*********", "*********", "********", "*** ******* *******", "****** ******", "*****", "*****", "*** **", "*****" };
    [HideInInspector]
    public string[] itemStarredSpudGun = { "**** ***", "***** ********", "**************", "***********", "******** ** *******", "***********", "**** *******", "***** ******", "*****", "*****", "** *", "*****" };
    [HideInInspector]
    public string[] itemStarredPotatoLauncher = { "****** ********", "******* *********", "***************", "************", "**********", "************", "**** *******", "******* *********", "******", "******", "** **", "********" };
    [HideInInspector]
    public string[] itemStarredNewSolar = { "***** ***** *****", "***** ******* *******", "****************", "********** *****", "*********** *****", "********* ***********", "******* ******* *******", "***** ***** ******", "******", "******", "** ** ***", "***********" };
    [HideInInspector]
    public string[] itemStarredNewPotato = { "****** ******", "****** *****", "*********** *********", "****** *******", "****** ***", "****** *********", "***** ***** ******", "***** *******", "*****", "*****", "** **", "******" };
    [HideInInspector]
    public string[] itemStarredPlanetMasher = { "****** *****", "******", "***************", "***** ** ******", "****** *******", "*********** *******", "***** ****", "**** ***** *******", "****", "****", "****", "*******" };
    [HideInInspector]
    public string[] itemStarredSpudalite = { "*********", "***********", "************", "**********", "**********", "***********", "******* *******", "*********", "*****", "*****", "****", "****" };
    [HideInInspector]
    public string[] itemStarredPotatank = { "********", "***********", "*****************", "**********", "**********", "*********", "********", "********", "****", "****", "****", "*****" };
    [HideInInspector]
    public string[] itemStarredPlanetMasher2 = { "****** ******", "************* ** *******", "****************", "************* *********", "*********** ** ********", "*******", "******* *******", "******* **********", "*****", "*****", "** ** **", "**********" };
    [HideInInspector]
    public string[] itemStarredTallPotato = { "**** *****", "******** ******", "************", "****** **********", "*******", "*************", "***** ***** *****", "**** ******", "****", "****", "* ***", "****" };
    /// <summary>
    /// The field name speaks of an event horizon while the English slot reads "Approach Hole";
    /// search by field name when code and text must change together.
    /// </summary>
    [HideInInspector]
    public string[] researchApproachEventHorizon = { "Approach Hole", "Approcher du Trou", "Dem schwarzen Loch nähern", "Acercarse a agujero", "Entrar no buraco", "Ближе к черной дыре", "إلى الثقب الأسود", "Deliğe yaklaş", "接近黑洞", "接近黑洞", "블랙홀 접근", "穴に近づく" };
    /// <summary>
    /// The field name does not match the English text ("The Best Genetic-Things"); callers use it
    /// only by the field name as it stands.
    /// </summary>
    [HideInInspector]
    public string[] researchIrishPride = { "The Best Genetic-Things", "La super-génétique", "Beste Genetik", "Genética de élite", "As melhores coisas genéticas", "Лучшие генетические штуки", "أفضل الأشياء الجينية", "En İyi Genetik Şeyler", "優級轉基因馬鈴薯", "优级转基因马铃薯", "최상의 유전자 변형", "ベスト遺伝子組み換えイモ" };
    /// <summary>
    /// researchKinetigen01 to 04 appear here and 05 to 08 further down; the number order follows
    /// the English wording, from "Tweak" and "Overclock" through "Atomic" to "Super".
    /// </summary>
    [HideInInspector]
    public string[] researchKinetigen01 = { "Kinetigen Tweak", "Générateur manuel amélioré", "Kinetigen-Verbesserung", "Arreglillo del kinegenerador", "Ajuste no Cinegerador", "Отладка Кинетатора", "تحسين المولِّد الحركي", "Kinetiüreten Makası", "動能發電機調節", "动能发电机调节", "동력발전기 트윅", "キネジェネレータ調整" };
    [HideInInspector]
    public string[] researchKinetigen02 = { "Kinetigen Overclock", "Générateur manuel boosté", "Kinetigen-Übertaktung", "Kineaceleración", "Overclock do Cinegerador", "Разгон Кинетатора", "إسراع المولِّد الحركي", "Kinetiüreten Hız Aşırtıcı", "動能發電機超頻", "动能发电机超频", "동력발전기 오버클럭", "オーバークロック" };
    [HideInInspector]
    public string[] researchKinetigen03 = { "Atomic Kinetigen", "Générateur manuel atomique", "Atomarer Kinetigen", "Kinegenerador atómico", "Cinegerador atômico", "Атомный Кинетатор", "المولِّد الحركي النووي", "Atomik Kinetiüreten", "原子動能發電機", "原子动能发电机", "원자력 동력발전기", "アトミックジェネレータ" };
    [HideInInspector]
    public string[] researchKinetigen04 = { "Super Kinetigen", "Super Générateur manuel", "Super-Kinetigen", "Superkinegenerador", "Supercinegerador", "Суперкинетатор", "المولِّد الحركي الخارق", "Süper Kinetiüreten", "超級動能發電機", "超级动能发电机", "슈퍼 동력발전기", "スーパーキネジェネレータ" };
    [HideInInspector]
    public string[] researchLaunchToOrbit = { "Launch To Orbit", "Mise sur orbite", "In den Orbit starten", "Lanzamiento a órbita", "Lançar para órbita", "Выход на орбиту", "إطلاق إلى المدار", "Yörüngeye Fırlatma", "軌道發射", "轨道发射", "궤도로 진입", "軌道に向けて発射" };
    /// <summary>
    /// condition_03 carries the "Requires planet booster" text and in most slots uses the same
    /// booster word as this array (index 1 "Booster planétaire", index 3 "propulsor planetario"),
    /// so a rename here touches that array too.
    /// </summary>
    [HideInInspector]
    public string[] researchPlanetBooster = { "Planet Booster", "Booster planétaire", "Planetentriebwerk", "Propulsor planetario", "Turbo Planetário", "Планетный детонатор", "معزز الكواكب", "Gezegen Güçlendirici", "行星推進器", "行星推进器", "행성 부스터", "プラネットブースター" };
    /// <summary>
    /// The coined name for the scanned world ("ReEarth", index 1 "Nouvelle-Terre", index 2
    /// "AlternaTerra") also appears slot for slot in researchReturnToEarthAgain, so renaming it
    /// means editing both arrays.
    /// </summary>
    [HideInInspector]
    public string[] researchPlanetScanner = { "Scan ReEarth", "Scanner la Nouvelle-Terre", "AlternaTerra scannen", "Escanear Tierra 2.0", "Vasculhar a ReTerra", "Сканировать ИноЗемлю", "استكشاف الأرض-المتكررة", "Yeni Dünya Tarayıcı", "掃描新地球", "扫描新地球", "새지구 스캔", "地球・改を走査" };
    /// <summary>
    /// The number in the field name maps to a planet by the text: Two is Mars, Three is Neptune,
    /// Four is Saturn, and the researchScanPlanet arrays below follow the same mapping.
    /// </summary>
    [HideInInspector]
    public string[] researchJumpToPlanetTwo = { "Skip To Mars", "Bond vers Mars", "Sprung zum Mars", "Bote a Marte", "Transitar para Marte", "Шаг к Марсу", "انتقل متخطيًا إلى المريخ", "Mars'a atla", "跳躍到火星", "跳跃到火星", "화성으로 스킵", "火星へスキップ" };
    [HideInInspector]
    public string[] researchJumpToPlanetThree = { "Skip To Neptune", "Bond vers Neptune", "Sprung zum Neptun", "Bote a Neptuno", "Transitar para Netuno", "Шаг к Нептуну", "انتقل متخطيًا إلى نبتون", "Neptün'e atla", "跳躍到海王星", "跳跃到海王星", "해왕성으로 스킵", "海王星へスキップ" };
    [HideInInspector]
    public string[] researchJumpToPlanetFour = { "Skip To Saturn", "Bond vers Saturne", "Sprung zum Saturn", "Bote a Saturno", "Transitar para Saturno", "Шаг к Сатурну", "انتقل متخطيًا إلى زحل", "Satürn'e atla", "跳躍到土星", "跳跃到土星", "토성으로 스킵", "土星へスキップ" };
    [HideInInspector]
    public string[] researchScanPlanetTwo = { "Scan Mars", "Scanner Mars", "Mars scannen", "Escanear Marte", "Vasculhar Marte", "Сканировать Марс", "استكشاف المريخ", "Mars'ı tara", "掃描火星", "扫描火星", "화성 스캔", "火星を走査" };
    [HideInInspector]
    public string[] researchScanPlanetThree = { "Scan Neptune", "Scanner Neptune", "Neptun scannen", "Escanear Neptuno", "Vasculhar Netuno", "Сканировать Нептун", "استكشاف نبتون", "Neptün'ü tara", "掃描海王星", "扫描海王星", "해왕성 스캔", "海王星を走査" };
    [HideInInspector]
    public string[] researchScanPlanetFour = { "Scan Saturn", "Scanner Saturne", "Saturn scannen", "Escanear Saturno", "Vasculhar Saturno", "Сканировать Сатурн", "استكشاف زحل", "Satürn'ü tara", "掃描土星", "扫描土星", "토성 스캔", "土星を走査" };
    /// <summary>
    /// researchEnterPlanetFour, researchScanPlanetFourAgain and researchEscapePlanetFour all name
    /// Saturn in every slot, matching the Four-to-Saturn mapping of the jump and scan arrays.
    /// </summary>
    [HideInInspector]
    public string[] researchEnterPlanetFour = { "Enter Saturn", "Approcher de Saturne", "Zum Saturn begeben", "Entrar a Saturno", "Entrar em Saturno", "Войти в атмосферу Сатурна", "دخول زحل", "Satürn'e gir", "進入土星", "进入土星", "토성 진입", "土星に突入" };
    [HideInInspector]
    public string[] researchScanPlanetFourAgain = { "Scan Saturn Again", "Rescanner Saturne", "Saturn erneut scannen", "Escanear Saturno de nuevo", "Vasculhar Saturno de novo", "Снова сканировать Сатурн", "إعادة استكشاف زحل", "Satürn'ü tekrar tara", "再次掃描土星", "再次扫描土星", "토성 다시 스캔", "土星をもう一度走査" };
    [HideInInspector]
    public string[] researchEscapePlanetFour = { "Escape Saturn", "Fuir Saturne", "Flucht vom Saturn", "Escapar de Saturno", "Fugir de Saturno", "Улететь с Сатурна", "الهروب من زحل", "Satürn'den kaç", "脫離土星", "脱离土星", "토성 탈출", "土星から脱出" };
    /// <summary>
    /// Index 11 mixes katakana with the Latin word "Jumper", so the Japanese slot contains both
    /// scripts in one string.
    /// </summary>
    [HideInInspector]
    public string[] researchRealityJumper = { "Reality Jumper", "Sauteur inter-réalités", "Realitätssprung", "Saltadora de realidades", "Viajante de Realidades", "Реальностный Прыжок", "متخطي الواقع", "Gerçeklik Zıplatıcı", "現實躍遷者", "现实跃迁者", "평행우주 도약기", "リアリティJumper" };
    /// <summary>
    /// condition_02 ("Requires landed pod") reuses this array's pod word in several slots (index 2
    /// "Kapsel", index 4 "cápsula"), linking that requirement's text to this research name.
    /// </summary>
    [HideInInspector]
    public string[] researchPodModule = { "Pod Module", "Capsule individuelle", "Kapselmodul", "Módulo cápsula", "Módulo da cápsula", "Спасательный модуль", "وحدة الحجيرة", "Kapsül Modülü", "逃生艙模組", "逃生舱模组", "포드 모듈", "ポッドモジュール" };
    /// <summary>
    /// The slots name local potato varieties rather than translating the English, so index 5
    /// ("Синеглазка") and index 11 ("男爵") share no wording with index 0; researchPotato02 follows
    /// the same pattern.
    /// </summary>
    [HideInInspector]
    public string[] researchPotato01 = { "Maris Pipers", "Patate gourmet", "Maris Piper", "Maris Pipers", "Batata inglesa", "Синеглазка", "بطاطس ماريس بايبر", "Maris Pipers", "馬裏斯·派珀", "马里斯·派珀", "마리스 파이퍼", "男爵" };
    [HideInInspector]
    public string[] researchPotato02 = { "Maris Peers", "Patate gastronomique", "Maris Peer", "Maris Peers", "Batata calabresa", "Белоснежка", "بطاطس ماريس بييرز", "Maris Peers", "馬裏斯·皮爾", "马里斯·皮尔", "마리스 피어", "メークイン" };
    [HideInInspector]
    public string[] researchPotatoLauncher01 = { "Plated Launchers", "Plaquage de Lanceur", "Gepanzerte Kanonen", "Lanzadores chapados", "Canhões revestidos", "Бронированные картофелеметы", "قاذفات مغلفة بألواح", "Kaplı Fırlatıcı", "電鍍發射器", "电镀发射器", "개량된 로켓", "プレート装甲ランチャー" };
    [HideInInspector]
    public string[] researchPotatoLauncher02 = { "Neutron Potatoes", "Patates neutronisées", "Neutronenkartoffeln", "Patatas neutrón", "Batatas com nêutrons", "Нейтронные картохи", "بطاطا نيوترونية", "Nötron Patatesler", "中子馬鈴薯", "中子马铃薯", "중상자 감자", "イモ中性子" };
    [HideInInspector]
    public string[] researchPotatoPlant01 = { "Potato Plant Roots", "Racines synthétiques", "Kartoffelkraftwerk-Wurzeln", "Raíces de planta patatera", "Raízes de pés de batata", "Корни клубнестанции", "جذور نبتة البطاطا", "Patates Santrali Kökleri", "馬鈴薯發電機直根", "马铃薯发电机直根", "감자 공장 루트", "ポテプラントルーツ" };
    [HideInInspector]
    public string[] researchPotatoPlant02 = { "Potato Plant Planters", "Fécule enrichie", "KKW-Pflanzbehälter", "Macetas de plantas patateras", "Plantadores de pés de batata", "Кадки для клубнестанций", "أدوات زراعة نبتة البطاطا", "Patates Santrali Ekiciler", "馬鈴薯發電機盆栽", "马铃薯发电机盆栽", "감자 공장 재배기 추가", "ポテプラントプランター" };
    /// <summary>
    /// The suffix 01 to 03 runs from small to large, as the German size words (Kleiner, Mittlerer,
    /// Großer) and the 小, 中, 大 marks at indexes 8 and 9 show across the three arrays.
    /// </summary>
    [HideInInspector]
    public string[] researchPowerBattery01 = { "Spud Incubator", "Incubateur patatique", "Kleiner Knollen-Inkubator", "Incubadora de patatillas", "Incubérculo", "Малый инкубатор", "حاضنة البطاطس", "Patat Kuluçka Makinesi", "馬鈴薯孵化器（小）", "马铃薯孵化器（小）", "감저 인큐베이터", "イモインキュベータ" };
    [HideInInspector]
    public string[] researchPowerBattery02 = { "Potato Incubator", "Incubateur puréique", "Mittlerer Knollen-Inkubator", "Incubadora de patatas", "Incubatata", "Средний инкубатор", "حاضنة البطاطا", "Patates Kuluçka Makinesi", "馬鈴薯孵化器（中）", "马铃薯孵化器（中）", "감자 인큐베이터", "ポテインキュベータ" };
    [HideInInspector]
    public string[] researchPowerBattery03 = { "Tater Incubator", "Incubateur gratineur", "Großer Knollen-Inkubator", "Incubadora de patatones", "Incubatatão", "Большой инкубатор", "حاضنة البطاطا المحشية", "Kumpir Kuluçka Makinesi", "馬鈴薯孵化器（大）", "马铃薯孵化器（大）", "테이토 인큐베이터", "ポティトゥインキュベータ" };
    [HideInInspector]
    public string[] researchProbetato01 = { "Probetato Roots", "Racines fritiques", "Sontoffel-Wurzeln", "Raíces de sondapapa", "Raízes da sondatata", "Корни зондофеля", "جذور مسبار البطاطا", "Propatates Kökleri", "馬鈴薯探針直根", "马铃薯探针直根", "감자탐사정 루트", "プローブテトルーツ" };
    [HideInInspector]
    public string[] researchProbetato02 = { "Probetato Planters", "Tubercule fritique", "Sontoffel-Pflanzbehälter", "Macetas de sondapapas", "Plantadores de sondatatas", "Кадки для зондофеля", "أدوات زراعة مسبار البطاطا", "Propatates Ekiciler", "馬鈴薯探針盆栽", "马铃薯探针盆栽", "탐사정 행성탐지기", "プローブテトプランター" };
    /// <summary>
    /// Index 4 ("Papel alumínio") leaves out the probetato name that researchProbetato01 and 02
    /// carry in that slot, so searching for "sondatata" finds only those two.
    /// </summary>
    [HideInInspector]
    public string[] researchProbetatoFoil = { "Probetato Foil", "Papillote fritée", "Sontoffel-Folie", "Sondapapa de aluminio", "Papel alumínio", "Фольга для зондофеля", "غلاف مِسْبار البطاطا", "Propatates Folyosu", "錫箔馬鈴薯探針", "锡箔马铃薯探针", "감자탐사정 포일", "プローブテトホイル" };
    [HideInInspector]
    public string[] researchReturnToEarth = { "Return to Earth", "Rentrer sur Terre", "Zur Erde zurückkehren", "Regresar a la Tierra", "Retornar à Terra", "Назад на Землю", "عودة إلى الأرض", "Dünya'ya Dönüş", "返回地球", "返回地球", "지구로 돌아가기", "地球に帰る" };
    /// <summary>
    /// Indexes 0, 2, 4, 6 and 7 end with a full stop and the others do not, while no slot of
    /// researchReturnToEarth has one, so the two arrays differ in punctuation for those languages.
    /// </summary>
    [HideInInspector]
    public string[] researchReturnToEarthAgain = { "Return to ReEarth.", "Rentrer sur la Nouvelle-Terre", "Zu AlternaTerra zurückkehren.", "Regresar a la Tierra 2.0", "Retornar à ReTerra.", "Назад на ИноЗемлю", "عودة إلى الأرض-المتكررة.", "Yeni Dünya'ya Dönüş.", "返回新地球", "返回新地球", "새지구로 돌아가기", "地球・改に帰る" };
    /// <summary>
    /// researchSolar01 to 03 step from clean to polished to golden in English, while the French
    /// slots use single product words ("Nettoyant", "Lustrant", "Plaquage-or"), so the order there
    /// is carried by the number suffix alone.
    /// </summary>
    [HideInInspector]
    public string[] researchSolar01 = { "Clean Solar Panels", "Nettoyant", "Saubere Solarmodule", "Limpiar paneles solares", "Limpar painéis solares", "Очистить солнечные панели", "تنظيف الألواح الشمسية", "Temiz Güneş Panelleri", "清潔太陽能板", "清洁太阳能板", "태양 전지판 청소", "太陽パネルを掃除" };
    [HideInInspector]
    public string[] researchSolar02 = { "Polished Solar Panels", "Lustrant", "Polierte Solarmodule", "Paneles solares abrillantados", "Painéis solares polidos", "Полированные солнечные панели", "تلميع الألواح الشمسية", "Cilalanmış Güneş Panelleri", "抛光太陽能板", "抛光太阳能板", "관리된 태양 전지판", "ピカピカの太陽パネル" };
    [HideInInspector]
    public string[] researchSolar03 = { "Golden Solar Panels", "Plaquage-or", "Goldene Solarmodule", "Paneles solares dorados", "Painéis solares dourados", "Золотые солнечные панели", "ألواح شمسية ذهبية", "Altın Güneş Panelleri", "鍍金太陽能板", "镀金太阳能板", "골든 태양 전지판", "ゴールデンな太陽パネル" };
    [HideInInspector]
    public string[] researchSolarAmbience = { "Solar Ambience", "Extracteur de luminosité", "Umgebungslicht", "Ambiente solar", "Sombra solar", "Солнечная среда", "الوهج الشمسي", "Güneş Ortamı", "太陽能布景", "太阳能布景", "태양 주변", "ソーラーアンビエンス" };
    [HideInInspector]
    public string[] researchSpudGun01 = { "Solar Spuds", "Alignement puréique", "Solarknollen", "Papas solares", "Tubérculos solares", "Солнечные клубни", "البطاطا الشمسية", "Güneş Patatları", "太陽能馬鈴薯塊", "太阳能马铃薯块", "태양감저", "ソーラーポテト" };
    [HideInInspector]
    public string[] researchSpudGun02 = { "High-Density Spuds", "Densificateur", "Hochverdichtete Knollen", "Papas de alta densidad", "Tubérculos de alta densidade", "Сверхплотные клубни", "بطاطس بكثافة عالية", "Yüksek Yoğunluklu Patatlar", "高密度馬鈴薯塊", "高密度马铃薯块", "고밀도 감저", "高密度イモ" };
    [HideInInspector]
    public string[] researchSpudnik01 = { "Golden Spudnik Foil", "Plaquage-or Spatatenik", "Goldene Sputnikoffelfolie", "Papudnik dorada de aluminio", "Lâmina dourada", "Золотая фольга для картошаттла", "غلاف ذهبي لأقمار سبودنيك", "Altın Patatnik Folyosu", "鍍金箔馬鈴薯尼克", "镀金箔马铃薯尼克", "골든 감저트니크 포일", "ゴールデンな衛星ホイル" };
    [HideInInspector]
    public string[] researchSpudnik02 = { "Graphene Spudnik Wraps", "Plaquage en graphène", "Graphen-Sputnikoffelhüllen", "Envoltorios de papudnik", "Folhas de grafeno", "Графеновый кожух для картошаттла", "أغلفة غرافين لأقمار سبودنيك", "Grafen Patatnik Dürümleri", "石墨烯馬鈴薯尼克", "石墨烯马铃薯尼克", "그래핀 감저트니크 랩", "グラフェン衛星ラップ" };
    /// <summary>
    /// This array holds the same twelve strings as systemPeekerHeading further down; they are
    /// separate arrays, so editing one leaves the other unchanged.
    /// </summary>
    [HideInInspector]
    public string[] researchSystemPeeker = { "System Peeker", "Explorateur de système", "Systemsucher", "Atisbasistemas", "Espiador do Sistema", "Системоглядор", "منظار الأنظمة", "Sistem Dikizleyici", "行星系窺探器", "行星系窥探器", "태양계 모니터", "惑星系ビュー" };
    [HideInInspector]
    public string[] researchTaterTower01 = { "Monolithic Hashies", "Dauphine monolithique", "Monumentale Kartoffelpuffer", "Tortitas de patata monolíticas", "Batatas tostadas monolíticas", "Плотные драники", "فطائر بطاطا موحدة", "Yekpare Mücverler", "整片馬鈴薯餅", "整片马铃薯饼", "뭉친 해시", "モノリスハッシュポテト" };
    [HideInInspector]
    public string[] researchTaterTower02 = { "Greasy Hashies", "Dauphine huileuse", "Fettige Kartoffelpuffer", "Tortitas de patata grasientas", "Batatas tostadas untadas", "Жирные драники", "فطائر بطاطا دسمة", "Yağlı Mücverler", "油膩馬鈴薯餅", "油腻马铃薯饼", "기름진 해시", "ギトギトハッシュポテト" };
    /// <summary>
    /// researchSuperSolar01/02 step from self-cleaning to self-polishing, the same
    /// clean-then-polish order as researchSolar01/02.
    /// </summary>
    [HideInInspector]
    public string[] researchSuperSolar01 = { "Self-Cleaning Panels", "Panneau autonettoyant", "Selbstreinigende Module", "Paneles de autolimpieza", "Painéis autolimpantes", "Самоочищающиеся панели", "ألواح ذاتية التنظيف", "Kendini Temizleyen Paneller", "自動清洗太陽能板", "自动清洗太阳能板", "자동세척용 패널", "自浄機能付きパネル" };
    [HideInInspector]
    public string[] researchSuperSolar02 = { "Auto-Polishing Panels", "Panneau auto-lustrant", "Selbstpolierende Module", "Paneles de autopulido", "Painéis autopolidores", "Автополирующиеся панели", "ألواح ذاتية التلميع", "Otomatik Cilalayan Paneller", "自動抛光太陽能板", "自动抛光太阳能板", "자동연마용 패널", "自動磨き機能付きパネル" };
    /// <summary>
    /// The English slot of researchProperPotato02 is this text with "Actually" in front, which
    /// marks 02 as the step after 01.
    /// </summary>
    [HideInInspector]
    public string[] researchProperPotato01 = { "The Best Potatoes", "Patate de concours", "Die beste Kartoffel", "Patatas excelentes", "A melhor batata", "Лучший картофель", "وحوش البطاطا", "En İyi Patates", "優級馬鈴薯", "优级马铃薯", "최고의 감자", "ベストポテト" };
    [HideInInspector]
    public string[] researchProperPotato02 = { "Actually The Best Potatoes", "Le top de la patate !", "Die allerbesten Kartoffeln", "Patatas excelsas", "As melhores batatas", "Реально лучший картофель", "في الواقع أفضل وحوش البطاطا", "Aslında En İyi Patatesler", "真優級馬鈴薯", "真优级马铃薯", "진짜 최고의 감자", "真のベストポテト" };
    /// <summary>
    /// Both PlanetMasher research arrays use wedge wording, matching the text of itemPlanetMasher
    /// rather than itemPlanetMasher2.
    /// </summary>
    [HideInInspector]
    public string[] researchPlanetMasher01 = { "Paprika Potato Wedges", "Frites au paprika", "Paprika-Kartoffelspalten", "Gajos de patata al paprika", "Batatas Rústicas com páprica", "Острые картофельные ломтики", "بطاطا ودجز بالشطة", "Biberli Elma Dilim Patates", "辣味馬鈴薯角", "辣味马铃薯角", "파프리카 웨지감자", "ウェッジ（パプリカ味）" };
    [HideInInspector]
    public string[] researchPlanetMasher02 = { "Salted Potato Wedges", "Frites salées", "Gesalzene Kartoffelspalten", "Gajos de patata con sal", "Batatas Rústicas salgadas", "Соленые картофельные ломтики", "بطاطا ودجز مملحة", "Tuzlu Elma Dilim Patates", "鹽漬馬鈴薯角", "盐渍马铃薯角", "소금 간한 웨지감자", "ウェッジ（塩味）" };
    [HideInInspector]
    public string[] researchSpudalite01 = { "Greased-Up Beams", "Amplificateur de rayonnement", "Geölte Strahlen", "Rayos engrasados", "Feixes lubrificados", "Смазанные лучи", "شعاع مضاعف الدسم", "Yağlanmış Işınlar", "油膩光束", "油腻光束", "번들번들 빔", "ギトギトビーム" };
    [HideInInspector]
    public string[] researchSpudalite02 = { "Fan-Assisted Beams", "Refroidisseur de rayonnement", "Umluft-Strahlen", "Rayos con ventilador", "Feixes ventilados", "Лучи с конвекцией", "شعاع مدعوم بمروحة", "Vantilatör Yardımlı Işınlar", "風扇輔助光束", "风扇辅助光束", "팬이 부착된 빔", "ファン付きビーム" };
    [HideInInspector]
    public string[] researchPotatank01 = { "Potatank Sacks", "Sac de Patatonneaux", "Kartoffelspeicher-Säcke", "Sacos del patatanque", "Sacos de batatanques", "Мешки для клубнебаков", "أكياس بوتاتانك", "Patatank Çuvalları", "袋裝馬鈴薯罐", "袋装马铃薯罐", "감자탱크 자루", "イモタンク袋" };
    [HideInInspector]
    public string[] researchPotatank02 = { "Potatank Baskets", "Panier de Patatonneau", "Kartoffelspeicher-Körbe", "Cestas del patatanque", "Cestos de batatanques", "Корзины для клубнебаков", "سِلال بوتاتانك", "Patatank Sepetleri", "籃裝馬鈴薯罐", "篮装马铃薯罐", "감자탱크 바구니", "イモタンクかご" };
    /// <summary>
    /// The PlanetMasher2 research arrays use mash wording, matching the "Planet Masher" text that
    /// itemPlanetMasher2 holds.
    /// </summary>
    [HideInInspector]
    public string[] researchPlanetMasher201 = { "Generative Residue", "Retraitement des déchets", "Kartoffelreste", "Residuo generativo", "Resíduos geradores", "Продуктивный осадок", "بقايا التوليد", "Üretken Küspe", "生産線殘渣", "生产线残渣", "적당히 으깨기", "発生残留物" };
    [HideInInspector]
    public string[] researchPlanetMasher202 = { "Creamy Mash", "Purée crémeuse", "Cremiger Kartoffelbrei", "Puré cremoso", "Purê cremoso", "Сливочное пюре", "مهروس كريمي", "Kremli Püre", "奶油馬鈴薯泥", "奶油马铃薯泥", "크림처럼 으깨기", "クリーミーマッシュ" };
    [HideInInspector]
    public string[] researchTallTater01 = { "Taller Taters", "Dauphine allongée", "Riesenknollen", "Patatas megaprominentes", "Bataltíssimas", "Длинный длинноклубень", "بطاطا محشية أكثر طولاً", "Uzun Kumpirler", "超高馬鈴薯", "超高马铃薯", "길다란 테이토", "超高層イモ" };
    [HideInInspector]
    public string[] researchTallTater02 = { "Wider Taters", "Dauphine élargie", "Breitere Knollen", "Patatas anchas", "Batalargas", "Широкий длинноклубень", "بطاطا محشية أعرض", "Geniş Kumpirler", "超寬馬鈴薯", "超宽马铃薯", "넓은 테이토", "超幅広イモ" };
    /// <summary>
    /// These three spark arrays follow the 01 to 03 order; at indexes 1 and 11 of all three the
    /// Kinetigen name is left out, so only the spark word ties those slots to the generator.
    /// </summary>
    [HideInInspector]
    public string[] researchKinetigenSolar01 = { "Kinetigen Sparkifier", "Capteur d'étincelles.", "Kinetigen-Funkensog", "Chispador del kinegenerador", "Faiscador do Cinegerador", "Искратор для Кинетатора", "مضاعف المولِّد الحركي", "Kinetiüreten Kıvılcılatıcı", "動能發電機火花增幅器", "动能发电机火花增幅器", "동력발전기 스파키피어", "スパーク加算器" };
    [HideInInspector]
    public string[] researchKinetigenSolar02 = { "Kinetigen Spark Catcher", "Récupérateur d'étincelles", "Kinetigen-Funkenfänger", "Atrapachispas", "Caça-faíscas", "Искролов для Кинетатора", "ملتقط شرارة المولِّد الحركي", "Kıvılcım Yakalayan", "動能發電機火花收集器", "动能发电机火花收集器", "동력발전기 스파크 포획기", "スパーク収集器" };
    [HideInInspector]
    public string[] researchKinetigenSolar03 = { "Kinetigen Spark Lover", "Recycleur d'étincelles", "Kinetigen-Funkenfreund", "Amachispas", "Adorador de faíscas", "Искролюб для Кинетатора", "محب شرارة المولِّد الحركي", "Kinetiüreten Kıvılcım Sevici", "動能發電機火花攫取器", "动能发电机火花攫取器", "동력발전기 스파크 광신도", "スパークラヴァー" };
    /// <summary>
    /// Continues researchKinetigen01 to 04 with 05 to 08, ranked by the English adjective from
    /// "Very Good" to "The Best"; indexes 8 and 9 mark the rank with 良, 優, 特優, 極優 and 良, 优, 特优, 极优.
    /// </summary>
    [HideInInspector]
    public string[] researchKinetigen05 = { "Very Good Kinetigen", "Générateur manuel avancé", "Sehr guter Kinetigen", "Kinegenerador de primera", "Cinegerador muito bom", "Очень хороший Кинетатор", "مولِّد حركي جيد جدًا", "Çok İyi Kinetiüreten", "良級動能發電機", "良级动能发电机", "좋은 동력발전기", "グッジェネレータ" };
    [HideInInspector]
    public string[] researchKinetigen06 = { "Great Kinetigen", "Générateur manuel évolué", "Großartiger Kinetigen", "Gran kinegenerador", "Cinegerador ótimo", "Отличный Кинетатор", "المولِّد الحركي العظيم", "Büyük Kinetiüreten", "優級動能發電機", "优级动能发电机", "훌륭한 동력발전기", "ベリグッジェネレータ" };
    [HideInInspector]
    public string[] researchKinetigen07 = { "Excellent Kinetigen", "Générateur manuel d'élite", "Ausgezeichneter Kinetigen", "Kinegenerador excelente", "Cinegerador excelente", "Превосходный Кинетатор", "المولِّد الحركي الممتاز", "Mükemmel Kinetiüreten", "特優級動能發電機", "特优级动能发电机", "환상적인 동력발전기", "超ベリグッジェネレータ" };
    [HideInInspector]
    public string[] researchKinetigen08 = { "The Best Kinetigen", "Générateur manuel idéal", "Der beste Kinetigen", "Kinegenerador óptimo", "O melhor Cinegerador", "Лучший Кинетатор", "المولِّد الحركي الأفضل", "En İyi Kinetiüreten", "極優級動能發電機", "极优级动能发电机", "최고의 동력발전기", "ベストグッジェネレータ" };
    /// <summary>
    /// The six Heading arrays hold short titles with no trailing punctuation, unlike wattageLoc and
    /// energyLoc, whose slots mostly end in a full stop.
    /// </summary>
    [HideInInspector]
    public string[] wordOutputterHeading = { "Word Outputter", "Afficheur de mots", "Wortausgabe", "Escupepalabras", "Mostrador de Palavras", "Словопечатор", "مستخرج الكلمات", "Sözcük Çıkarıcı", "文字輸出器", "文字输出器", "문장 출력기", "ワードアウトプッタ" };
    [HideInInspector]
    public string[] powerSpenderHeading = { "Watt Spender", "Consommateur de Watts", "Wattverbraucher", "Gastavatios", "Gastador de Watts", "Ваттотратор", "مستهلك وحدات الواط", "Vat Harcayıcı", "瓦特消耗器", "瓦特消耗器", "전력 소모기", "ワットスペンダ" };
    [HideInInspector]
    public string[] thingMakerHeading = { "Thing Maker", "Fabricateur de trucs", "Materialisator", "Creacosas", "Criador de Coisas", "Штукогенератор", "صانع الأشياء", "Şey Yapıcı", "物品制造機", "物品制造机", "제조기", " シングメーカー" };
    /// <summary>
    /// noThings names the Idea Lister in the same words as this array in several slots (index 1
    /// "Listeur d'idées", index 2 "Ideenauflister"), so a rename here leaves noThings with the old
    /// name unless both change.
    /// </summary>
    [HideInInspector]
    public string[] ideaListerHeading = { "Idea Lister", "Listeur d'idées", "Ideenauflister", "Sugeridor", "Listador de Ideias", "Мыслефиксатор", "مجدول الأفكار", "Fikir Listeleyici", "計劃列表儀", "计划列表仪", "아이디어 목록", "アイデアリスタ" };
    [HideInInspector]
    public string[] planetLookerHeading = { "Planet Looker", "Observateur de planète", "Planetenfinder", "Miraplanetas", "Observador do Planeta", "Планетовизор", "مراقب الكواكب", "Gezegen İzleyici", "行星觀測器", "行星观测器", "행성 모니터", "惑星ビュー" };
    [HideInInspector]
    public string[] systemPeekerHeading = { "System Peeker", "Explorateur de système", "Systemsucher", "Atisbasistemas", "Espiador do Sistema", "Системоглядор", "منظار الأنظمة", "Sistem Dikizleyici", "行星系窺探器", "行星系窥探器", "태양계 모니터", "惑星系ビュー" };
    /// <summary>
    /// Slots 0 to 7 begin with a space and slots 8 to 11 do not, so appending to the number 42
    /// gives "42 per second" at index 0 and "42/秒" at index 11; index 10 wraps its text in brackets
    /// instead ("(초 당)").
    /// </summary>
    [HideInInspector]
    public string[] perSecondText = { " per second", " par seconde", " pro Sekunde", " por segundo", " por segundo", " в секунду", " كل ثانية", " /sn", "每秒", "每秒", "(초 당)", "/秒" };
    /// <summary>
    /// settings_06 describes using joules instead of watts, which pairs this array with
    /// jouleUnitText slot for slot; index 5 holds the abbreviation "Вт" where other slots spell the
    /// unit out.
    /// </summary>
    [HideInInspector]
    public string[] wattUnitText = { "watts", "watts", "Watt", "vatios", "watts", "Вт", "واط", "vat", "瓦特", "瓦特", "와트", "ワット" };
    /// <summary>
    /// Index 5 holds "Дж", the same short form as jouleExtLoc at that index, while the other slots
    /// write the unit as a word.
    /// </summary>
    [HideInInspector]
    public string[] jouleUnitText = { "joules", "joules", "Joule", "julios", "joules", "Дж", "جول", "jul", "焦耳", "焦耳", "줄", "ジュール" };
    /// <summary>
    /// settings_00 to settings_10 are numbered labels; the yes, no, on, off and lang arrays below
    /// are told apart by suffix instead of number.
    /// </summary>
    [HideInInspector]
    public string[] settings_00 = { "Settings", "Paramètres", "Einstellungen", "Ajustes", "Configurações", "Настройки", "الإعدادات", "Ayarlar", "設置", "设置", "설정", "設定" };
    /// <summary>
    /// The English slots of settings_01 to 03 read as sentence openers ("Sound is", "UI sounds
    /// are"), and the Korean slot of each ends with a space, so text joined after them at index 10
    /// needs no added separator.
    /// </summary>
    [HideInInspector]
    public string[] settings_01 = { "Sound is", "Sons", "Soundeffekte", "Sonido", "Som", "Звук", "الصوت", "Ses", "聲音爲", "声音为", "사운드 ", "サウンド" };
    [HideInInspector]
    public string[] settings_02 = { "Music is", "Musique", "Musik", "Música", "Música", "Музыка", "الموسيقى", "Müzik", "音樂爲", "音乐为", "음악 ", "BGM" };
    [HideInInspector]
    public string[] settings_03 = { "UI sounds are", "Audio interface", "UI-Audio", "Audio de IU", "Efeitos sonoros", "Звуки интерфейса", "صوت واجهة المستخدم", "Kullanıcı arabirim sesi", "界面效果音爲", "界面效果音为", "UI 오디오 ", "効果音" };
    /// <summary>
    /// Most slots end with a colon, indexes 8 and 9 use the full-width "：", and indexes 7 and 11
    /// end without one.
    /// </summary>
    [HideInInspector]
    public string[] settings_04 = { "and this loud:", "aussi fort que ça :", "Lautstärke:", "y con este volumen:", "com este volume:", "и такой громкости:", "وبهذا العلو:", "ve ses seviyesi", "當前音量：", "当前音量：", "불륨:", "これくらいの音量で" };
    [HideInInspector]
    public string[] settings_05 = { "Scientifically accurate mode", "Mode scientifique", "Wissenschaftlich genauer Modus", "Modo científicamente preciso", "Modo cientificamente correto", "Научно точный режим", "وضعية الدقة العلمية", "Bilimsel olarak doğru mod", "科學准確模式", "科学准确模式", "과학적으로 정확한 모드", "科学的に正確なモード" };
    /// <summary>
    /// Indexes 8, 9 and 11 wrap the sentence in full-width brackets "（）" while the other slots use
    /// ASCII parentheses.
    /// </summary>
    [HideInInspector]
    public string[] settings_06 = { "(Uses joules rather than watts — everything else is totally accurate, trust me.)", "(Utilise des Joules plutôt que des Watts, tout le reste est totalement réaliste, croyez-moi !)", "(Verwendet Joule statt Watt – alles andere ist ungenau, glaub mir.)", "(Emplea julios en lugar de vatios. Por lo demás, es totalmente preciso, en serio).", "(Usa joules em vez de watts — todo o resto está totalmente correto, pode acreditar.)", "(Использует джоули вместо ватт — все остальное абсолютно точно, поверь мне.)", "(تستخدم وحدات الجول بدلاً من الواط — كل شيء آخر دقيق تمامًا، تأكد من ذلك.)", "(Vat yerine jul kullanır — onun dışındaki her şey doğrudur, güvenin bana.)", "（用焦耳替代瓦特——其他壹切都會完全准確。相信我。）", "（用焦耳替代瓦特——其他一切都会完全准确。相信我。）", "(단위를 와트 대신 줄로 사용합니다. 다른 것은 모두 동일합니다.)", "（表示単位がジュールに。その他は完全に正確です。トラストミー）" };
    [HideInInspector]
    public string[] settings_07 = { "Delete save and restart", "Supprimer sauvegarde et recommencer", "Spielstand löschen und neu starten", "Borrar guardado y reiniciar", "Remover jogo salvo e reiniciar", "Удалить сохранение и начать заново", "حذف وحفظ وإعادة بدء من جديد", "Kaydı sil ve tekrar başla", "刪除存檔重新開始", "删除存档重新开始", "저장된 데이터 삭제 후 재시작하기", "セーブデータを削除して最初から" };
    /// <summary>
    /// Index 11 holds an escaped newline (\n) that breaks the question onto two lines when
    /// rendered; noThings and noIdeas use the same device at their index 11.
    /// </summary>
    [HideInInspector]
    public string[] settings_08 = { "Are you sure that you want to delete everything and restart?", "Voulez-vous vraiment tout supprimer et recommencer ?", "Jetzt wirklich alles löschen und neu starten?", "¿Seguro que quieres borrarlo todo y reiniciar?", "Quer mesmo remover tudo e reiniciar?", "Вы точно хотите все удалить и начать заново?", "هل أنت متأكد من رغبتك في حذف كل شيء وإعادة البدء من جديد؟", "Her şeyi silip tekrar başlamak istediğine emin misin?", "妳確定要刪除所有記錄並重新開始嗎？", "你确定要删除所有记录并重新开始吗？", "정말로 모든 데이터를 삭제한 후 재시작하시겠습니까?", "本当にすべてを削除して\n最初からやりなおしますか？" };
    [HideInInspector]
    public string[] settings_09 = { "restart", "Recommencer", "Neustart", "reiniciar", "reiniciar", "начать заново", "إعادة بدء من جديد", "tekrar başla", "重新開始", "重新开始", "재시작", "最初から" };
    /// <summary>
    /// Indexes 4, 5 and 6 end with a trailing space the other slots lack; exitHead further down
    /// repeats this wording as a question, with a question mark in ten of its twelve slots and no
    /// trailing spaces.
    /// </summary>
    [HideInInspector]
    public string[] settings_10 = { "EXIT SPACEPLAN", "QUITTER SPACEPLAN", "SPACEPLAN BEENDEN", "SALIR DE SPACEPLAN", "SAIR DE SPACEPLAN ", "ВЫЙТИ ИЗ SPACEPLAN ", "الخروج من SPACEPLAN ", "SPACEPLAN'DEN ÇIK", "退出 SPACEPLAN", "退出 SPACEPLAN", "SPACEPLAN 종료", "SPACEPLANを終了" };
    [HideInInspector]
    public string[] settings_yes = { "yes", "Oui", "Ja", "sí", "sim", "да", "نعم", "evet", "是", "是", "네", "はい" };
    [HideInInspector]
    public string[] settings_no = { "no", "Non", "Nein", "no", "não", "нет", "لا", "hayır", "否", "否", "아니오", "いいえ" };
    /// <summary>
    /// For Spanish and Portuguese (indexes 3 and 4) the on and off words equal settings_yes and
    /// settings_no ("sí"/"no", "sim"/"não"), so in those slots an on/off label and a yes/no label
    /// read the same.
    /// </summary>
    [HideInInspector]
    public string[] settings_on = { "on", "on", "An", "sí", "sim", "вкл.", "تشغيل", "açık", "開", "开", "켜기", "オン" };
    [HideInInspector]
    public string[] settings_off = { "off", "off", "Aus", "no", "não", "выкл.", "إيقاف", "kapalı", "關", "关", "끄기", "オフ" };
    [HideInInspector]
    public string[] settings_lang = { "Change language", "Changer langue", "Sprache ändern", "Cambiar de idioma", "Mudar idioma", "Сменить язык", "تغيير اللغة", "Dili değiştir", "變換語言", "变换语言", "언어 선택", "言語変更" };
    /// <summary>
    /// condition_01 to 04 each read as one requirement line; at index 10 all four end with a full
    /// stop while index 0 of each has none.
    /// </summary>
    [HideInInspector]
    public string[] condition_01 = { "Requires landed probetato", "Nécessite qu'une Sonde fritée atterrisse", "Gelandete Sontoffel erforderlich", "Requiere sondapapa en tierra", "Requer aterrissagem de sondatata", "Требует посадки зондофеля", "يتطلب وجود مسبار بطاطا هابط", "İnmiş propatates gerektirir", "需要著陸的馬鈴薯探針", "需要着陆的马铃薯探针", "착륙된 감자탐사정이 필요합니다.", "プローブテトの着陸が必要です" };
    [HideInInspector]
    public string[] condition_02 = { "Requires landed pod", "Nécessite que la capsule individuelle atterrisse", "Gelandete Kapsel erforderlich", "Requiere cápsula en tierra", "Requer aterrissagem da cápsula", "Требует посадки модуля", "يتطلب وجود حجيرة هابطة", "İnmiş kapsül gerektirir", "需要著陸的艙體", "需要着陆的舱体", "착륙된 포드가 필요합니다.", "ポッドの着陸が必要です" };
    [HideInInspector]
    public string[] condition_03 = { "Requires planet booster", "Nécessite le Booster planétaire", "Planetentriebwerk erforderlich", "Requiere propulsor planetario", "Requer Turbo Planetário", "Требует планетный детонатор", "يتطلب معزز الكواكب", "Gezegen güçlendirici gerektirir", "需要行星推進器", "需要行星推进器", "행성 부스터가 필요합니다.", "プラネットブースターが必要です" };
    [HideInInspector]
    public string[] condition_04 = { "Requires scanned planet", "Nécessite que la planète soit scannée", "Gescannter Planet erforderlich", "Requiere escanear planeta", "Requer planeta vasculhado", "Требует сканирования планеты", "يتطلب استكشاف الكوكب", "Taranmış gezegen gerektirir", "需要掃描行星", "需要扫描行星", "스캔된 행성이 필요합니다.", "惑星の走査が必要です" };
    /// <summary>
    /// The English slot is the word used inside the researchKinetigen arrays, and index 1
    /// ("Générateur manuel") matches the French name in those arrays, so the brand and the upgrade
    /// names stay consistent only if edited together.
    /// </summary>
    [HideInInspector]
    public string[] kinetigenBrandName = { "Kinetigen", "Générateur manuel", "Kinetigen", "Kinegenerador", "Cinegerador", "Кинетатор", "المولِّد الحركي", "Kinetiüreten", "動能發電機", "动能发电机", "동력발전기", "キネジェネレータ" };
    [HideInInspector]
    public string[] viewNewMessagesBtn = { "view new messages", "Voir nouveaux messages", "Neue Nachrichten ansehen", "ver nuevos mensajes", "ver novas mensagens", "смотреть новые сообщения", "عرض الرسائل الجديدة", "yeni mesajları görüntüle", "查看新消息", "查看新消息", "새로운 메시지 확인하기", "新着メッセージを表示" };
    /// <summary>
    /// Index 5 ("Клавиша Кинетатора ") ends with a trailing space that the other slots lack.
    /// </summary>
    [HideInInspector]
    public string[] kinetigenKey = { "Kinetigen key", "Touche Générateur manuel", "Kinetigen-Taste", "Tecla de Kinegenerador", "Tecla do Cinegerador", "Клавиша Кинетатора ", "مفتاح المولِّد الحركي", "Kinetiüreten Anahtarı", "動能發電機鍵", "动能发电机键", "동력발전기 단축키", "キネジェネレータのキー" };
    /// <summary>
    /// Pairs with scrollerPrefacePlural; indexes 8, 9 and 11 hold the same text in both arrays, and
    /// index 10 in both ends with a space.
    /// </summary>
    [HideInInspector]
    public string[] scrollerPreface = { "New Message", "Nouveau Message", "Neue Nachricht", "Nuevo mensaje", "Nova mensagem", "Новое сообщение", "رسالة جديدة", "Yeni mesaj", "新消息", "新消息", "새로운 메시지 한 건 있음 ", "新着メッセージ" };
    [HideInInspector]
    public string[] scrollerPrefacePlural = { "New Messages", "Nouveau Messages", "Neue Nachrichten", "Nuevos mensajes", "Novas mensagens", "Новые сообщения", "رسائل جديدة", "Yeni mesajlar", "新消息", "新消息", "새로운 메시지 여러 건 있음 ", "新着メッセージ" };
    /// <summary>
    /// Slots 8 and 9 wrap the name in curly quotes (“ ”) and slot 11 in straight quotes written as
    /// \" escapes, while the other slots carry no quotes.
    /// </summary>
    [HideInInspector]
    public string[] hopperName = { "Hopper R-Type", "Voltigeur R-Type", "Hopper Typ R", "Brincadora R", "Peregrinador Série-R", "Скачок П-Типа", "نطاط الفضاء النوع-آر", "Hopper R-Tipi", "“單跳者 R型”", "“单跳者 R型”", "홉퍼 R-타입", "\"Hopper-R-タイプ\"" };
    /// <summary>
    /// Most slots here and in energyLoc end with a full stop; indexes 8, 9 and 11 do not.
    /// </summary>
    [HideInInspector]
    public string[] wattageLoc = { "wattage.", "de puissance.", "Watt gesamt.", "voltaje.", "watts.", "мощности.", "الطاقة بالواط.", "vat miktarı.", "瓦特", "瓦特", "와트.", "ワット" };
    [HideInInspector]
    public string[] energyLoc = { "energy.", "d'énergie.", "Watt gesamt.", "energía.", "energia.", "энергии.", "الطاقة.", "enerji.", "能量", "能量", "에너지.", "エネルギー" };
    /// <summary>
    /// Only index 5 differs from the plain "W", holding "Вт" to match wattUnitText at that index;
    /// jouleExtLoc follows the same pattern with "J" and "Дж".
    /// </summary>
    [HideInInspector]
    public string[] wattageExtLoc = { "W", "W", "W", "W", "W", "Вт", "W", "W", "W", "W", "W", "W" };
    [HideInInspector]
    public string[] jouleExtLoc = { "J", "J", "J", "J", "J", "Дж", "J", "J", "J", "J", "J", "J" };
    /// <summary>
    /// doneButton and creditsButton hold identical text in every slot but are separate arrays, so
    /// changing one leaves the other as it is.
    /// </summary>
    [HideInInspector]
    public string[] doneButton = { "Done", "Fait", "Fertig", "Listo", "Pronto", "Готово", "تم", "Yapıldı", "完成", "完成", "종료", "完了" };
    /// <summary>
    /// From here through introTorvovik the fields carry no HideInInspector, so they show in the
    /// Inspector, and a value edited there is saved on the component and takes precedence over
    /// these initializers.
    /// </summary>
    public string[] creditsTitle = { "Credits", "Crédits", "Credits", "Créditos", "Créditos", "Авторы", "الرصيد", "Katkıda Bulunanlar", "職員表", "职员表", "크래딧", "クレジット" };
    public string [] creditsButton = { "Done", "Fait", "Fertig", "Listo", "Pronto", "Готово", "تم", "Yapıldı", "完成", "完成", "종료", "完了" };
    /// <summary>
    /// The credit role labels are phrased to precede a name in some slots ("Conçu et développé
    /// par", "Design &amp; Entwicklung von") and as standalone headings in others (index 8
    /// "開發&amp;設計"), so the text after them cannot rely on one form.
    /// </summary>
    public string [] creditsBramevan = { "Designed & Developed by", "Conçu et développé par", "Design & Entwicklung von", "Diseñado y desarrollado por", "Idealizado e desenvolvido por", "Дизайн и разработка:", "صممها وطورها", "Tasarım ve Geliştirme", "開發&設計", "开发&设计", "디자인 & 개발", "デザイン＆開発" };
    public string [] creditsPellavan = { "Audio & OST by", "Audio et interface par", "Audio & Soundtrack von", "Audio y banda sonora de", "Áudio & trilha sonora original de", "Аудио и саундтрек:", "الصوت والموسيقى التصويرية", "Ses ve Müzik", "音效&原創音軌", "音效&原创音轨", "오디오 & OST", "オーディオ＆OST" };
    public string[] creditsTorvovik = { "Published by", "Edité par", "Veröffentlicht von", "Publicado por", "Publicado por", "Издатель:", "الناشر", "Yayımlayan", "出版", "出版", "배급", "パブリッシャー" };
    public string [] creditsTest = { "Testing", "Testing par", "Getestet von", "Testeo de", "Testado por", "Тестирование:", "تم الاختبار بواسطة", "Test", "測試", "测试", "테스터", "テスター" };
    public string [] creditsLoc = { "Localisation", "Localisation par", "Lokalisierung von", "Localización de", "Localizado por", "Локализация:", "تم التعريب بواسطة", "Yerelleştirme", "本地化", "本地化", "현지화", "ローカライズ" };
    public string [] creditsThanks = { "Special Thanks", "Remerciements à", "Besonderer Dank geht an", "Agradecimientos especiales", "Agradecimentos especiais", "Особая благодарность", "شكر خاص", "Teşekkürlerimizle", "鳴謝", "鸣谢", "스페셜 땡스", "スペシャルサンクス" };
    /// <summary>
    /// Unlike the credit labels, each intro array embeds the credited name inside all twelve of its
    /// slots, so changing a name means editing every entry of that array.
    /// </summary>
    public string [] introBramevan = { "Made by Sam Rivers", "Développé par Sam Rivers", "Produziert von Sam Rivers", "Creado por Sam Rivers", "Criado por Sam Rivers", "Создатель: Sam Rivers", "صنعها Sam Rivers", "Yapan Sam Rivers", "制作者 Sam Rivers", "制作者 Sam Rivers", "제작자 Sam Rivers", "制作者 Sam Rivers" };
    public string [] introPellavan = { "Audio by Alex Moor", "Audio par Alex Moor", "Audio von Alex Moor", "Audio de Alex Moor", "Áudio de Alex Moor", "Аудио: Alex Moor", "الصوت Alex Moor", "Ses Alex Moor", "音軌 Alex Moor", "音轨 Alex Moor", "오디오 Alex Moor", "オーディオ Alex Moor" };
    public string [] introTorvovik = { "Published by Bluefield Games", "Edité par Bluefield Games", "Veröffentlicht von Bluefield Games", "Publicado por Bluefield Games", "Publicado por Bluefield Games", "Издатель: Bluefield Games", "الناشر Bluefield Games", "Yayımlayan Bluefield Games", "出版 Bluefield Games", "出版 Bluefield Games", "배급 Bluefield Games", "パブリッシャー Bluefield Games" };
    [HideInInspector]
    public string[] loadingText = { "Loading...", "Chargement en cours...", "Lädt\u00A0…", "Cargando...", "Carregando...", "Загрузка…", "جارٍ التحميل...", "Yükleniyor...", "讀取中", "读取中", "불러오는 중…", "読み込み中…" };
    [HideInInspector]
    public string[] targetHitters = { "Target Hitters", "Patateurs de cible", "Zieltreffer", "Impactaobjetivos", "Golpeadores", "Целепопадаторы", "ضاربات الأهداف", "Hedef Vurucular", "目標攻擊者", "目标攻击者", "목표 조준기", "目標狙撃系デバイス" };
    [HideInInspector]
    public string[] powerGetters = { "Power Getters", "Producteurs d'énergie", "Energieerzeuger", "Captadores de energía", "Reforços", "Энергоизвлекаторы", "الحاصلات على الطاقة", "Güç Alıcılar", "能量生産", "能量生产", "에너지 획득기", "エネルギー生産設備" };
    /// <summary>
    /// The slots open mid-sentence with a connective, lower-case in the languages that have case
    /// (index 0 "and everyone…", index 1 "et à tous…"), so the text reads as the tail of a thanks
    /// line rather than a sentence on its own.
    /// </summary>
    [HideInInspector]
    public string[] sillyWebgame = { "and everyone who played the silly webgame", "et à tous ceux qui ont joué à ce jeu sur leur navigateur Internet", "und alle Spieler des albernen Web-Games", "y a todos los que jugaron al simplón juego web", "e todos que jogaram o webgame bobo", "и всем, кто поиграл в эту дурацкую игру", "وكل من لعب لعبة الويب السخيفة هذه", "ve aptal internet oyunun oynayan herkese", "以及任何曾玩過愚蠢網頁遊戲的人", "以及任何曾玩过愚蠢网页游戏的人", "그리고 부족한 웹게임 버전을 플레이해주셨던 모든 분들", "そして、こんなくだらないウェブゲームで遊んでくれたアナタ" };
    [HideInInspector]
    public string[] endingThing = { "Do that ending thing again", "Rejouer encore la fin", "Das Ende nochmal spielen", "Repetir el final", "Mostra o final de novo", "Давай концовку еще раз", "كرر حركة النهاية تلك", "Şu bitirme olayını tekrar yap", "再次進行那個結局", "再次进行那个结局", "엔딩 다시 보기", "エンディングをもう一度見る" };
    /// <summary>
    /// Slot 11 breaks the sentence with an escaped \n, and several slots, English included, set off
    /// the advice after an em dash ("—").
    /// </summary>
    [HideInInspector]
    public string[] noThings = { "No things to make right now — check the Idea Lister.", "Aucun truc à fabriquer pour l'instant. Consultez le Listeur d'idées.", "Derzeit sind keine Gegenstände für den Materialisator verfügbar. Wirf einen Blick in den Ideenauflister.", "No hay cosas que fabricar ahora. Consulta el sugeridor", "Não há coisas para fazer no momento — consulte o Listador de Ideias.", "Создавать пока нечего — загляни в Мыслефиксатор.", "لا توجد أشياء تصنعها الآن — اطلع على قائمة الأفكار.", "Şu an yapılacak bir şey yok - Fikir Listeleyiciye göz at.", "現在沒東西可做——查看計劃列表儀", "现在没东西可做——查看计划列表仪", "지금을 제작할 게 없습니다. 나중에 아이디어 목록을 확인해보세요.", "現在作製できるモノはありません。\nアイデアリスタをチェックしてみてください。" };
    /// <summary>
    /// Same \n break at index 11 as noThings, so the Japanese slot renders on two lines.
    /// </summary>
    [HideInInspector]
    public string[] noIdeas = { "No ideas right now — come back in a bit.", "Pas de nouvelles idées. Repassez plus tard.", "Derzeit sind keine neuen Ideen verfügbar. Schau später wieder vorbei.", "No hay ideas en este momento. Vuelve más tarde.", "Sem ideias no momento — volte mais tarde.", "Пока никаких идей — приходи попозже.", "لا توجد أفكار حاليًا — برجاء العودة بعد قليل.", "Şu an fikir yok - bir süre sonra tekrar gel.", "現在還沒有頭緒——稍後回來", "现在还没有头绪——稍后回来", "지금은 아이디어가 없습니다. 나중에 다시 확인해보세요.", "現在これといってアイデアはありません。\nしばらく経ってからチェックしてみてください。" };
    [HideInInspector]
    public string[] pressKey = { "PRESS KEY", "APPUYEZ SUR UNE TOUCHE", "TASTE DRÜCKEN", "PUSLAR TECLA", "APERTE A TECLA", "НАЖМИТЕ КЛАВИШУ", "اضغط\u00A0على\u00A0الزر", "TUŞA BAS", "按鍵", "按键", "키를 입력해주세요", "キーを押してください" };
    /// <summary>
    /// Like the credit fields this array has no HideInInspector, so it shows in the Inspector, and
    /// a saved edit made there overrides these initializers.
    /// </summary>
    public string[] exitHead = { "EXIT SPACEPLAN?", "QUITTER SPACEPLAN?", "SPACEPLAN BEENDEN?", "¿SALIR DE SPACEPLAN?", "SAIR DE SPACEPLAN?", "ВЫЙТИ ИЗ SPACEPLAN", "الخروج من SPACEPLAN", "SPACEPLAN'DEN ÇIK?", "退出 SPACEPLAN?", "退出 SPACEPLAN?", "SPACEPLAN 종료?", "SPACEPLANを終了?" };
}
