// What the game's scene ("Main") and its prefabs would hold, as data: the objects the scripts find by name, the controllers
// with their references and serialized values, and the prefabs Resources.Load asks for. No game logic lives here; anything
// not built here is a blank placeholder of the engine stand-in.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds the whole scene from one fresh instance. Controllers and scene objects are made under
/// inactive roots and wired to each other by direct field assignment. Prefabs are made under a
/// hidden holder and registered by their Resources path. Only after all of that are the roots
/// switched on, so every reference is set before any script on them wakes.
/// </summary>
public class SceneBuilder
{
	/// <summary>
	/// The name of the one scene this builder makes.
	/// </summary>
	public const string SceneName = "Main";

	// SceneManager.sceneBuilder: builds the scene (again after every LoadScene).
	public static void Build (string sceneName)
	{
		// A new instance for every build, so the roots list, the list of emptied references and
		// the prefab holder never carry over from an earlier load.
		new SceneBuilder ().BuildScene ();
	}

	/// <summary>
	/// Yellow goes only to LoadGameElements. Green goes there too and is also the first laser
	/// colour of every shot in the laser pool.
	/// </summary>
	static readonly Color Yellow = new Color32 (255, 223, 90, 255), Green = new Color32 (0, 255, 194, 255);
	/// <summary>
	/// One language button is made per code, in this order, and each button passes its own code to
	/// Options.SetLanguage.
	/// </summary>
	static readonly string[] Languages = { "ENG", "FR", "GE", "SP", "BP", "RU", "AR", "TK", "TC", "SC", "KO", "JP" };

	/// <summary>
	/// Every object made by Root, in creation order. BuildScene activates them in this order: the
	/// controllers first, then the interface canvas, the ending canvas, the planet view and the
	/// system view.
	/// </summary>
	readonly List<GameObject> roots = new List<GameObject> ();
	/// <summary>
	/// Inactive parent of every prefab while it is built, so no prefab's scripts wake during
	/// building. It is never added to roots and is destroyed as the last step of BuildScene.
	/// </summary>
	GameObject prefabHold;
	// References the scene leaves empty on purpose (the script then takes its default); the engine fills empty references
	// of waking scene objects and registered prefabs with blank placeholders, so these are emptied again after that.
	readonly List<(Component c, string field)> leftEmpty = new List<(Component, string)> ();

	// The controllers, each on an object of its own name (SoundController on "Sound Controller", as LoadGameElements asks).
	LoadGameElements loadGameElements;
	/// <summary>
	/// Each controller field is filled once by BuildScene's Controller calls and then read by every
	/// later Build step to hand out references, so no Build step may run before those calls.
	/// </summary>
	GameController gameController;
	UIController ui;
	SoundController sound;
	PhysicsController physics;
	HoldResources holdResources;
	HoldResearch holdResearch;
	SpaceTime spaceTime;
	WordOutputter wordOutputter;
	InformerControl informer;
	TapController tap;
	PotatoProjectiles potatoProjectiles;
	LoadSaveFile loadSaveFile;
	BootUpControl bootUp;
	PlanetPuzzles planetPuzzles;
	Localise localise;
	WoScript woScript;
	TimeTravel timeTravel;
	Kinetigen kinetigen;
	HoldPrefabs holdPrefabs;
	JumpToReality jumpToReality;
	Options options;
	LocReference loc;

	/// <summary>
	/// The order of steps matters. Controllers exist before any wiring. BuildUi comes before
	/// BuildOtherPanels' collection of texts, images and objects made earlier. Activation waits
	/// until every object and prefab is in place.
	/// </summary>
	void BuildScene ()
	{
		// Made and switched off first, because Prefab parents everything it makes under this
		// holder.
		prefabHold = new GameObject ("Prefabs");
		prefabHold.SetActive (false);

		// Created first so that its Start (which sets up the whole game) runs first; UIController's Awake works out the layout
		// that the others' Awake read.
		loadGameElements = Controller<LoadGameElements> ("LoadGameElements");
		ui = Controller<UIController> ("UIController");
		gameController = Controller<GameController> ("GameController");
		sound = Controller<SoundController> ("Sound Controller");
		physics = Controller<PhysicsController> ("PhysicsController");
		holdResources = Controller<HoldResources> ("HoldResources");
		holdResearch = Controller<HoldResearch> ("HoldResearch");
		spaceTime = Controller<SpaceTime> ("SpaceTime");
		wordOutputter = Controller<WordOutputter> ("WordOutputter");
		informer = Controller<InformerControl> ("InformerControl");
		tap = Controller<TapController> ("TapController");
		potatoProjectiles = Controller<PotatoProjectiles> ("PotatoProjectiles");
		loadSaveFile = Controller<LoadSaveFile> ("LoadSaveFile");
		bootUp = Controller<BootUpControl> ("BootUpControl");
		planetPuzzles = Controller<PlanetPuzzles> ("PlanetPuzzles");
		localise = Controller<Localise> ("Localise");
		woScript = Controller<WoScript> ("WoScript");
		timeTravel = Controller<TimeTravel> ("TimeTravel");
		kinetigen = Controller<Kinetigen> ("Kinetigen");
		holdPrefabs = Controller<HoldPrefabs> ("HoldPrefabs");
		jumpToReality = Controller<JumpToReality> ("JumpToReality");
		options = Controller<Options> ("Options");
		loc = Controller<LocReference> ("LocReference");

		// WireControllers only sets fields on the controllers just made. The Build steps after it
		// add objects and hand them to those same controllers.
		WireControllers ();
		BuildUi ();
		BuildPlanetView ();
		BuildSystemView ();
		// Runs last but does not register every prefab. The solar panel, the boot-up grid pieces
		// and the two time travel prefabs are registered earlier, inside the step whose controller
		// needs them.
		BuildPrefabs ();

		// As a scene load: every object is in place before the first Awake.
		foreach (GameObject root in roots)
			root.SetActive (true);
		// Must follow the activation loop, since waking the roots is when empty references are
		// filled. The same list is also emptied after each Register.
		EmptyAgain ();
		// Destroyed only after every Register call has run.
		Object.Destroy (prefabHold);
	}

	// ---------------------------------------------------------------- helpers

	T Controller<T> (string name) where T : Component
	{
		// The component is added while its object is still inactive, so it does not wake until the
		// activation loop in BuildScene.
		return Root (name).AddComponent<T> ();
	}

	// A root object, kept inactive until the whole scene is in place
	GameObject Root (string name)
	{
		var g = new GameObject (name);
		// Left inactive here. BuildScene switches every root on together, so children added to it
		// later wake at the same time as it.
		g.SetActive (false);
		roots.Add (g);
		return g;
	}

	/// <summary>
	/// Parented with worldPositionStays false, so the local position, rotation and scale set
	/// afterwards are relative to the parent. A child made inactive stays off when its root is
	/// activated, which is how hidden panels and prefab parts start out.
	/// </summary>
	static GameObject Go (string name, Transform parent, bool active = true)
	{
		var g = new GameObject (name);
		g.transform.SetParent (parent, false);
		if (!active)
			g.SetActive (false);
		return g;
	}

	static GameObject Go (string name, GameObject parent, bool active = true)
	{
		return Go (name, parent.transform, active);
	}

	/// <summary>
	/// This overload always makes an active object. Components are added in the order given, so
	/// typeof(Image), typeof(CanvasGroup) gives an Image and then a CanvasGroup on the same object.
	/// </summary>
	static GameObject Go (string name, GameObject parent, params System.Type[] components)
	{
		GameObject g = Go (name, parent.transform);
		foreach (System.Type t in components)
			g.AddComponent (t);
		return g;
	}

	/// <summary>
	/// Returns the Text rather than the object, so callers can chain it straight into Text fields
	/// and reach the object through its gameObject. An inactive label is made by passing active as
	/// false.
	/// </summary>
	static Text Label (string name, GameObject parent, string text = "", bool active = true)
	{
		Text t = Go (name, parent, active).AddComponent<Text> ();
		t.text = text;
		return t;
	}

	static RectTransform Rect (GameObject g, float width, float height, float x = 0f, float y = 0f)
	{
		var r = (RectTransform)g.transform;
		r.sizeDelta = new Vector2 (width, height);
		r.anchoredPosition = new Vector2 (x, y);
		return r;
	}

	static RectTransform Rect (Component c, float width, float height, float x = 0f, float y = 0f)
	{
		return Rect (c.gameObject, width, height, x, y);
	}

	/// <summary>
	/// Reuses a Button already on the object, or adds one, and adds an Image only if none is there.
	/// Listeners are added in the order given, so a toggle's Select1 runs before the sound call
	/// passed after it. The Button is returned, which BuildKinetigen stores.
	/// </summary>
	static Button OnClick (GameObject g, params UnityAction[] calls)
	{
		Button b = g.GetComponent<Button> () ?? g.AddComponent<Button> ();
		if (g.GetComponent<Image> () == null)
			g.AddComponent<Image> ();
		foreach (UnityAction call in calls)
			b.onClick.AddListener (call);
		return b;
	}

	// Sets serialized fields by name, for the long lists of same-typed references (LocReference's texts).
	static void Set (object target, string field, object value)
	{
		// Instance fields are found whether public or not. A misspelt name throws
		// MissingFieldException when the scene is built. A value that is not assignable to the
		// field makes SetValue throw as well.
		FieldInfo f = target.GetType ().GetField (field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (f == null)
			throw new System.MissingFieldException (target.GetType ().Name + "." + field);
		f.SetValue (target, value);
	}

	// A prefab: built out of sight, then registered (the engine takes it out of the scene).
	GameObject Prefab (string name)
	{
		// Made under the inactive holder, so the prefab and its children stay asleep until
		// registered.
		return Go (name, prefabHold);
	}

	GameObject Register (string path, GameObject prefab)
	{
		// Registered under exactly this path, and a later Resources.Load must ask for the same
		// string. That is why some prefabs carry a Prefabs/ folder and others, such as UI Item, UI
		// Walker and the PV and SV bodies, carry none.
		Resources.Register (path, prefab);
		// Registering can fill the references listed in leftEmpty, so every one listed so far is
		// emptied right after.
		EmptyAgain ();
		return prefab;
	}

	T Empty<T> (T c, string field) where T : Component
	{
		// Only records the field; nothing is cleared until EmptyAgain runs. Callers therefore list
		// a field before the Register or activation that would fill it.
		leftEmpty.Add ((c, field));
		return c;
	}

	void EmptyAgain ()
	{
		// Each call resets every recorded entry, not only the new ones. Entries are never removed
		// from the list.
		foreach (var e in leftEmpty)
			Set (e.c, e.field, null);
	}

	// ---------------------------------------------------------------- controllers

	void WireControllers ()
	{
		// LoadGameElements gets the game controller and both colours directly.
		loadGameElements.gameController = gameController;
		loadGameElements.yellow = Yellow;
		loadGameElements.green = Green;

		// The game controller holds a reference to itself as well as to every other controller
		// made in BuildScene, twenty-three in all.
		gameController.gameControllerRef = gameController;
		gameController.physicsControllerRef = physics;
		gameController.holdResourcesRef = holdResources;
		gameController.holdResearchRef = holdResearch;
		gameController.spaceTimeRef = spaceTime;
		gameController.wordOutputterRef = wordOutputter;
		gameController.informerControlRef = informer;
		gameController.tapControllerRef = tap;
		gameController.soundControllerRef = sound;
		gameController.potatoProjectilesRef = potatoProjectiles;
		gameController.loadSaveFileRef = loadSaveFile;
		gameController.bootUpControlRef = bootUp;
		gameController.planetPuzzlesRef = planetPuzzles;
		gameController.localiseRef = localise;
		gameController.woScriptRef = woScript;
		gameController.timeTravelRef = timeTravel;
		gameController.uiControllerRef = ui;
		gameController.loadGameElementsRef = loadGameElements;
		gameController.kinetigenRef = kinetigen;
		gameController.holdPrefabsRef = holdPrefabs;
		gameController.jumpToRealityRef = jumpToReality;
		gameController.optionsRef = options;
		gameController.locReferenceRef = loc;

		// Serialized layout values for UIController. They are set while its object is still
		// inactive, so they are in place before it wakes.
		ui.sidePadding = 20f;
		ui.kinetigenHeight = 120f;
		ui.kinetigenButtonHeight = 60f;
		ui.glareYAspect = 1f;
		ui.typeTiny = 14;
		ui.typeTitle = 28;

		// Master volume at full and the three others at 0.8. The sliders made in BuildSettings are
		// hooked to change these.
		sound.masterVolume = 1f;
		sound.ostVolume = 0.8f;
		sound.uiVolume = 0.8f;
		sound.sfxVolume = 0.8f;
		// Three bare children of the Sound Controller object, named Music, UI and SFX, with no
		// components added here.
		Go ("Music", sound.gameObject);
		Go ("UI", sound.gameObject);
		Go ("SFX", sound.gameObject);

		// HoldResources is given the Kinetigen directly, besides the reference the game controller
		// holds.
		holdResources.kinetigen = kinetigen;
		tap.itemFadeDuration = 0.3f;
		informer.informerSpeed = 1f;

		// Serialized durations for the phases of TimeTravel.
		timeTravel.growHoleDuration = 3f;
		timeTravel.glitchOutDuration = 2f;
		timeTravel.timeDuration = 10f;
		timeTravel.expansionDuration = 10f;
	}

	// ---------------------------------------------------------------- the interface

	void BuildUi ()
	{
		// The root canvas. Everything in the interface hangs under it except the end credits,
		// which get a root of their own.
		GameObject canvas = Root ("Canvas");
		canvas.AddComponent<Canvas> ();
		// Screen size is read once, so the layout follows the size at build time. section is a
		// quarter of the width, rounded: 1920 wide gives 480.
		float w = UnityEngine.Screen.width, h = UnityEngine.Screen.height, section = Mathf.Round (w / 4f);

		// BuildInfoView must run before BuildInformer, which parents under the informer canvas
		// made here.
		BuildInfoView (canvas, w, h);
		BuildPowerSpender (canvas, section, h);
		BuildWordOutputter (canvas, section, h);
		BuildKinetigen (canvas, section);
		BuildInformer (canvas);
		BuildBootUp (canvas, w, h);
		BuildSettings (canvas);
		BuildOtherPanels (canvas);
	}

	void BuildInfoView (GameObject canvas, float w, float h)
	{
		// Info View has its own Canvas and CanvasGroup. TapController takes the canvas and the
		// transform, BootUpControl takes the group.
		GameObject iv = Go ("Info View", canvas, typeof(Canvas), typeof(CanvasGroup));
		tap.infoCanvas = iv.GetComponent<Canvas> ();
		tap.infoMask = iv.transform;
		bootUp.ivCanvas = iv.GetComponent<CanvasGroup> ();
		bootUp.ivUI = Go ("IV UI", iv).transform;

		bootUp.title = Label ("Title", iv);
		bootUp.topLine = Go ("Top Line", iv, typeof(Image));
		bootUp.titleLine = Go ("Title Line", iv, typeof(Image));
		bootUp.shipStatus = Label ("Ship Status", iv);
		// One Text serves both as BootUpControl's date and as SpaceTime's date span.
		bootUp.date = spaceTime.dateSpan = Label ("Date", iv);

		// The ship's name: an input field showing its text in the name span
		GameObject shipName = Go ("Ship Name", iv);
		// The input field's textComponent is the label below it, and that same Text is the game
		// controller's ship name span. Typing in the field therefore updates the span the game
		// reads.
		loc.shipName = shipName.AddComponent<InputField> ();
		loc.shipName.text = "Hopper R-Type";
		gameController.shipNameSpan = loc.shipName.textComponent = Label ("Ship Name Text", shipName, "Hopper R-Type");

		GameObject data = Go ("Planet Data", iv);
		holdResearch.orbitingDataText = Label ("Orbiting Data", data);
		holdResearch.atmosphereDataText = Label ("Atmosphere Data", data);
		// The three progress sliders start inactive. Each sits after the data text it belongs to.
		holdResearch.atmosphereProgress = Go ("Atmosphere Progress", data, false).AddComponent<Slider> ();
		holdResearch.inhabitantsDataText = Label ("Inhabitants Data", data);
		holdResearch.inhabitantsProgress = Go ("Inhabitants Progress", data, false).AddComponent<Slider> ();
		potatoProjectiles.sunMassDataText = Label ("Sun Mass Data", data);
		potatoProjectiles.sunMassProgress = Go ("Sun Mass Progress", data, false).AddComponent<Slider> ();

		// The planet looker / system peeker switch, hidden until the System Peeker idea
		GameObject svToggle = Go ("SV Toggle", iv);
		// HideOnStart sits on the switch object itself, beside the toggle component.
		PlanetLookerToggle looker = svToggle.AddComponent<PlanetLookerToggle> ();
		svToggle.AddComponent<HideOnStart> ();
		timeTravel.planetLookerToggle = looker;
		GameObject pl = Go ("Planet Looker", svToggle);
		// The looker and peeker buttons each call the toggle's own select method, and each has a
		// Text child for LocReference.
		OnClick (pl, looker.SelectPl);
		loc.planetLookerBtn = Label ("Text", pl);
		GameObject sp = Go ("System Peeker", svToggle);
		OnClick (sp, looker.SelectSp);
		loc.systemPeekerBtn = Label ("Text", sp);
		// The peeker's pulse is an image under a group at alpha 0, so it starts invisible.
		looker.pulse = Go ("Pulse", sp, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();
		looker.pulse.alpha = 0f;

		GameObject settingsButton = Go ("Settings Button", iv);
		OnClick (settingsButton, options.ToggleSettings);
		loc.settingsButton = Label ("Text", settingsButton);

		GameObject upper = Go ("Static Upperline", iv, typeof(Image));
		// Placed a fifth of the height below the anchor and as wide as the screen. At 1920 by 1080
		// that is a 1920 by 1 line at y -216.
		ui.staticUpperline = Rect (upper, w, 1f, 0f, -h / 5f);
		// The four underlines are bare inactive objects with no components.
		ui.staticUnderline = Go ("Static Underline", iv, false);
		ui.staticUnderlineWO = Go ("Static Underline WO", iv, false);
		ui.staticUnderlinePS = Go ("Static Underline PS", iv, false);
		ui.staticUnderlineIV = Go ("Static Underline IV", iv, false);

		// The phone layout's informer (panel buttons and badges), a small window's too: TimeTravel shows and hides it only on a
		// phone; a desktop keeps it hidden
		timeTravel.informerCanvas = Go ("Informer Canvas", canvas, w < 1024f || h < 600f);
		timeTravel.altLayoutGaps1 = Go ("Alt Layout Gaps 1", iv, typeof(Canvas));
		// One object serves as both TimeTravel's and UIController's second gap layer.
		timeTravel.altLayoutGaps2 = ui.altLayoutGaps2 = Go ("Alt Layout Gaps 2", iv, typeof(Canvas));
		timeTravel.uiTransform = iv.transform;
	}

	void BuildPowerSpender (GameObject canvas, float section, float h)
	{
		// Power Spender, like Info View, has its own Canvas and CanvasGroup.
		GameObject ps = Go ("Power Spender", canvas, typeof(Canvas), typeof(CanvasGroup));
		tap.powerSpenderCanvas = ps.GetComponent<Canvas> ();
		bootUp.psCanvas = ps.GetComponent<CanvasGroup> ();
		// TimeTravel and BootUpControl share this one CanvasGroup.
		timeTravel.powerSpenderCg = bootUp.psCanvas;

		GameObject mask = Go ("PS Mask", ps);
		tap.powerSpenderMask = mask.transform;
		bootUp.psUI = Go ("PS UI", mask).transform;
		loc.powerSpenderHead = Label ("Heading", mask);
		// The power label starts at "0" and is shared by BootUpControl and HoldResources. It is
		// half a section wide and 40 high, which is 240 by 40 at 1920 wide.
		bootUp.power = holdResources.powerSpan = Label ("Power", mask, "0");
		Rect (holdResources.powerSpan, section / 2f, 40f);
		bootUp.powerUnits = loc.powerUnit = Label ("Power Units", mask);
		// One per-second label is shared three ways. The highlight under it starts at alpha 0.
		Text perSecond = bootUp.perSecond = holdResources.perSecondSpan = Label ("Per Second", mask);
		Go ("Highlight", perSecond.gameObject, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ().alpha = 0f;
		bootUp.psCanvas2 = Go ("PS Canvas 2", mask, typeof(CanvasGroup)).GetComponent<CanvasGroup> ();

		// The Thing Maker and Idea Lister buttons with their badges
		GameObject buttons = Go ("PS Buttons", mask, typeof(CanvasGroup));
		bootUp.psButtons = buttons.GetComponent<CanvasGroup> ();
		GameObject tmButton = Go ("TM Button", buttons, typeof(Image), typeof(Button));
		// The two list buttons are each half a section wide, Thing Maker at x 0 and Idea Lister at
		// x section/2, so together they span one section.
		bootUp.tmButton = ui.tmButton = Rect (tmButton, section / 2f, 40f);
		ui.tmText = loc.thingMakerBtn = Label ("Text", tmButton);
		// Each button gets an indicator with a Count label and an InformerPulse, and these go to
		// InformerControl.
		informer.tmIndicator = Go ("TM Indicator", tmButton, typeof(Image));
		Label ("Count", informer.tmIndicator);
		informer.informerPulseTm = Pulse (informer.tmIndicator, "Pulse");
		GameObject ilButton = Go ("IL Button", buttons, typeof(Image), typeof(Button));
		bootUp.ilButton = ui.ilButton = Rect (ilButton, section / 2f, 40f, section / 2f);
		ui.ilText = loc.ideaListerBtn = Label ("Text", ilButton);
		informer.ilIndicator = Go ("IL Indicator", ilButton, typeof(Image));
		Label ("Count", informer.ilIndicator);
		informer.informerPulseIl = Pulse (informer.ilIndicator, "Pulse");
		ui.tmUnderline = Go ("TM Underline", buttons, typeof(Image));
		ui.ilUnderline = Go ("IL Underline", buttons, typeof(Image));

		// The phone layout's (a small window's) switch between the lists is these two buttons; a desktop turns them off
		bootUp.psToggle = buttons.AddComponent<PowerSpenderToggle> ();
		bootUp.psToggle.textTm = ui.tmText;
		bootUp.psToggle.textIl = ui.ilText;
		bootUp.psToggle.buttonTm = tmButton.GetComponent<Image> ();
		bootUp.psToggle.buttonIl = ilButton.GetComponent<Image> ();
		// OnClick finds the Button already added by Go and only adds the listener, since an Image
		// is already there too.
		OnClick (tmButton, bootUp.psToggle.SelectThingMaker);
		OnClick (ilButton, bootUp.psToggle.SelectIdeaLister);
		// Serialized colours for the toggle's two states.
		bootUp.psToggle.colorBg = new Color32 (22, 20, 25, 255);
		bootUp.psToggle.colorWhite = Color.white;

		// The lists: things and ideas are instantiated into them
		GameObject listMask = Go ("PS List Mask", ps);
		tap.powerSpenderListMask = listMask.transform;
		// The list mask is one section wide and the full height, and its RectTransform is also
		// TapController's content rect.
		tap.powerSpenderContent = Rect (listMask, section, h);

		GameObject tm = Go ("Thing Maker", listMask, typeof(CanvasGroup));
		bootUp.tmCanvas = tm.GetComponent<CanvasGroup> ();
		bootUp.psTitleRect = Rect (Go ("TM Title", tm), section, 40f);
		GameObject tmContent = Go ("Thing Maker Content", tm, typeof(CanvasGroup));
		// The content and list start at zero size.
		Rect (tmContent, 0f, 0f);
		GameObject tmList = Go ("Thing Maker List", tmContent);
		bootUp.psListRect = Rect (tmList, 0f, 0f);
		// Target Hitters and Power Getters start inactive, one section wide and 30 high. Their
		// RectTransforms go to HoldResources and their Texts to LocReference.
		holdResources.targetHitters = Rect (loc.targetHitters = Label ("Target Hitters", tmContent, "", false), section, 30f);
		holdResources.powerGetters = Rect (loc.powerGetters = Label ("Power Getters", tmContent, "", false), section, 30f);
		// The No Things label starts active. Its object goes to HoldResources and its Text to
		// LocReference, with No Ideas below handled the same way.
		holdResources.noThings = (loc.noThings = Label ("No Things", tmContent)).gameObject;

		GameObject il = Go ("Idea Lister", listMask, typeof(CanvasGroup));
		bootUp.ilCanvas = il.GetComponent<CanvasGroup> ();
		GameObject ilContent = Go ("Idea Lister Content", il, typeof(CanvasGroup));
		Rect (ilContent, section, 0f);
		bootUp.ilListRect = Rect (Go ("Idea Lister List", ilContent), section, 0f);
		holdResources.noIdeas = (loc.noIdeas = Label ("No Ideas", ilContent)).gameObject;

		GameObject tint = Go ("PS Tint", ps);
		tap.powerSpenderTint = tint.transform;
		GameObject psTint = Go ("Tint", tint, typeof(Image), typeof(CanvasGroup));
		// A black tint at 0.36 alpha whose CanvasGroup BootUpControl takes.
		psTint.GetComponent<Image> ().color = new Color (0f, 0f, 0f, 0.36f);
		bootUp.psTint = psTint.GetComponent<CanvasGroup> ();
	}

	void BuildWordOutputter (GameObject canvas, float section, float h)
	{
		GameObject wo = Go ("Word Outputter", canvas, typeof(Canvas), typeof(CanvasGroup));
		tap.wordOutputterCanvas = wo.GetComponent<Canvas> ();
		timeTravel.wordOutputterCg = wo.GetComponent<CanvasGroup> ();

		GameObject mask = Go ("WO Mask", wo);
		tap.wordOutputterMask = mask.transform;
		loc.wordOutputterHead = Label ("Heading", mask);
		GameObject content = Go ("WO Content", mask);
		// The content height leaves out the top fifth of the screen: 1080 high gives 864. The same
		// RectTransform is shared four ways.
		ui.woContent = tap.wordOutputterContent = wordOutputter.wordOutputterContent = Rect (content, section, h - h / 5f);

		GameObject listMask = Go ("WO List Mask", wo);
		tap.wordOutputterListMask = listMask.transform;
		GameObject scroll = Go ("WO Scroll", listMask, typeof(ScrollRect));
		wordOutputter.wordOutputterScrollRect = scroll.GetComponent<ScrollRect> ();
		Rect (scroll, section, h - h / 5f);
		GameObject scrollContent = Go ("WO Scroll Content", scroll);
		Rect (scrollContent, section, 0f);
		GameObject list = Go ("Word Outputter List", scrollContent);
		wordOutputter.wordOutputterList = Rect (list, section, 0f);
		// The vertical layout stacks the messages 10 apart and is the word outputter's list
		// buffer.
		wordOutputter.listBuffer = list.AddComponent<VerticalLayoutGroup> ();
		wordOutputter.listBuffer.spacing = 10f;
		// The new-messages marker is the list's first child, 20 high, with its group at alpha 0.
		GameObject marker = Go ("Marker", list, typeof(CanvasGroup));
		marker.GetComponent<CanvasGroup> ().alpha = 0f;
		Rect (marker, section, 20f);
		wordOutputter.newMessageIndicator = marker;
		loc.newMessagesBookmark = Label ("Text", marker);
		// The ghost list is a sibling of the real list under the scroll content.
		wordOutputter.wordOutputterGhostList = Rect (Go ("Ghost List", scrollContent), section, 0f);
		// Only the transform of the inactive Empty Messages object is stored.
		wordOutputter.emptyMessages = Go ("Empty Messages", listMask, false).transform;

		// Starts inactive. When clicked it scrolls the list to the bottom.
		wordOutputter.newMessageButton = Go ("New Message Button", listMask, false);
		OnClick (wordOutputter.newMessageButton, wordOutputter.ScrollToBottom);
		loc.viewNewMessages = Label ("Text", wordOutputter.newMessageButton);
		// The incoming-message indicator is inactive, with a Slider on the same object.
		wordOutputter.incomingMessageIndicator = Go ("Incoming Message", listMask, false);
		wordOutputter.incomingMessageIndicatorSlider = wordOutputter.incomingMessageIndicator.AddComponent<Slider> ();
		wordOutputter.woScroller = Go ("WO Scroller", listMask, false);
		wordOutputter.woScroller.AddComponent<CanvasGroup> ();
		Label ("Text", wordOutputter.woScroller);

		GameObject tint = Go ("WO Tint", wo);
		tap.wordOutputterTint = tint.transform;
		bootUp.woTint = Go ("Tint", tint, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();

		// An image message opened large
		GameObject modal = wordOutputter.imageModal = Go ("Image Modal", canvas, false);
		GameObject frame = Go ("Frame", modal);
		Go ("Image", frame, typeof(Image));
		OnClick (modal, () => modal.SetActive (false));
	}

	/// <summary>
	/// Builds an InformerPulse whose rect and group come from its own object. The Image stays on
	/// that object, where BuildInformer reads it through GetComponent.
	/// </summary>
	InformerPulse Pulse (GameObject parent, string name)
	{
		GameObject g = Go (name, parent, typeof(Image), typeof(CanvasGroup));
		InformerPulse p = g.AddComponent<InformerPulse> ();
		p.rect = (RectTransform)g.transform;
		p.cGroup = g.GetComponent<CanvasGroup> ();
		return p;
	}

	/// <summary>
	/// Kept so that BuildOtherPanels can list the whole Kinetigen object among TimeTravel's
	/// interface objects.
	/// </summary>
	GameObject kinetigenUi;

	void BuildKinetigen (GameObject canvas, float section)
	{
		GameObject k = kinetigenUi = Go ("Kinetigen", canvas);

		GameObject button = Go ("Kinetigen Button", k, typeof(CanvasGroup));
		// The button object carries a CanvasGroup. OnClick adds its Button and Image, and the
		// Button goes to BootUpControl.
		bootUp.kinetigenButton = OnClick (button, kinetigen.KinetigenClick);
		kinetigen.kinetigenButton = button;
		loc.kinetigenBrand = Label ("Brand", button);
		kinetigen.textHighlight = Go ("Text Highlight", button, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();
		kinetigen.textHighlight.alpha = 0f;
		// The reality jumper starts inactive. It calls JumpToReality.JumpTo and has a pulse group
		// under it.
		kinetigen.realityJumperButton = Go ("Reality Jumper Button", k, false);
		OnClick (kinetigen.realityJumperButton, jumpToReality.JumpTo);
		jumpToReality.realityJumpPulser = Go ("Pulse", kinetigen.realityJumperButton, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();

		// The two screens either side of the button: walkers and bars run across them, solar panels line them
		for (int side = 0; side < 2; side++) {
			string name = side == 0 ? "Left" : "Right";
			GameObject screen = Go ("Screen" + name, k);
			Rect (screen, section - 60f, 100f);
			GameObject walkers = Go ("Walkers", screen);
			Go ("SolarPanels", screen);
			GameObject bars = Go ("Bars", screen);
			CanvasGroup flash = Go ("Flash", screen, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();
			flash.alpha = 0f;
			// The blackness starts at zero width and the full 100 height.
			RectTransform blackness = Rect (Go ("Blackness", screen, typeof(Image)), 0f, 100f);
			// Six walkers and six bars per screen, each tagged kinetigenWalker or kinetigenBar
			// respectively.
			for (int i = 0; i < 6; i++)
				Go ("Walker", walkers, typeof(Image)).tag = "kinetigenWalker";
			for (int i = 0; i < 6; i++)
				Go ("Bar", bars, typeof(Image)).tag = "kinetigenBar";
			if (side == 0) {
				kinetigen.screenLeft = screen.transform;
				kinetigen.walkersLeft = walkers.transform;
				kinetigen.barsL = bars.transform;
				kinetigen.leftFlash = flash;
				kinetigen.blacknessLeft = blackness;
			} else {
				kinetigen.screenRight = screen.transform;
				kinetigen.walkersRight = walkers.transform;
				kinetigen.barsR = bars.transform;
				kinetigen.rightFlash = flash;
				kinetigen.blacknessRight = blackness;
			}
		}

		// The solar panel prefab is only an image. Register returns it, and the result becomes
		// Kinetigen's panel prefab.
		GameObject panel = Prefab ("Solar Panel");
		panel.AddComponent<Image> ();
		kinetigen.panelPrefab = Register ("Prefabs/Solar Panel", panel);
	}

	void BuildInformer (GameObject canvas)
	{
		// Parented under the informer canvas, so it shows and hides with that canvas.
		GameObject inf = Go ("Informer", timeTravel.informerCanvas);
		GameObject buttons = bootUp.informerButtons = Go ("Informer Buttons", inf);
		bootUp.informerBootButtons = Go ("Informer Boot Buttons", inf, false);
		// Eight 40 by 40 buttons, and the four centre ones start inactive.
		informer.buttonLeft = Rect (Go ("Left Button", buttons), 40f, 40f);
		informer.buttonRight = Rect (Go ("Right Button", buttons), 40f, 40f);
		informer.buttonCenterLeft = Rect (Go ("Left Center Button", buttons, false), 40f, 40f);
		informer.buttonCenterRight = Rect (Go ("Right Center Button", buttons, false), 40f, 40f);
		informer.buttonLeftSide = Rect (Go ("Left Side Button", buttons), 40f, 40f);
		informer.buttonRightSide = Rect (Go ("Right Side Button", buttons), 40f, 40f);
		informer.buttonCenterLeftSide = Rect (Go ("Left Center Side Button", buttons, false), 40f, 40f);
		informer.buttonCenterRightSide = Rect (Go ("Right Center Side Button", buttons, false), 40f, 40f);
		// All four left buttons call LeftInformerAction and all four right buttons call
		// RightInformerAction.
		foreach (RectTransform b in new[] { informer.buttonLeft, informer.buttonCenterLeft, informer.buttonLeftSide, informer.buttonCenterLeftSide })
			OnClick (b.gameObject, informer.LeftInformerAction);
		foreach (RectTransform b in new[] { informer.buttonRight, informer.buttonCenterRight, informer.buttonRightSide, informer.buttonCenterRightSide })
			OnClick (b.gameObject, informer.RightInformerAction);

		// Left: the Word Outputter's count; right: the Power Spender's
		for (int side = 0; side < 2; side++) {
			bool left = side == 0;
			// The anchors sit 60 left and 60 right of the informer's centre.
			GameObject anchor = Go (left ? "Anchor Left" : "Anchor Right", inf, typeof(CanvasGroup));
			RectTransform anchorRect = Rect (anchor, 40f, 40f, left ? -60f : 60f);
			GameObject outline = Go ("Outline", anchor, typeof(Image));
			GameObject mask = Go ("Mask", outline);
			// Both sides get both count labels. On the left only the WO count is active, on the
			// right only the PS count.
			Text wo = Label ("WO Count", mask, "", left);
			Text ps = Label ("PS Count", mask, "", !left);
			InformerPulse pulse = Pulse (anchor, "Pulse");
			if (left) {
				informer.anchorLeft = anchorRect;
				informer.outlineLeft = (RectTransform)outline.transform;
				informer.outlineLeftImage = outline.GetComponent<Image> ();
				informer.maskLeft = (RectTransform)mask.transform;
				informer.textLeftWo = wo;
				informer.textLeftPs = ps;
				// InformerControl takes the pulse's rect and image as well as the pulse component
				// itself.
				informer.pulseLeft = pulse.rect;
				informer.pulseLeftImage = pulse.GetComponent<Image> ();
				informer.informerPulseLeft = pulse;
			} else {
				informer.anchorRight = anchorRect;
				informer.outlineRight = (RectTransform)outline.transform;
				informer.outlineRightImage = outline.GetComponent<Image> ();
				informer.maskRight = (RectTransform)mask.transform;
				informer.textRightWo = wo;
				informer.textRightPs = ps;
				informer.pulseRight = pulse.rect;
				informer.pulseRightImage = pulse.GetComponent<Image> ();
				informer.informerPulseRight = pulse;
			}
		}
	}

	void BuildBootUp (GameObject canvas, float w, float h)
	{
		// The white flash starts inactive, and its Image goes to BootUpControl.
		GameObject flash = Go ("White Flash", canvas, false);
		bootUp.whiteFlash = flash.AddComponent<Image> ();
		// The boot-up camera is an object under the interface canvas.
		bootUp.bootUpCam = Go ("Boot Up Camera", canvas, typeof(Camera)).GetComponent<Camera> ();

		// The intro credits: three lines shown one after another, then faded out
		string[][] credits = { new[] { "introBramevan1", "introPellavan1", "introTorvovik1" }, new[] { "introBramevan2", "introPellavan2", "introTorvovik2" } };
		// c = 0 builds the first boot canvas and c = 1 the late one. Each is inactive with its own
		// Canvas and three inactive Credit labels, each set into the LocReference field named in
		// credits.
		for (int c = 0; c < 2; c++) {
			GameObject bootCanvas = Go (c == 0 ? "First Boot Canvas" : "Late Boot Canvas", canvas, false);
			bootCanvas.AddComponent<Canvas> ();
			GameObject lines = Go ("Credits", bootCanvas, typeof(CanvasGroup));
			foreach (string field in credits [c])
				Set (loc, field, Label ("Credit", lines, "", false));
			if (c == 0)
				bootUp.firstBootCanvas = bootCanvas;
			else
				bootUp.lateBootCanvas = bootCanvas;
		}

		// The boot-up grids: points, squares that fly to them, the large square that opens a panel, the title
		GameObject gridPoint = Prefab ("Grid Point");
		gridPoint.AddComponent<Image> ();
		GameObject gridSquare = Prefab ("Grid Square");
		gridSquare.AddComponent<Image> ();
		gridSquare.AddComponent<GridSquare> ();
		GameObject largeSquare = Prefab ("Large Square");
		// The LargeSquare component sits on the child Main, not on the prefab root. Inner Red and
		// Inner are siblings of Main.
		GameObject main = Go ("Main", largeSquare, typeof(Image));
		LargeSquare large = main.AddComponent<LargeSquare> ();
		large.main = (RectTransform)main.transform;
		large.innerRed = (RectTransform)Go ("Inner Red", largeSquare, typeof(Image)).transform;
		large.inner = (RectTransform)Go ("Inner", largeSquare, typeof(Image)).transform;
		// Serialized sizes for the large square.
		large.targetSize = 60f;
		large.strokeSize = 4f;
		GameObject logo = Prefab ("Logo");
		logo.AddComponent<Image> ();
		logo.AddComponent<GridSquare> ();
		GameObject grid = Prefab ("Boot Up Grid");
		// The grid's four prefab fields take the results of Register, and the grid itself is
		// registered last. Its references therefore already point at registered prefabs when it is
		// registered.
		BootUpGrid bootGrid = grid.AddComponent<BootUpGrid> ();
		bootGrid.animationDuration = 0.5f;
		bootGrid.gridPoint = Register ("Prefabs/Grid Point", gridPoint);
		bootGrid.gridSquare = Register ("Prefabs/Grid Square", gridSquare);
		bootGrid.largeSquare = Register ("Prefabs/Large Square", largeSquare);
		bootGrid.logo = Register ("Prefabs/Logo", logo);
		bootUp.grid = Register ("Prefabs/Boot Up Grid", grid);
	}

	void BuildSettings (GameObject canvas)
	{
		// The panel starts inactive. Each of its eight labels is named after the LocReference
		// field it fills, for example setRestart.
		GameObject panel = options.settingsPanel = Go ("Settings Panel", canvas, false);
		foreach (string f in new[] { "settingsHeader", "setSound2", "setMusic2", "setUi2", "setSci1", "setSci2", "setKey1", "setRestart" })
			Set (loc, f, Label (f, panel));
		GameObject close = Go ("Close", panel);
		OnClick (close, options.ToggleSettings);

		// Volume sliders with their on/off switches
		string[] rows = { "Sound", "Music", "UI" };
		Slider[] sliders = new Slider[3];
		Transform[] toggles = new Transform[3];
		// One row per volume. i = 0 fills setSound1, setSoundOn and setSoundOff, and i = 2 fills
		// setUi1, setUiOn and setUiOff.
		for (int i = 0; i < 3; i++) {
			GameObject row = Go (rows [i], panel);
			Set (loc, "set" + (i == 0 ? "Sound" : i == 1 ? "Music" : "Ui") + "1", Label ("Label", row));
			sliders [i] = Go ("Slider", row).AddComponent<Slider> ();
			GameObject toggleGo = Go ("Toggle", row);
			Toggle toggle = toggleGo.AddComponent<Toggle> ();
			toggles [i] = toggleGo.transform;
			string prefix = i == 0 ? "setSound" : i == 1 ? "setMusic" : "setUi";
			GameObject on = Go ("On", toggleGo, typeof(Image));
			Set (loc, prefix + "On", Label ("Text", on));
			GameObject off = Go ("Off", toggleGo, typeof(Image));
			Set (loc, prefix + "Off", Label ("Text", off));
			// Each toggle gets its On and Off images as its two buttons.
			toggle.btn1 = on.GetComponent<Image> ();
			toggle.btn2 = off.GetComponent<Image> ();
			// Each On or Off click first runs the toggle's select and then the matching
			// SoundController call with true or false.
			switch (i) {
			case 0:
				OnClick (on, toggle.Select1, () => sound.ToggleAudio (true));
				OnClick (off, toggle.Select2, () => sound.ToggleAudio (false));
				break;
			case 1:
				OnClick (on, toggle.Select1, () => sound.ToggleOstAudio (true));
				OnClick (off, toggle.Select2, () => sound.ToggleOstAudio (false));
				break;
			default:
				OnClick (on, toggle.Select1, () => sound.ToggleUiAudio (true));
				OnClick (off, toggle.Select2, () => sound.ToggleUiAudio (false));
				break;
			}
		}
		// Slider 0 (row Sound) is the master volume, 1 (Music) the soundtrack and 2 (UI) the
		// interface. The same index picks the matching change method and toggle.
		sound.masterSlider = sliders [0];
		sound.ostSlider = sliders [1];
		sound.uiSlider = sliders [2];
		sliders [0].onValueChanged.AddListener (sound.ChangeMasterVolume);
		sliders [1].onValueChanged.AddListener (sound.ChangeOstVolume);
		sliders [2].onValueChanged.AddListener (sound.ChangeUiVolume);
		sound.masterToggle = toggles [0];
		sound.ostToggle = toggles [1];
		sound.uiToggle = toggles [2];

		// The scientifically accurate mode's on/off switch
		GameObject units = Go ("Power Unit Toggle", panel);
		// The toggle goes to LocReference. Its On button sets the power unit to "J" and its Off
		// button to "W".
		Toggle unitToggle = loc.powerUnitToggle = units.AddComponent<Toggle> ();
		GameObject sciOn = Go ("On", units, typeof(Image));
		loc.setSciOn = Label ("Text", sciOn);
		GameObject sciOff = Go ("Off", units, typeof(Image));
		loc.setSciOff = Label ("Text", sciOff);
		unitToggle.btn1 = sciOn.GetComponent<Image> ();
		unitToggle.btn2 = sciOff.GetComponent<Image> ();
		OnClick (sciOn, unitToggle.Select1, () => options.SetPowerUnit ("J"));
		OnClick (sciOff, unitToggle.Select2, () => options.SetPowerUnit ("W"));

		// The Kinetigen key: the next key pressed becomes it
		GameObject key = Go ("Key Button", panel);
		// The key button's label is Options' current key text.
		OnClick (key, options.ChangeKey);
		options.currentKey = Label ("Text", key);

		// The ship's name is typed in the info view's name field; restart and exit ask first
		GameObject restart = Go ("Restart Button", panel);
		loc.setRestartBtn = Label ("Text", restart);
		// Restart first opens an inactive confirm panel. Yes restarts the game and No hides the
		// panel again.
		GameObject restartSure = Go ("Restart Sure", panel, false);
		OnClick (restart, () => restartSure.SetActive (true));
		loc.restartSure = Label ("Text", restartSure);
		GameObject restartYes = Go ("Yes", restartSure);
		OnClick (restartYes, options.RestartGame);
		loc.restartSureYes = Label ("Text", restartYes);
		GameObject restartNo = Go ("No", restartSure);
		OnClick (restartNo, () => restartSure.SetActive (false));
		loc.restartSureNo = Label ("Text", restartNo);

		GameObject exit = Go ("Exit Button", panel);
		// Exit works the same way: the confirm panel starts inactive, Yes exits and No hides it.
		GameObject exitSure = Go ("Exit Sure", panel, false);
		OnClick (exit, () => exitSure.SetActive (true));
		loc.setExit = Label ("Text", exit);
		loc.exitSpaceplanHead = Label ("Text", exitSure);
		GameObject exitYes = Go ("Yes", exitSure);
		OnClick (exitYes, options.ExitGame);
		loc.exitYes = Label ("Text", exitYes);
		GameObject exitNo = Go ("No", exitSure);
		OnClick (exitNo, () => exitSure.SetActive (false));
		loc.exitNo = Label ("Text", exitNo);

		// Languages: one button each, then Done (saves and reloads in the language chosen)
		GameObject langButton = Go ("Language Button", panel);
		// The language button carries two Texts, a Label and a Text, both for LocReference.
		loc.changeLanguageButton = Label ("Label", langButton);
		loc.changeLanguageButtonText = Label ("Text", langButton);
		GameObject langPanel = Go ("Language Panel", panel, false);
		OnClick (langButton, () => langPanel.SetActive (true));
		loc.changeLanguageHead = Label ("Heading", langPanel);
		GameObject langList = Go ("Language List", langPanel);
		loc.langList = langList.transform;
		// A C# foreach gives each iteration its own code, so every button's lambda passes its own
		// code, for example "FR".
		foreach (string code in Languages) {
			GameObject b = Go (code, langList, typeof(Image));
			OnClick (b, () => options.SetLanguage (code));
		}
		// Done calls Options.ChangeLanguage. The panel stays open until then.
		GameObject done = Go ("Done", langPanel);
		OnClick (done, options.ChangeLanguage);
		loc.langDone = Label ("Text", done);

		// The credits, opened from the settings, closed with their own button
		GameObject credits = Go ("Credits Panel", panel, false);
		GameObject creditsButton = Go ("Credits Button", panel);
		OnClick (creditsButton, () => credits.SetActive (true));
		loc.creditsButtonSettings = Label ("Text", creditsButton);
		foreach (string f in new[] { "creditsTitle", "creditsBramevan", "creditsPellavan", "creditsTorvovik", "creditsTest", "creditsLoc", "creditsThanks" })
			Set (loc, f, Label (f, credits));
		GameObject creditsDone = Go ("Done", credits);
		OnClick (creditsDone, () => credits.SetActive (false));
		loc.creditsButton = Label ("Text", creditsDone);
	}

	void BuildOtherPanels (GameObject canvas)
	{
		// Shown by the game at its own moments
		GameObject loading = Go ("Loading", canvas, false);
		loc.loadingText = Label ("Text", loading);
		GameObject web = Go ("Web Notice", canvas, false);
		loc.sillyWebgame = Label ("Text", web);

		// The end credits, on a canvas of their own (the interface is hidden by then): a scrolling list whose lines (and the
		// gaps between sections) fade in one by one, then the buttons to do the ending again (from the last save) or to delete
		// the save and restart
		GameObject endingCanvas = Root ("Ending Canvas");
		endingCanvas.AddComponent<Canvas> ();
		GameObject endCredits = jumpToReality.creditsCanvas = Go ("Credits Canvas", endingCanvas, false);
		GameObject creditScroll = Go ("Scroll", endCredits, typeof(ScrollRect));
		GameObject creditList = Go ("Credit List", Go ("Viewport", creditScroll), typeof(VerticalLayoutGroup));
		// Each section lists its lines. A line that is a LocReference field name gets an empty
		// label filled through that field, and any other line is shown as written.
		string[][] sections = { new[] { "creditsBramevan2", "Sam Rivers" }, new[] { "creditsPellavan2", "Alex Moor" }, new[] { "creditsTorvovik2", "Bluefield Games" }, new[] { "creditsTest2" }, new[] { "creditsLoc2" }, new[] { "creditsThanks2", "sillyWebgame2" } };
		foreach (string[] section in sections) {
			foreach (string line in section) {
				// GetField with no binding flags finds only public fields, so a non-public
				// LocReference field would be shown as literal text.
				bool localised = typeof(LocReference).GetField (line) != null;
				Text t = Label ("Credit", creditList, localised ? "" : line);
				if (localised)
					Set (loc, line, t);
				// Every line gets a LayoutElement and a group at alpha 0. A gap follows every
				// section, the last included, so the six sections give six gaps.
				t.gameObject.AddComponent<LayoutElement> ();
				t.gameObject.AddComponent<CanvasGroup> ().alpha = 0f;
			}
			Go ("Gap", creditList, typeof(LayoutElement), typeof(CanvasGroup)).GetComponent<CanvasGroup> ().alpha = 0f;
		}
		// Again starts at alpha 0 and calls JumpToReality.RestartEnding.
		GameObject again = Go ("Again", creditScroll, typeof(CanvasGroup));
		again.GetComponent<CanvasGroup> ().alpha = 0f;
		OnClick (again, jumpToReality.RestartEnding);
		loc.endingAgain = Label ("Text", again);
		// Restart starts at alpha 0 and opens an inactive confirm panel. Its Yes restarts the game
		// and its No hides the panel.
		GameObject restart = Go ("Restart", creditScroll, typeof(CanvasGroup));
		restart.GetComponent<CanvasGroup> ().alpha = 0f;
		loc.credRestart = Label ("Text", restart);
		GameObject endRestart = Go ("End Restart", endCredits, false);
		OnClick (restart, () => endRestart.SetActive (true));
		loc.endRestartHead = Label ("Heading", endRestart);
		GameObject endYes = Go ("Yes", endRestart);
		OnClick (endYes, options.RestartGame);
		loc.endRestartYes = Label ("Text", endYes);
		GameObject endNo = Go ("No", endRestart);
		OnClick (endNo, () => endRestart.SetActive (false));
		loc.endRestartNo = Label ("Text", endNo);

		// Three bare holds under the root canvas for the ending and for time travel.
		gameController.endingHold = Go ("Ending Hold", canvas).transform;
		timeTravel.crtCanvas = Go ("CRT Canvas", canvas).transform;
		timeTravel.timeTravelHold = Go ("Time Travel Hold", canvas).transform;

		// Time travel: the interface breaks down, then the years roll on a canvas of their own
		timeTravel.uiTexts = new[] { bootUp.power, bootUp.powerUnits, bootUp.perSecond, bootUp.shipStatus, bootUp.date, loc.powerSpenderHead, loc.wordOutputterHead, holdResearch.orbitingDataText, holdResearch.atmosphereDataText, holdResearch.inhabitantsDataText, potatoProjectiles.sunMassDataText };
		timeTravel.uiImages = new[] { bootUp.titleLine.GetComponent<Image> (), bootUp.topLine.GetComponent<Image> (), ui.tmButton.GetComponent<Image> (), ui.ilButton.GetComponent<Image> () };
		// anchorLeft's parent is the Informer object made in BuildInformer.
		timeTravel.uiGameObjects = new[] { kinetigenUi, informer.anchorLeft.parent.gameObject };
		GameObject breakdown = Prefab ("Time Travel Breakdown");
		Go ("Canvas", breakdown);
		Go ("Sphere", breakdown, typeof(MeshRenderer));
		Go ("Debris", breakdown);
		Go ("Light", breakdown, typeof(Light));
		// The breakdown prefab's camera is nested as Cameras, then Rig, then Camera.
		Go ("Camera", Go ("Rig", Go ("Cameras", breakdown)), typeof(Camera));
		timeTravel.timeTravelBreakdownPrefab = Register ("Prefabs/Time Travel Breakdown", breakdown);
		GameObject years = Prefab ("Time Travel Canvas");
		GameObject panel = Go ("Panel", years);
		Go ("Background", panel, typeof(Image));
		Go ("Top", panel);
		Go ("Bottom", panel);
		Label ("Year Text", panel);
		// The years canvas's image and narrative text start with their components disabled.
		Go ("Image", panel, typeof(Image)).GetComponent<Image> ().enabled = false;
		Label ("Narrative Text", panel).enabled = false;
		timeTravel.timeTravelPrefab = Register ("Prefabs/Time Travel Canvas", years);
		jumpToReality.mainUi = canvas;
		// The debug touch label starts inactive.
		tap.debugTouch = Label ("Debug Touch", canvas, "", false);
	}

	// ---------------------------------------------------------------- the planet view and the system view (physics)

	// The game's gravity (MathFunctions, G = 0.001) bends a path by G M fixedDeltaTime / r^2 each second, so a circular orbit
	// at r goes at sqrt (G M fixedDeltaTime / r); a PhysicsObject's initialVelocity is a force given for one fixed step,
	// so it is that speed x mass / fixedDeltaTime.
	const float G = 0.001f, Step = 0.02f;

	static float OrbitSpeed (float mass, float r)
	{
		// Example: a mass of 512000 at r 16 gives sqrt (0.001 × 512000 × 0.02 / 16) = sqrt (0.64)
		// = 0.8. For a ship of mass 1 that is 0.8 / 0.02 = 40, which is HopperPush.
		return Mathf.Sqrt (G * mass * Step / r);
	}

	// The planet view: planet one (from its prefab) at the origin, the ship orbiting it at 16. The ship's own reset
	// (Hopper.Update) puts it back at 16 with a push of 40, so the planet's mass is the one that makes that an orbit.
	const float PlanetRadius = 5f, HopperOrbit = 16f, HopperPush = 40f, SolPush = 1420f;
	/// <summary>
	/// Inverts OrbitSpeed for the ship's push: (40 × 0.02)² × 16 / (0.001 × 0.02) = 0.64 × 16 /
	/// 0.00002 = 512000. Every planet of the planet view gets this mass, so the ship's reset orbit
	/// holds round any of them.
	/// </summary>
	static readonly float PlanetMass = (HopperPush * Step) * (HopperPush * Step) * HopperOrbit / (G * Step);

	void BuildPlanetView ()
	{
		// Root of the planet view.
		GameObject pv = Root ("Planet View Hold");

		GameObject anchor = Go ("PV Camera Anchor", pv);
		Camera cam = Go ("Main Camera", anchor, typeof(Camera), typeof(FlareLayer)).GetComponent<Camera> ();
		Camera shadCam = Go ("Shadow Camera", anchor, typeof(Camera)).GetComponent<Camera> ();
		// the veil the camera fades through as it enters Saturn
		Go ("Fade", cam.gameObject, false).AddComponent<MeshRenderer> ();
		// Both cameras are orthographic with size 30, and both are on.
		cam.orthographic = shadCam.orthographic = true;
		cam.orthographicSize = shadCam.orthographicSize = 30f;
		// One camera is shared by BootUpControl and HoldResearch.
		bootUp.pvCam = holdResearch.pvCam = cam;
		bootUp.pvShadCam = shadCam;

		// The ship
		GameObject hopper = Go ("PV Hopper", pv);
		hopper.tag = "physObj";
		// Starts 16 straight above the origin. A push along +x from there turns clockwise, the
		// same way Round measures angles.
		hopper.transform.localPosition = new Vector3 (0f, HopperOrbit, 0f);
		GameObject shadow = Go ("Shadow Anchor", hopper);
		// The target is recorded for emptying, so it is null again after each Register and after
		// activation.
		Empty (shadow.AddComponent<CopyShadowRotation> (), "target");
		// Saturn's glow round the ship, on while it is inside Saturn
		Go ("Glow", hopper, false).AddComponent<MeshRenderer> ();
		// Mass 1 and not a planet, so the Rigidbody is dynamic and the collider solid.
		Body (hopper, "hopper", 1f, false);
		// (40, 0, 0) is the orbit speed 0.8 times mass 1 divided by the 0.02 step.
		hopper.GetComponent<PhysicsObject> ().initialVelocity = new Vector3 (HopperPush, 0f, 0f);
		hopper.AddComponent<Hopper> ();
		hopper.AddComponent<TrailRenderer> ().enabled = false;

		// Life particles, placed by PhysicsController
		GameObject particles = Go ("Particles", pv);
		physics.particleHold = particles.transform;
		// 40 particles of size 0.3, with colliders on.
		for (int i = 0; i < 40; i++)
			Particle (particles, 0.3f, true);

		// The light shafts the planet mashers aim at on planet one, round its surface
		GameObject shafts = Go ("Earth Light Shafts", pv);
		var earth = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			// Round (i × 60, 6) puts i = 0 at (0, 6, 0) and i = 1 at about (5.20, 3, 0), clockwise
			// round the origin, one unit out from the surface at radius 5.
			earth [i] = Target (shafts, "Light Shaft " + (i + 1), Round (i * 60f, PlanetRadius + 1f));
			ReEarthPillar pillar = earth [i].AddComponent<ReEarthPillar> ();
			pillar.pillar = Go ("Pillar", earth [i], typeof(MeshRenderer)).transform;
			// Serialized pillar values for each shaft.
			pillar.pillarDuration = 2f;
			pillar.pillarChange = new Vector3 (0f, 0.5f, 0f);
		}
		// The six shafts go to six separate fields, in the order they were made.
		planetPuzzles.earthLightShaft1 = earth [0];
		planetPuzzles.earthLightShaft2 = earth [1];
		planetPuzzles.earthLightShaft3 = earth [2];
		planetPuzzles.earthLightShaft4 = earth [3];
		planetPuzzles.earthLightShaft5 = earth [4];
		planetPuzzles.earthLightShaft6 = earth [5];

		// The other planets the ship jumps to: each body at the child index the scripts take it from, its probe holds,
		// its targets, and the parts of its puzzle that the puzzle scripts move and read
		GameObject two = Go ("PlanetTwo PV", pv);
		// Child order here is Parts 0, Mars 1, Orbiting Probes 2 and Landed Probes 3, then the
		// shafts. Reordering these Go calls shifts those indices.
		GameObject twoParts = Go ("Parts", two);
		// Inactive, scale 10, kinematic and a trigger, with type "marsPV" and mass 512000.
		GameObject mars = PlanetBody (two, "Mars");
		// The orbiting hold starts inactive and carries the moon.
		GameObject twoOrbiting = Go ("Orbiting Probes", two, false);
		gameController.planetTwoOrbitingProbeHold = twoOrbiting.transform;
		gameController.planetTwoLandedProbeHold = Go ("Landed Probes", two).transform;
		GameObject moon = Go ("MarsMoon", twoOrbiting);
		moon.tag = "physObj";
		// 30 above the origin of the orbiting hold, at scale 2.
		moon.transform.localPosition = new Vector3 (0f, 30f, 0f);
		moon.transform.localScale = Vector3.one * 2f;
		Go ("Shadow Anchor", moon).AddComponent<CopyRotation> ();
		Go ("Point light", moon, typeof(Light), typeof(LensFlare));
		// OrbitSpeed (512000, 30) = sqrt (10.24 / 30) ≈ 0.584. Times mass 100 divided by 0.02
		// gives about 2921, along +x.
		Body (moon, "phobos", 100f, false).initialVelocity = new Vector3 (OrbitSpeed (PlanetMass, 30f) * 100f / Step, 0f, 0f);
		moon.AddComponent<TrailRenderer> ().enabled = false;
		// The moon's gravity source is set to Mars, a sibling of its hold.
		moon.GetComponent<PhysicsObject> ().gravSource = mars.GetComponent<PhysicsObject> ();
		Go ("MoonHold", twoOrbiting);
		// Its puzzle: a shell of six segments round a column (each a high and a low flap, with a side and a top that pass
		// what lands on them to their segment), inner flaps, and the opened shell and inner flaps the planet turns into
		GameObject twoPuzzle = gameController.planetTwoPuzzle = Go ("Mars Puzzle", twoParts, false);
		Go ("Shadow Anchor", twoPuzzle).AddComponent<CopyRotation> ();
		GameObject sphere = Go ("sphere", twoPuzzle);
		Go ("column", sphere);
		GameObject expanded = Go ("sphere_expanded", twoPuzzle, false);
		Go ("flat_inner", twoPuzzle, false);
		GameObject innerExpanded = Go ("flat_inner_expanded", twoPuzzle, false);
		// s runs 1 to 6. Each segment gets a high and a low flap, and each flap a side and a top
		// whose OtherPlanet passes to that segment.
		for (int s = 1; s <= 6; s++) {
			GameObject seg = Go ("seg" + s, sphere);
			foreach (string flap in new[] { "high", "low" }) {
				GameObject f = Go (flap, seg);
				Go ("side", f).AddComponent<OtherPlanet> ().passParent = seg.transform;
				Go ("top", f).AddComponent<OtherPlanet> ().passParent = seg.transform;
			}
			// Names run backwards: s = 1 gives high_1_6, s = 5 gives high_1_2 and s = 6 gives
			// high_1. In the inner set s = 1 gives high_1_12 under seg1_2 and s = 6 gives
			// high_1_7.
			Go (s == 6 ? "high_1" : "high_1_" + (7 - s), Go ("seg" + s, expanded));
			Go ("high_1_" + (13 - s), Go ("seg" + s + "_2", innerExpanded));
		}
		var marsShafts = new GameObject[6];
		for (int i = 0; i < 6; i++)
			marsShafts [i] = Target (two, "Light Shaft " + (i + 1), Round (i * 60f, PlanetRadius + 1f));
		planetPuzzles.planetTwoLightShaft1 = marsShafts [0];
		planetPuzzles.planetTwoLightShaft2 = marsShafts [1];
		planetPuzzles.planetTwoLightShaft3 = marsShafts [2];
		planetPuzzles.planetTwoLightShaft4 = marsShafts [3];
		planetPuzzles.planetTwoLightShaft5 = marsShafts [4];
		planetPuzzles.planetTwoLightShaft6 = marsShafts [5];

		// Neptune: twelve moons in three rings (large, medium, small; one each to the north, east, south and west), each with
		// its target and a hold for what lands on it; the puzzle moves them out to these orbits
		GameObject three = Go ("PlanetThree PV", pv);
		// Child order is Parts 0, Neptune 1, Orbiting Probes 2 and Landed Probes 3.
		GameObject threeParts = Go ("Parts", three);
		PlanetBody (three, "Neptune");
		GameObject threeOrbiting = Go ("Orbiting Probes", three, false);
		gameController.planetThreeOrbitingProbeHold = threeOrbiting.transform;
		gameController.planetThreeLandedProbeHold = Go ("Landed Probes", three).transform;
		string[] moons = { "moonlarge", "moonmedium", "moonsmall" }, sides = { "MoonN", "MoonE", "MoonS", "MoonW" };
		// Orbit radii by ring: index 0 (large) 10.6, 1 (medium) 7.42 and 2 (small) 13.6. The
		// medium ring is the innermost.
		float[] moonOrbits = { 10.6f, 7.42f, 13.6f };
		for (int i = 0; i < 12; i++) {
			// Example: i = 5 gives ring 1 and side 1, so MoonE at 90 degrees and radius 7.42, that
			// is (7.42, 0, 0), at scale 2.4 - 0.6 = 1.8.
			int ring = i / 4;
			float r = moonOrbits [ring], a = (i % 4) * 90f;
			GameObject m = Go (sides [i % 4], threeOrbiting);
			// Each moon's target is at the moon's centre, at local scale 1.5 under the moon.
			Target (m, "Light Shaft", Vector3.zero).transform.localScale = Vector3.one * 1.5f;
			GameObject landedOn = Go ("Landed Probes", m);
			m.transform.localPosition = Round (a, r);
			m.transform.localScale = Vector3.one * (2.4f - ring * 0.6f);
			PhysicsObject body = Body (m, moons [ring], 10f, false);
			// Body makes a non-planet collider solid, so it is turned into a trigger afterwards.
			body.GetComponent<SphereCollider> ().isTrigger = true;
			// The velocity points at a + 90, the clockwise tangent. For r 10.6: sqrt (10.24 /
			// 10.6) ≈ 0.983, times 10 divided by 0.02 is about 491.
			body.initialVelocity = Round (a + 90f, OrbitSpeed (PlanetMass, r) * 10f / Step);
			m.AddComponent<OtherPlanet> ().passParent = landedOn.transform;
			// PointAtTarget starts disabled.
			m.AddComponent<PointAtTarget> ().enabled = false;
		}
		// Its puzzle: the shell (main) with its inner doors, which unfolds to show the core's orb, and the hold the moons
		// gather in once it is open
		GameObject threePuzzle = gameController.planetThreePuzzle = Go ("Neptune Puzzle", threeParts, false);
		// Both the puzzle and its open moon hold carry a RotateObject.
		threePuzzle.AddComponent<RotateObject> ();
		Go ("Shadow Anchor", threePuzzle).AddComponent<CopyRotation> ();
		Go ("main", threePuzzle);
		Go ("innerUpper", threePuzzle);
		Go ("innerLower", threePuzzle);
		// The orb nests under an inactive unfold, and its Light starts inactive too.
		Go ("Light", Go ("orb", Go ("unfold", threePuzzle, false)), false);
		Go ("OpenMoonHold", threePuzzle).AddComponent<RotateObject> ();
		// Neptune has one shaft, straight above at radius 6.
		planetPuzzles.planetThreeLightShaft1 = Target (three, "Light Shaft 1", new Vector3 (0f, PlanetRadius + 1f, 0f));

		// Saturn: two targets over its poles, seven round its orb; each in a holder with its glow
		GameObject four = Go ("PlanetFour PV", pv);
		GameObject fourParts = Go ("Parts", four);
		Go ("Rings", four);
		PlanetBody (four, "Saturn");
		gameController.planetFourOrbitingProbeHold = Go ("Orbiting Probes", four, false).transform;
		gameController.planetFourLandedProbeHold = Go ("Landed Probes", four).transform;
		var saturnShafts = new GameObject[9];
		// i = 0 and 1 go to the poles, (0, 6) and (0, -6). i = 2 to 8 go round at (i - 2) × 360 /
		// 7 degrees, so i = 2 is at 0 degrees and i = 3 at about 51.4.
		for (int i = 0; i < 9; i++) {
			GameObject holder = Go ("Light Shaft Hold " + (i + 1), four);
			saturnShafts [i] = Target (holder, "Light Shaft", i < 2 ? new Vector3 (0f, i == 0 ? PlanetRadius + 1f : -PlanetRadius - 1f, 0f) : Round ((i - 2) * 360f / 7f, PlanetRadius + 1f));
			Go ("Glow", holder, false).AddComponent<MeshRenderer> ();
			// The two pole shafts get a SaturnOrb and the seven others a SaturnSeg, each with its
			// own moving child.
			if (i < 2) {
				SaturnOrb orb = saturnShafts [i].AddComponent<SaturnOrb> ();
				orb.orb = Go ("Orb", saturnShafts [i], typeof(MeshRenderer)).transform;
				orb.orbChange = new Vector3 (0f, 1f, 0f);
			} else {
				SaturnSeg seg = saturnShafts [i].AddComponent<SaturnSeg> ();
				seg.seg = Go ("Seg", saturnShafts [i], typeof(MeshRenderer)).transform;
				seg.segPosChange = new Vector3 (0f, 0.5f, 0f);
				seg.segScaleChange = new Vector3 (0.5f, 0.5f, 0.5f);
			}
		}
		planetPuzzles.planetFourLightShaft1 = saturnShafts [0];
		planetPuzzles.planetFourLightShaft2 = saturnShafts [1];
		planetPuzzles.planetFourOrbLightShafts = new GameObject[7];
		// Copies shafts 2 to 8 into the seven-element orb array.
		System.Array.Copy (saturnShafts, 2, planetPuzzles.planetFourOrbLightShafts, 0, 7);
		// Its puzzle: the outer shell the ship fades through, the wreck of another Hopper and its debris, the shield orbs and
		// points that turn and close on the core, the force field round it and the core's light
		GameObject fourPuzzle = gameController.planetFourPuzzle = Go ("Saturn Puzzle", fourParts, false);
		// The puzzle root carries a MeshRenderer and starts inactive.
		fourPuzzle.AddComponent<MeshRenderer> ();
		GameObject fourShadow = Go ("Shadow Anchor", fourPuzzle);
		fourShadow.AddComponent<CopyRotation> ();
		Go ("Shadow", fourShadow, typeof(MeshRenderer));
		Go ("saturn seg", fourPuzzle, typeof(MeshRenderer));
		GameObject altHopper = Go ("AlternateHopper", fourPuzzle);
		altHopper.tag = "physObj";
		// Sits 30 along -x in the puzzle's space, a dynamic body of mass 1.
		altHopper.transform.localPosition = new Vector3 (-30f, 0f, 0f);
		Body (altHopper, "altHopper", 1f, false);
		GameObject debris = Go ("HopperDebris", fourPuzzle);
		for (int i = 0; i < 3; i++) {
			GameObject bit = Go ("Debris", debris);
			bit.tag = "physObj";
			// Three debris bits at x -32 and y -1, 0 and 1, at scale 0.3.
			bit.transform.localPosition = new Vector3 (-32f, i - 1f, 0f);
			bit.transform.localScale = Vector3.one * 0.3f;
			Body (bit, "hopperDebris", 1f, false);
		}
		GameObject points = Go ("PointAnchor", fourPuzzle);
		points.AddComponent<RotateObject> ();
		// Shield orbs at y ±0.04 and points at y ±0.07, all under a rotating anchor.
		foreach (float y in new[] { 0.04f, -0.04f })
			Go ("shieldOrb", points, typeof(MeshRenderer)).transform.localPosition = new Vector3 (0f, y, 0f);
		foreach (float y in new[] { 0.07f, -0.07f })
			Go ("saturnPoint", points, typeof(MeshRenderer)).transform.localPosition = new Vector3 (0f, y, 0f);
		Go ("ForceField", fourPuzzle).AddComponent<ForceField> ();
		GameObject coreLight = Go ("Core Light", fourPuzzle);
		// The core light's Light and LensFlare start disabled.
		coreLight.AddComponent<Light> ().enabled = false;
		coreLight.AddComponent<LensFlare> ().enabled = false;

		// The sun opened up: in the planet view the body the ship then orbits (pushed by 1420 at 16), in the system view its
		// core; both shown once the planets are home
		GameObject solPv = gameController.solPuzzlePv = Go ("Sol Puzzle PV", pv, false);
		// (1420 × 0.02)² × 16 / (0.001 × 0.02) = 806.56 × 16 / 0.00002 ≈ 645248000, which makes
		// 28.4 the orbit speed at 16. As a planet it is kinematic, and its collider is then
		// disabled.
		Body (solPv, "sol", (SolPush * Step) * (SolPush * Step) * HopperOrbit / (G * Step), true).GetComponent<SphereCollider> ().enabled = false;
	}

	// A point at that angle (degrees from +y, clockwise) and distance in the view's plane
	static Vector3 Round (float degrees, float distance)
	{
		// x takes the sine and y the cosine: 0 degrees gives (0, d), 90 gives (d, 0) and 180 gives
		// (0, -d) up to float rounding.
		float a = degrees * Mathf.Deg2Rad;
		return new Vector3 (System.MathF.Sin (a), System.MathF.Cos (a), 0f) * distance;
	}

	// A body under the game's gravity: PhysicsObject of that type, Rigidbody, sphere collider (a trigger for planets)
	static PhysicsObject Body (GameObject g, string type, float mass, bool planet)
	{
		// A planet's Rigidbody is kinematic, so physics forces do not move it, and its collider is
		// a trigger. Any other body is dynamic with a solid collider.
		Rigidbody rb = g.AddComponent<Rigidbody> ();
		rb.mass = mass;
		rb.isKinematic = planet;
		g.AddComponent<SphereCollider> ().isTrigger = planet;
		g.AddComponent<MeshRenderer> ();
		// The PhysicsObject is added after the Rigidbody, collider and renderer. Its type string
		// is the key given.
		PhysicsObject p = g.AddComponent<PhysicsObject> ();
		p.type = type;
		return p;
	}

	// A planet of the planet view: what falls onto it lands (Planet), it pulls the ship and the things made
	static GameObject PlanetBody (GameObject parent, string name)
	{
		// Inactive, with scale 10 being twice the radius. The type is the lowercased name plus
		// "PV", so "Neptune" gives "neptunePV", and the mass is always PlanetMass.
		GameObject g = Go (name, parent, false);
		g.transform.localScale = Vector3.one * (PlanetRadius * 2f);
		Body (g, name.ToLowerInvariant () + "PV", PlanetMass, true);
		g.AddComponent<Planet> ();
		return g;
	}

	// A light shaft the planet mashers aim at: it marks a masher that passes through it, so that its landing hits it
	static GameObject Target (GameObject parent, string name, Vector3 position)
	{
		// Inactive and scaled 4, with a trigger collider, a PlanetTarget and a Beam child.
		GameObject g = Go (name, parent, false);
		g.transform.localPosition = position;
		g.transform.localScale = Vector3.one * 4f;
		g.AddComponent<SphereCollider> ().isTrigger = true;
		g.AddComponent<MeshRenderer> ();
		g.AddComponent<PlanetTarget> ();
		Go ("Beam", g, typeof(MeshRenderer));
		return g;
	}

	// A pooled particle: alive at the start with no life left, so it goes back to its pool on the first frame
	static GameObject Particle (GameObject parent, float size, bool collide)
	{
		// collide only switches the sphere collider on or off. Every particle has mass 1.
		GameObject g = Go ("Particle", parent);
		g.transform.localScale = Vector3.one * size;
		Body (g, "particle", 1f, false).GetComponent<SphereCollider> ().enabled = collide;
		g.AddComponent<Particle> ();
		return g;
	}

	// The system view: the sun at the origin, the planets on circular orbits round it (a game year is one turn of planet one)
	const float SunMass = 120000f;

	/// <summary>
	/// Each entry holds the prefab name, body type, orbit radius, phase in degrees counterclockwise
	/// from +x (not Round's clockwise from +y) and scale.
	/// </summary>
	static readonly (string prefab, string type, float r, float phase, float size)[] Planets = {
		("SV Mercury", "mercury", 2.5f, 40f, 0.3f), ("SV Venus", "venus", 4f, 200f, 0.5f), ("SV Planet One", "planetOneSV", 6f, 0f, 0.5f),
		("SV Mars", "mars", 8f, 120f, 0.4f), ("SV Ceres", "ceres", 10f, 300f, 0.2f), ("SV Jupiter", "jupiter", 13f, 80f, 1.2f),
		("SV Saturn", "saturn", 16f, 250f, 1f), ("SV Uranus", "uranus", 19f, 160f, 0.8f), ("SV Neptune", "neptune", 22f, 20f, 0.8f),
		("SV Pluto", "pluto", 25f, 280f, 0.2f), ("SV Eris", "eris", 28f, 100f, 0.2f),
	};

	void BuildSystemView ()
	{
		// Root of the system view.
		GameObject sv = Root ("System View Hold");
		GameObject anchor = Go ("SV Camera Anchor", sv);
		Camera cam = Go ("SV Camera", anchor, typeof(Camera)).GetComponent<Camera> ();
		Camera shadCam = Go ("SV Shadow Camera", anchor, typeof(Camera)).GetComponent<Camera> ();
		cam.orthographic = shadCam.orthographic = true;
		cam.orthographicSize = shadCam.orthographicSize = 30f;
		// Unlike the planet view's cameras, these start disabled.
		cam.enabled = shadCam.enabled = false;
		bootUp.svCam = cam;
		bootUp.svShadCam = shadCam;

		Go ("Orbiting Potato Hold", sv);
		GameObject particles = Go ("Particles SV", sv);
		physics.particleHoldSystemView = particles.transform;
		// 30 particles of size 0.1, with colliders off.
		for (int i = 0; i < 30; i++)
			Particle (particles, 0.1f, false);
		GameObject rotate = Go ("RotateObjs", sv);
		// Eight bare children named Rotate 0 to Rotate 7.
		for (int i = 0; i < 8; i++)
			Go ("Rotate " + i, rotate);
		// Starts inactive, and the game controller holds it.
		gameController.solPuzzleSv = Go ("Sol Puzzle SV", sv, false);
	}

	// ---------------------------------------------------------------- prefabs Resources.Load asks for

	void BuildPrefabs ()
	{
		BuildUiItem ();
		BuildUiResearch ();

		GameObject message = Prefab ("UI Message");
		message.AddComponent<Text> ();
		message.AddComponent<CanvasGroup> ();
		message.AddComponent<MessageData> ();
		// Registered as "UI Message" with no folder, while the image message below goes under
		// Prefabs/. Each path must match what Resources.Load asks for.
		wordOutputter.uiMessagePrefab = Register ("UI Message", message);

		GameObject image = Prefab ("UI Image Message");
		image.AddComponent<Image> ();
		image.AddComponent<CanvasGroup> ();
		image.AddComponent<LayoutElement> ();
		// The image message has a Button, but it starts disabled.
		image.AddComponent<Button> ().enabled = false;
		image.AddComponent<MessageData> ();
		wordOutputter.imageMessagePrefab = Register ("Prefabs/UI Image Message", image);

		GameObject walker = Prefab ("UI Walker");
		walker.AddComponent<Image> ();
		// The walker prefab is only an image, registered with no folder.
		kinetigen.walkerPrefab = Register ("UI Walker", walker);

		BuildPlanetViewPrefabs ();
		BuildSystemViewPrefabs ();

		// The soundtrack (the descent holds the ending's 60 bars and its credits)
		foreach (string track in new[] { "aphelion", "dark matter", "home", "in orbit", "launch", "lost", "searching", "solaris", "contiguous", "the descent", "relics" })
			Resources.Register ("Audio/OST/" + track, new AudioClip (track, track == "the descent" ? 400f : 180f));
		// The effects of the interface, the Thing Maker, the boot-up and the first events: short clips (the time travel's and
		// the puzzles' stay blank clips, which end as they start)
		foreach (string clip in new[] {
			"Kinetigen/click_main", "Kinetigen/click_secondary", "UI/Spark1", "UI/Spark2", "UI/Spark3", "UI/Spark4",
			"Word Outputter/normal_a", "Word Outputter/normal_a2", "Word Outputter/normal_b", "Word Outputter/normal_c",
			"Word Outputter/normal_d", "Word Outputter/normal_e", "Word Outputter/normal_f", "Word Outputter/normal_g",
			"Idea Lister/Research", "UI/Idea Lister", "UI/Info View", "UI/Planet View", "UI/Power Spender", "UI/System View",
			"UI/Thing Maker", "UI/Word Outputter", "UI/Select", "UI/Disabled",
			"Boot Up/titleresume", "Boot Up/thingmaker", "Boot Up/idealister", "Boot Up/title",
			"Thing Maker/solarpanel", "Thing Maker/potato", "Thing Maker/probetato", "Thing Maker/spudnik", "Thing Maker/potatoplant",
			"Thing Maker/tatertower", "Thing Maker/spudgun", "Thing Maker/potatolauncher", "Thing Maker/Extended/super solarpanel",
			"Thing Maker/Extended/proper potato", "Thing Maker/Extended/potato wedge", "Thing Maker/Extended/spudalite launch",
			"Thing Maker/Extended/potatank", "Thing Maker/Extended/planet masher", "Thing Maker/Extended/tall potato",
			"Events/probetato lost", "Events/Hopper Pod/launch", "Events/Hopper Pod/land", "Events/tater tower impact",
			"Events/booster impact", "Events/booster hover", "Events/booster activate", "Events/hopper launch engine",
			"Events/hopper launch engine space", "Events/potato chanting",
		})
			Resources.Register ("Audio/" + clip, new AudioClip (clip.Substring (clip.LastIndexOf ('/') + 1), 1f));

		// An inactive-on-wake audio source beside a RawImage. It is registered with no folder, and
		// the returned prefab is not kept.
		GameObject endingOne = Prefab ("EndingOne");
		endingOne.AddComponent<RawImage> ();
		endingOne.AddComponent<AudioSource> ().playOnAwake = false;
		Register ("EndingOne", endingOne);
	}

	// What the ship makes, and planet one
	static readonly (string prefab, string type, float size)[] Things = {
		("PV Probetato", "probetato", 0.6f), ("PV Spudnik", "spudnik", 0.6f), ("PV PotatoPlant", "potatoplant", 0.8f),
		("PV TaterTower", "tatertower", 0.8f), ("PV SpudGun", "spudgun", 0.7f), ("PV PotatoLauncher", "potatolauncher", 0.8f),
		("PV PlanetMasher", "planetmasher", 0.6f), ("PV Spudalite", "spudalite", 0.7f), ("PV Potatank", "potatank", 0.8f),
		("PV PlanetMasher2", "planetmasher2", 0.8f), ("PV TallPotato", "tallpotato", 0.8f), ("PV Hopper Pod", "hopperpod", 0.8f),
		("PV Planet Booster", "planetbooster", 1f),
	};

	void BuildPlanetViewPrefabs ()
	{
		// Every thing is tagged physObj and scaled. Type-specific parts are added first, then a
		// mass-1 body and an enabled TrailRenderer, and it is registered under its prefab name.
		foreach (var t in Things) {
			GameObject g = Prefab (t.prefab);
			g.tag = "physObj";
			g.transform.localScale = Vector3.one * t.size;
			switch (t.type) {
			case "hopperpod":
				// The hopper pod's shadow target is recorded for emptying.
				Empty (Go ("Shadow Anchor", g).AddComponent<CopyShadowRotation> (), "target");
				break;
			case "spudalite":
				// The spudalite's laser starts inactive.
				Go ("Laser", g, false).AddComponent<MeshRenderer> ();
				g.AddComponent<SpudaliteRotateFire> ();
				break;
			case "planetbooster":
				GameObject parts = Go ("Parts", g);
				// Five parts, with Part 2 and Part 4 starting inactive.
				for (int i = 0; i < 5; i++)
					Go ("Part " + i, parts, i != 2 && i != 4);
				g.AddComponent<PlanetBoosterControl> ();
				break;
			case "planetmasher":
			case "planetmasher2":
				// Both masher types get a PlanetImpact.
				g.AddComponent<PlanetImpact> ();
				break;
			}
			Body (g, t.type, 1f, false);
			g.AddComponent<TrailRenderer> ();
			Register (t.prefab, g);
		}

		// Holds planet one with its probe holds, shadow and booster hold.
		GameObject hold = Prefab ("PV PlanetOneHold");
		GameObject planet = Go ("Planet One", hold);
		// Scale 10, like the planets built by PlanetBody.
		planet.transform.localScale = Vector3.one * (PlanetRadius * 2f);
		// Its billboard (hidden with the atmosphere once the ship is back on it), its surface
		GameObject billboard = Go ("Billboard", planet);
		// The chain is Billboard, Frame, Image, and that image becomes the Planet's billboard.
		Image billboardImage = Go ("Image", Go ("Frame", billboard), typeof(Image)).GetComponent<Image> ();
		Go ("Atmosphere", planet, typeof(MeshRenderer));
		Go ("Surface", planet, typeof(MeshRenderer));
		// Type planetOne, with the same PlanetMass as the other planets, and kinematic as a
		// planet.
		Body (planet, "planetOne", PlanetMass, true);
		Planet p = planet.AddComponent<Planet> ();
		p.planetOneBillboard = billboardImage;
		// The screen switching off and on as the ship lands: a black band closing from each side, a white line in it
		GameObject crt = Prefab ("CRT");
		// Top and Bottom bands, each an image with a Line image under it.
		foreach (string band in new[] { "Top", "Bottom" })
			Go ("Line", Go (band, crt, typeof(Image)), typeof(Image));
		// The CRT is registered before the hold, and the result is assigned to the Planet.
		p.crtPrefab = Register ("Prefabs/CRT", crt);
		Go ("Orbiting Probes", hold);
		Go ("Landed Probes", hold);
		// The planet's shadow, turned as the system view planet's shadow anchor (whose +x points at the sun), reaching out past
		// the ship's orbit
		GameObject shadowAnchor = Go ("Shadow Anchor", hold);
		Empty (shadowAnchor.AddComponent<CopyShadowRotation> (), "target");
		GameObject shadow = Go ("Shadow", shadowAnchor, typeof(MeshRenderer));
		shadow.tag = "planetShad";
		// Placed 16 along -x, the side away from the sun, at the ship's orbit radius, and scaled
		// like the planet.
		shadow.transform.localPosition = new Vector3 (-HopperOrbit, 0f, 0f);
		shadow.transform.localScale = Vector3.one * (PlanetRadius * 2f);
		// A trigger collider on a shadow tagged planetShad.
		shadow.AddComponent<SphereCollider> ().isTrigger = true;
		Go ("BoosterHold", hold);
		Register ("PV PlanetOneHold", hold);

		// The laser shots of the spud guns and potato launchers
		GameObject pool = Prefab ("Laser Pool");
		// Twelve lasers, each with a SpudFire holding its particle system, an inactive beam, a
		// muzzle, a long laser and two sides at x ±0.5.
		for (int i = 0; i < 12; i++) {
			GameObject l = Go ("Laser", pool);
			SpudFire fire = l.AddComponent<SpudFire> ();
			fire.partSys = l.AddComponent<ParticleSystem> ();
			fire.laser = Go ("Beam", l, false);
			fire.muzzle = Go ("Muzzle", l, typeof(MeshRenderer));
			fire.longLaser = Go ("Long Laser", l, typeof(MeshRenderer));
			fire.laserSides = Go ("Laser Sides", l);
			Go ("Side", fire.laserSides, typeof(MeshRenderer)).transform.localPosition = new Vector3 (0.5f, 0f, 0f);
			Go ("Side", fire.laserSides, typeof(MeshRenderer)).transform.localPosition = new Vector3 (-0.5f, 0f, 0f);
			fire.laserCol1 = Green;
			fire.laserCol2 = new Color32 (255, 28, 108, 255);
		}
		// The pool is registered as one prefab, and the result goes to PotatoProjectiles.
		potatoProjectiles.laserPoolPrefab = Register ("Prefabs/Laser Pool", pool);
	}

	void BuildSystemViewPrefabs ()
	{
		GameObject sol = Prefab ("SV Sol");
		// Scale 2 and mass 120000, dynamic since it is not flagged a planet, with its collider
		// disabled.
		sol.transform.localScale = Vector3.one * 2f;
		Go ("Surface", sol, typeof(MeshRenderer));
		Body (sol, "sol", SunMass, false).GetComponent<SphereCollider> ().enabled = false;
		Register ("SV Sol", sol);
		// Five times the sun's mass, which is 600000.
		potatoProjectiles.targetSunMass = SunMass * 5f;

		foreach (var pl in Planets) {
			GameObject g = Prefab (pl.prefab);
			g.tag = "physObj";
			float a = pl.phase * Mathf.Deg2Rad;
			// Phase runs counterclockwise from +x: SV Planet One, at phase 0 and r 6, starts at
			// (6, 0, 0).
			g.transform.localPosition = new Vector3 (System.MathF.Cos (a), System.MathF.Sin (a), 0f) * pl.r;
			g.transform.localScale = Vector3.one * pl.size;
			// The shadow anchor's PointAtTarget target is recorded for emptying.
			Empty (Go ("Shadow Anchor", g).AddComponent<PointAtTarget> (), "target");
			PhysicsObject body = Body (g, pl.type, 1f, false);
			g.GetComponent<SphereCollider> ().enabled = false;
			// The velocity is the counterclockwise tangent. For planet one: sqrt (0.001 × 120000 ×
			// 0.02 / 6) = sqrt (0.4) ≈ 0.632, divided by 0.02 is about 31.6 along +y, with mass 1.
			body.initialVelocity = new Vector3 (-System.MathF.Sin (a), System.MathF.Cos (a), 0f) * (OrbitSpeed (SunMass, pl.r) / Step);
			// Only planet one gets a trail, and it starts disabled.
			if (pl.type == "planetOneSV")
				g.AddComponent<TrailRenderer> ().enabled = false;
			Register (pl.prefab, g);
		}

		// SV Spud and SV Potato are only scaled renderers, with no body.
		foreach (string name in new[] { "SV Spud", "SV Potato" }) {
			GameObject g = Prefab (name);
			g.transform.localScale = Vector3.one * 0.2f;
			g.AddComponent<MeshRenderer> ();
			Register (name, g);
		}
	}

	void BuildUiItem ()
	{
		// The template for a Thing Maker entry.
		GameObject item = Prefab ("UI Item");
		ItemData d = item.AddComponent<ItemData> ();
		// Starts with conditions met.
		d.conditionsMet = true;
		d.group = item.AddComponent<CanvasGroup> ();
		d.visibleCount = Color.white;
		// The count colour switches between full white and white at 0.4 alpha.
		d.fadedCount = new Color (1f, 1f, 1f, 0.4f);
		d.icon = Go ("Icon", item, typeof(Image));
		d.titleSpan = Label ("Title", item);
		d.titleSpan.gameObject.AddComponent<CanvasGroup> ();
		d.countSpan = Label ("Count", item);
		// The RectTransforms of the count and cost labels are stored beside the Texts.
		d.rectCount = (RectTransform)d.countSpan.transform;
		d.costSpan = Label ("Cost", item);
		d.costSpan.gameObject.AddComponent<CanvasGroup> ();
		d.rectCost = (RectTransform)d.costSpan.transform;
		d.descriptionSpan = Label ("Description", item);
		d.descriptionSpan.gameObject.AddComponent<CanvasGroup> ().alpha = 0f;
		// The description is 400 by 40 and starts at alpha 0.
		d.rectDescription = Rect (d.descriptionSpan, 400f, 40f);
		d.highlight = Go ("Highlight", item, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();
		d.highlight.alpha = 0f;
		// The expand button has an Image and a Button. The buy button's group starts at alpha 0
		// with a Frame image.
		d.expandButton = Go ("Expand Button", item, typeof(Image), typeof(Button)).GetComponent<Button> ();
		d.buyButton = Go ("Buy Button", item, typeof(CanvasGroup));
		d.buyButton.GetComponent<CanvasGroup> ().alpha = 0f;
		Go ("Frame", d.buyButton, typeof(Image));
		d.dividerTop = Go ("Divider Top", item, typeof(Image)).GetComponent<Image> ();
		d.dividerBottom = Go ("Divider Bottom", item, typeof(Image)).GetComponent<Image> ();
		// The extra info object starts inactive.
		d.extraInfo = Go ("Extra Info", item, false);
		Register ("UI Item", item);
	}

	void BuildUiResearch ()
	{
		// Like UI Item, but with no count, dividers or extra info. The description is sized but
		// its rect is not stored, and an inactive Important child is added.
		GameObject idea = Prefab ("UI Research");
		ResearchData d = idea.AddComponent<ResearchData> ();
		d.group = idea.AddComponent<CanvasGroup> ();
		d.icon = Go ("Icon", idea, typeof(Image));
		d.titleSpan = Label ("Title", idea);
		d.titleSpan.gameObject.AddComponent<CanvasGroup> ();
		d.costSpan = Label ("Cost", idea);
		d.costSpan.gameObject.AddComponent<CanvasGroup> ();
		d.rectCost = (RectTransform)d.costSpan.transform;
		d.descriptionSpan = Label ("Description", idea);
		d.descriptionSpan.gameObject.AddComponent<CanvasGroup> ().alpha = 0f;
		Rect (d.descriptionSpan, 400f, 40f);
		d.highlight = Go ("Highlight", idea, typeof(Image), typeof(CanvasGroup)).GetComponent<CanvasGroup> ();
		d.highlight.alpha = 0f;
		d.expandButton = Go ("Expand Button", idea, typeof(Image), typeof(Button)).GetComponent<Button> ();
		d.buyButton = Go ("Buy Button", idea, typeof(CanvasGroup));
		d.buyButton.GetComponent<CanvasGroup> ().alpha = 0f;
		Go ("Frame", d.buyButton, typeof(Image));
		Go ("Important", idea, false);
		Register ("UI Research", idea);
	}
}
