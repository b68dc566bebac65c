/*
 * Loads sound clips from Resources by path, plays them through small pools of AudioSources for
 * each sound group, runs a music playlist that picks and schedules the next track at random, and
 * keeps the options-menu sliders, toggles and labels in step with the volume settings. LoadAudio
 * fills ostPaths and most clip fields, and PlayOst indexes ostPaths, so LoadAudio has to run
 * before music starts. Each Play method writes into the next slot of its pool and wraps around.
 * Volume is set on the sources by the Change and Toggle methods, but PlayUi and
 * PlayKinetigenSource also set it per play while uiOn is true.
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public class SoundController : MonoBehaviour
{
	/// <summary>
	/// The Range attributes keep inspector values between 0 and 1, the same range
	/// AudioSource.volume and AudioListener.volume accept.
	/// </summary>
	[Range(0f, 1f)]
	public float ostVolume;
	[Range(0f, 1f)]
	public float uiVolume;
	[Range(0f, 1f)]
	public float sfxVolume;
	[Range(0f, 1f)]
	public float masterVolume;
	public AudioClip currentTrack;
	public AudioClip uiResearch;
	public AudioClip uiIdeaLister;
	public AudioClip uiInfoView;
	public AudioClip uiPlanetLooker;
	public AudioClip uiPowerSpender;
	public AudioClip uiSystemPeeker;
	public AudioClip uiThingMaker;
	public AudioClip uiWordOutputter;
	public AudioClip uiSelect;
	public AudioClip uiDisabled;
	/// <summary>
	/// Filled with four clips by LoadKinetigen and meant for PlaySpark, whose sources sit at half
	/// the UI volume.
	/// </summary>
	public AudioClip[] uiSparks;
	/// <summary>
	/// PlayWordOutputter draws a random index from this array and never plays the same index twice
	/// in a row.
	/// </summary>
	public AudioClip[] wordOutputterTones;
	/// <summary>
	/// Index 0 is the main click, whose volume fades with rapid use. Index 1 is the secondary
	/// click, which always plays at uiVolume while uiOn is true.
	/// </summary>
	public AudioClip[] kinetigenClicks;
	public AudioClip bootThingMaker;
	public AudioClip bootIdeaLister;
	public AudioClip bootTitle;
	public AudioClip resumeTitle;

	public AudioClip sfxBuildSolarPanel;
	public AudioClip sfxBuildPotato;
	public AudioClip sfxBuildProbetato;
	public AudioClip sfxBuildSpudnik;
	public AudioClip sfxBuildPotatoPlant;
	public AudioClip sfxBuildTaterTower;
	public AudioClip sfxBuildSpudGun;
	public AudioClip sfxBuildPotatoLauncher;
	public AudioClip sfxBuildNewSolarPanel;
	public AudioClip sfxBuildNewPotato;
	public AudioClip sfxBuildPlanetMasher;
	public AudioClip sfxBuildSpudalite;
	public AudioClip sfxBuildPotatank;	
	public AudioClip sfxBuildPlanetMasher2;
	public AudioClip sfxBuildTallPotato;

	public AudioClip sfxProbetatoLost;
	public AudioClip sfxEventHopperLaunch;
	public AudioClip sfxEventHopperLand;
	public AudioClip sfxTaterTowerImpact;
	public AudioClip sfxBoosterImpact;
	public AudioClip sfxBoosterHover;
	public AudioClip sfxBoosterActivate;
	public AudioClip sfxHopperOrbitLaunch;
	public AudioClip sfxHopperOrbitBurn;
	public AudioClip sfxPotatoChant;

	public AudioClip sfxTimeTravelHole;
	public AudioClip sfxTimeTravelDecay;
	public AudioClip sfxTimeTravelForward;
	public AudioClip sfxTimeTravelReverse1;
	public AudioClip sfxTimeTravelReverse2;
	public AudioClip sfxTimeTravelZoom;
	public AudioClip sfxTimeTravelAmbience;
	public AudioClip sfxCrtOff;
	public AudioClip sfxCrtOn;

	public AudioClip sfxPlanetScan1;
	public AudioClip sfxPlanetScan2;
	public AudioClip sfxPlanetScan3;
	public AudioClip sfxPlanetScan4;
	public AudioClip sfxPlanetOneButtonLift;
	public AudioClip sfxPlanetOneTargetHit1;
	public AudioClip sfxPlanetOneTargetHit2;
	public AudioClip sfxPlanetOneTargetHit3;
	public AudioClip sfxPlanetOneTargetHit4;
	public AudioClip sfxPlanetOneRotation;
	public AudioClip sfxPlanetOneJettison;
	public AudioClip sfxMarsFlap;
	public AudioClip sfxMarsMoon;
	public AudioClip sfxMarsRotate;
	public AudioClip sfxMarsUnwrap;
	public AudioClip sfxMarsJettison;
	public AudioClip sfxMarsHit1;
	public AudioClip sfxMarsHit2;
	public AudioClip sfxMarsHit3;
	public AudioClip sfxMarsHit4;
	public AudioClip sfxMarsHit5;
	public AudioClip sfxMarsHit6;
	public AudioClip sfxNeptuneHit1;
	public AudioClip sfxNeptuneHit2;
	public AudioClip sfxNeptuneHit3;
	public AudioClip sfxNeptuneHit4;
	public AudioClip sfxNeptuneHit5;
	public AudioClip sfxNeptuneHit6;
	public AudioClip sfxNeptuneHit7;
	public AudioClip sfxNeptuneHit8;
	public AudioClip sfxNeptuneHit9;
	public AudioClip sfxNeptuneHit10;
	public AudioClip sfxNeptuneHit11;
	public AudioClip sfxNeptuneHit12;
	public AudioClip sfxNeptuneOpen;
	public AudioClip sfxNeptuneOpen2;
	public AudioClip sfxNeptuneRotateMoons;
	public AudioClip sfxSaturnTarget1;
	public AudioClip sfxSaturnTarget2;
	public AudioClip sfxSaturnTriangles;
	public AudioClip sfxSaturnArmour1;
	public AudioClip sfxSaturnArmour2;
	public AudioClip sfxSaturnArmour3;
	public AudioClip sfxSaturnArmour4;
	public AudioClip sfxSaturnArmour5;
	public AudioClip sfxSaturnArmour6;
	public AudioClip sfxSaturnArmour7;
	public AudioClip sfxSaturnForcefield;
	public AudioClip sfxSaturnEnter;
	public AudioClip sfxSaturnUnstable;
	public AudioClip sfxPlanetSkipper;
	public AudioClip sfxRealityJumper;
	public AudioClip sfxSunActivate;
	public AudioClip sfxSunAmbient;
	public AudioClip sfxRealityJumperBootUp;
	public AudioClip sfxBigTater;

	public Slider masterSlider;
	public Slider ostSlider;
	public Slider uiSlider;
	public Transform masterToggle;
	public Transform ostToggle;
	public Transform uiToggle;
	/// <summary>
	/// A false value means that group is muted: its sources, or the listener, are set to 0 while
	/// the stored volume is kept.
	/// </summary>
	public bool masterOn;
	public bool ostOn;
	public bool uiOn;

	public static bool noMusic;
	/// <summary>
	/// Set true for the duration of SetOptionStates and false at its end. Because it is static, it
	/// can be read without a reference to this component.
	/// </summary>
	public static bool setStates;

	int ostInt;
	public AudioSource[] ostSource;
	/// <summary>
	/// Index of the next uiSource slot to use. It advances after each play and wraps to 0, so a
	/// pool of N sources lets up to N clips overlap, and the next play cuts off the oldest one.
	/// </summary>
	int uiInt;
	public AudioSource[] uiSource;
	int sfxInt;
	public AudioSource[] sfxSource;
	/// <summary>
	/// Round-robin index into kinetigenSource, advanced and wrapped the same way as uiInt.
	/// </summary>
	int kinetigenInt;
	public AudioSource[] kinetigenSource;
	/// <summary>
	/// Round-robin index into sparkSource.
	/// </summary>
	int sparkInt;
	public AudioSource[] sparkSource;


	/// <summary>
	/// The single source for the ambience and chant clips. Each Start method near the end replaces
	/// its clip, so only one of them plays at a time.
	/// </summary>
	public AudioSource loopSource;
	/// <summary>
	/// The order matters: PlayOst maps each track name to a fixed index in this array.
	/// </summary>
	public string[] ostPaths;

	/// <summary>
	/// Both start at the same value, so the first PlayWordOutputter call always enters its reroll
	/// loop and draws a real index.
	/// </summary>
	private int previousWoTone = 999;
	private int nextWoTone = 999;

	/// <summary>
	/// The track name chosen in advance by ChooseRandomSong and played later by PlayNextSong.
	/// </summary>
	string playNext;
	/// <summary>
	/// The last chosen track name, compared against the new pick so the same song is not queued
	/// twice in a row.
	/// </summary>
	string previousSong;

	/// <summary>
	/// Current volume of the main kinetigen click. It drops by 0.1 per click and recovers in Update
	/// once clicking pauses, never rising above uiVolume.
	/// </summary>
	public float kSecVolume;
	/// <summary>
	/// Seconds left before kSecVolume may recover. Each main click resets it to 1.
	/// </summary>
	float breakTimeLeft;


	/// <summary>
	/// Starts the main click at full UI volume before any click happens, then pushes the stored
	/// settings to the options menu.
	/// </summary>
	void Start()
	{
		kSecVolume = uiVolume;
		SetOptionStates();
	}
	/// <summary>
	/// Resources.Load returns null for a path that does not exist, so a misspelled path leaves the
	/// matching clip field null rather than failing here.
	/// </summary>
	public void LoadAudio()
	{
		ostPaths = new string[]
		{
		"Audio/OST/aphelion",
		"Audio/OST/dark matter",
		"Audio/OST/home",
		"Audio/OST/in orbit",
		"Audio/OST/launch",
		"Audio/OST/lost",
		"Audio/OST/searching",
		"Audio/OST/solaris",
		"Audio/OST/contiguous",
		"Audio/OST/the descent",
		"Audio/OST/relics"
		};

		// LoadBootUp, LoadTimeTravelSFX and LoadPuzzleSFX are not called from here, so their clips
		// stay unset until those methods are called.
		LoadWordOutputter();
		LoadKinetigen();
		LoadUiSounds();
		LoadThingMaker();
		LoadSFX();
	}
	/// <summary>
	/// Recovery is counted per frame, not per second. At 60 frames per second, after the 1 second
	/// pause a main click climbs from 0.5 back to 1.0 in 10 frames.
	/// </summary>
	void Update()
	{
		// The timer keeps counting down below zero, so recovery continues every frame until the
		// next main click resets it.
		breakTimeLeft -= Time.deltaTime;
		if(breakTimeLeft < 0)
		{
			kSecVolume += 0.05f;
			// Clamps to uiVolume, so recovery never makes the click louder than the current UI
			// setting.
			if(kSecVolume > uiVolume)
			{
				kSecVolume = uiVolume;
			}
		}
	}
	/// <summary>
	/// Volume is only set when uiOn is true. When UI audio is toggled off, the slot keeps the 0
	/// volume set by ToggleUiAudio, so the clip still plays silently and the index still advances.
	/// </summary>
	public void PlayUi(AudioClip sound)
	{
		if(uiOn)
		{
			// The select click plays at half the UI volume. Every other UI clip plays at full UI
			// volume.
			if(sound == uiSelect)
			{
				uiSource[uiInt].volume = uiVolume * 0.5f;
			}
			else
			{
				uiSource[uiInt].volume = uiVolume;
			}
		}
		uiSource[uiInt].clip = sound;
		uiSource[uiInt].Play();
		uiInt++;
		// Wrap back to the first source once every slot has been used.
		if(uiInt == uiSource.Length)
		{
			uiInt = 0;
		}
	}
	/// <summary>
	/// For the main click, the volume comes from kSecVolume and then lowers it. With uiVolume 1,
	/// three quick clicks play at 1.0, 0.9 and 0.8, leaving 0.7. Each of these clicks also resets
	/// breakTimeLeft, so recovery waits until a full second passes without a main click.
	/// </summary>
	public void PlayKinetigenSource(AudioClip sound)
	{

		if(uiOn)
		{
			if(sound == kinetigenClicks[0])
			{
				kinetigenSource[kinetigenInt].volume = kSecVolume;
				kSecVolume -= 0.1f;
				breakTimeLeft = 1f;
			}
			else
			{
				kinetigenSource[kinetigenInt].volume = uiVolume;
			}
		}
		kinetigenSource[kinetigenInt].clip = sound;
		kinetigenSource[kinetigenInt].Play();
		kinetigenInt++;
		if(kinetigenInt == kinetigenSource.Length)
		{
			kinetigenInt = 0;
		}
	}
	/// <summary>
	/// No volume is set here, so sparks use whatever ChangeUiVolume or ToggleUiAudio last gave the
	/// spark sources (half the UI volume, or 0).
	/// </summary>
	public void PlaySpark(AudioClip sound)
	{
		sparkSource[sparkInt].clip = sound;
		sparkSource[sparkInt].Play();
		sparkInt++;
		if(sparkInt == sparkSource.Length)
		{
			sparkInt = 0;
		}
	}
	/// <summary>
	/// Sound effects are not given their own volume here. They keep the UI volume that
	/// ChangeUiVolume and ToggleUiAudio write into sfxSource.
	/// </summary>
	public void PlaySfx(AudioClip sound)
	{
		sfxSource[sfxInt].clip = sound;
		sfxSource[sfxInt].Play();
		sfxInt++;
		if(sfxInt == sfxSource.Length)
		{
			sfxInt = 0;
		}
	}
	/// <summary>
	/// The loop ends only once an index different from the last one is drawn, so wordOutputterTones
	/// needs at least two clips.
	/// </summary>
	public void PlayWordOutputter()
	{
		while(previousWoTone == nextWoTone)
		{
			nextWoTone = Random.Range(0, wordOutputterTones.Length);
		}
		previousWoTone = nextWoTone;
		PlayUi(wordOutputterTones[nextWoTone]);
	}
	/// <summary>
	/// The main and secondary clicks each take their own pool slot. With a kinetigenSource of one
	/// entry, the secondary click would replace the main one at once.
	/// </summary>
	public void PlayKinetigen()
	{
		PlayKinetigenSource(kinetigenClicks[0]);
		PlayKinetigenSource(kinetigenClicks[1]);
	}
	/// <summary>
	/// Plays the named track and queues the next one. A name that matches no case leaves
	/// currentTrack unchanged, so the previous clip plays again.
	/// </summary>
	public void PlayOst(string track)
	{		
		// Removes any pending PlayNextSong call, so starting a track by hand does not leave a
		// second scheduled song running alongside the new one.
		CancelInvoke("PlayNextSong");
		switch(track)
		{
			case "aphelion":
				currentTrack = (AudioClip)Resources.Load(ostPaths[0]);
				Debug.Log("Now playing Aphelion");
				break;

			case "dark matter":
				currentTrack = (AudioClip)Resources.Load(ostPaths[1]);
				Debug.Log("Now playing Dark Matter");
				break;

			case "home":
				currentTrack = (AudioClip)Resources.Load(ostPaths[2]);
				Debug.Log("Now playing Home");
				break;

			case "in orbit":
				currentTrack = (AudioClip)Resources.Load(ostPaths[3]);
				Debug.Log("Now playing In Orbit");
				break;

			case "launch":
				currentTrack = (AudioClip)Resources.Load(ostPaths[4]);
				Debug.Log("Now playing Launch");
				break;

			case "lost":
				currentTrack = (AudioClip)Resources.Load(ostPaths[5]);
				Debug.Log("Now playing Lost");
				break;

			case "searching":
				currentTrack = (AudioClip)Resources.Load(ostPaths[6]);
				Debug.Log("Now playing Searching");
				break;

			case "solaris":
				currentTrack = (AudioClip)Resources.Load(ostPaths[7]);
				Debug.Log("Now playing Solaris");
				break;
			case "contiguous":
				currentTrack = (AudioClip)Resources.Load(ostPaths[8]);
				Debug.Log("Now playing Contiguous");
				break;
			case "the descent":
				currentTrack = (AudioClip)Resources.Load(ostPaths[9]);
				Debug.Log("Now playing The Descent");
				break;
			case "relics":
				currentTrack = (AudioClip)Resources.Load(ostPaths[10]);
				Debug.Log("Now playing Relics");
				break;
		}

		// Only the first source in ostSource plays music. The volume methods still write to every
		// source in the array.
		ostSource[0].clip = currentTrack;
		ostSource[0].Play();

		// The next song is chosen now, which also updates previousSong before the next pick is
		// made.
		ChooseRandomSong();
		// Random.Range with integers excludes the upper bound, so the gap is 5 to 14 seconds.
		int breakout = Random.Range(5,15);
		// The next song starts after the track length plus the gap. For example, a 180 second clip
		// with a breakout of 7 triggers PlayNextSong after 187 seconds, because Invoke calls the
		// method by its string name.
		Invoke("PlayNextSong", ostSource[0].clip.length + breakout);
	}

	//Audio

	public void LoadKinetigen()
	{
		kinetigenClicks = new AudioClip[]
		{
			(AudioClip)Resources.Load("Audio/Kinetigen/click_main"),
			(AudioClip)Resources.Load("Audio/Kinetigen/click_secondary"),
		};

		uiSparks = new AudioClip[]
		{
			(AudioClip)Resources.Load("Audio/UI/Spark1"),
			(AudioClip)Resources.Load("Audio/UI/Spark2"),
			(AudioClip)Resources.Load("Audio/UI/Spark3"),
			(AudioClip)Resources.Load("Audio/UI/Spark4")
		};
	}
	/// <summary>
	/// Eight tones, which satisfies the at-least-two requirement of PlayWordOutputter.
	/// </summary>
	public void LoadWordOutputter()
	{
		wordOutputterTones = new AudioClip[]
		{
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_a"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_a2"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_b"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_c"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_d"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_e"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_f"),
			(AudioClip)Resources.Load("Audio/Word Outputter/normal_g")
		};
	}
	/// <summary>
	/// resumeTitle is loaded here even though it lives in the Boot Up folder. The other boot clips
	/// are loaded only by LoadBootUp.
	/// </summary>
	public void LoadUiSounds()
	{
		uiResearch = (AudioClip)Resources.Load("Audio/Idea Lister/Research");
		uiIdeaLister = (AudioClip)Resources.Load("Audio/UI/Idea Lister");
		uiInfoView = (AudioClip)Resources.Load("Audio/UI/Info View");
		uiPlanetLooker = (AudioClip)Resources.Load("Audio/UI/Planet View");
		uiPowerSpender = (AudioClip)Resources.Load("Audio/UI/Power Spender");
		uiSystemPeeker = (AudioClip)Resources.Load("Audio/UI/System View");
		uiThingMaker = (AudioClip)Resources.Load("Audio/UI/Thing Maker");
		uiWordOutputter = (AudioClip)Resources.Load("Audio/UI/Word Outputter");
		uiSelect = (AudioClip)Resources.Load("Audio/UI/Select");
		uiDisabled = (AudioClip)Resources.Load("Audio/UI/Disabled");
		resumeTitle = (AudioClip)Resources.Load("Audio/Boot Up/titleresume");
	}
	/// <summary>
	/// Loads the build sounds. The entries after the first eight come from the Extended subfolder.
	/// </summary>
	public void LoadThingMaker()
	{
		sfxBuildSolarPanel = (AudioClip)Resources.Load("Audio/Thing Maker/solarpanel");
		sfxBuildPotato = (AudioClip)Resources.Load("Audio/Thing Maker/potato");
		sfxBuildProbetato = (AudioClip)Resources.Load("Audio/Thing Maker/probetato");
		sfxBuildSpudnik = (AudioClip)Resources.Load("Audio/Thing Maker/spudnik");
		sfxBuildPotatoPlant = (AudioClip)Resources.Load("Audio/Thing Maker/potatoplant");
		sfxBuildTaterTower = (AudioClip)Resources.Load("Audio/Thing Maker/tatertower");
		sfxBuildSpudGun = (AudioClip)Resources.Load("Audio/Thing Maker/spudgun");
		sfxBuildPotatoLauncher = (AudioClip)Resources.Load("Audio/Thing Maker/potatolauncher");
		sfxBuildNewSolarPanel = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/super solarpanel");
		sfxBuildNewPotato = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/proper potato");
		sfxBuildPlanetMasher = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/potato wedge");
		sfxBuildSpudalite = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/spudalite launch");
		sfxBuildPotatank = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/potatank");
		sfxBuildPlanetMasher2 = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/planet masher");
		sfxBuildTallPotato = (AudioClip)Resources.Load("Audio/Thing Maker/Extended/tall potato");
	}
	/// <summary>
	/// Not called by LoadAudio, so the three boot clips are only set once this runs.
	/// </summary>
	public void LoadBootUp()
	{
		bootThingMaker = (AudioClip)Resources.Load("Audio/Boot Up/thingmaker");
		bootIdeaLister = (AudioClip)Resources.Load("Audio/Boot Up/idealister");
		bootTitle = (AudioClip)Resources.Load("Audio/Boot Up/title");
	}
	/// <summary>
	/// Loads the event sounds and the four planet scan clips. The other puzzle clips are left to
	/// LoadPuzzleSFX.
	/// </summary>
	public void LoadSFX()
	{
		sfxProbetatoLost = (AudioClip)Resources.Load("Audio/Events/probetato lost");
		sfxEventHopperLaunch = (AudioClip)Resources.Load("Audio/Events/Hopper Pod/launch");
		sfxEventHopperLand = (AudioClip)Resources.Load("Audio/Events/Hopper Pod/land");
		sfxTaterTowerImpact = (AudioClip)Resources.Load("Audio/Events/tater tower impact");
		sfxBoosterImpact = (AudioClip)Resources.Load("Audio/Events/booster impact");
		sfxBoosterHover = (AudioClip)Resources.Load("Audio/Events/booster hover");
		sfxBoosterActivate = (AudioClip)Resources.Load("Audio/Events/booster activate");
		sfxHopperOrbitLaunch = (AudioClip)Resources.Load("Audio/Events/hopper launch engine");
		sfxHopperOrbitBurn = (AudioClip)Resources.Load("Audio/Events/hopper launch engine space");
		sfxPotatoChant = (AudioClip)Resources.Load("Audio/Events/potato chanting");

		sfxPlanetScan1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/planet scan 1");
		sfxPlanetScan2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/planet scan 2");
		sfxPlanetScan3 = (AudioClip)Resources.Load("Audio/Events/Puzzles/planet scan 3");
		sfxPlanetScan4 = (AudioClip)Resources.Load("Audio/Events/Puzzles/planet scan 4");
	}
	/// <summary>
	/// Loads the time-travel clips, including the ambience that StartTtAmbience plays on
	/// loopSource.
	/// </summary>
	public void LoadTimeTravelSFX()
	{
		sfxTimeTravelHole = (AudioClip)Resources.Load("Audio/Events/Time Travel/intohole");
		sfxTimeTravelDecay = (AudioClip)Resources.Load("Audio/Events/Time Travel/decay");
		sfxTimeTravelForward = (AudioClip)Resources.Load("Audio/Events/Time Travel/forward");
		sfxTimeTravelReverse1 = (AudioClip)Resources.Load("Audio/Events/Time Travel/reverse1");
		sfxTimeTravelReverse2 = (AudioClip)Resources.Load("Audio/Events/Time Travel/reverse2");
		sfxTimeTravelZoom = (AudioClip)Resources.Load("Audio/Events/Time Travel/zoom time travel");
		sfxTimeTravelAmbience = (AudioClip)Resources.Load("Audio/Events/Time Travel/time travel ambiance");
		sfxCrtOff = (AudioClip)Resources.Load("Audio/Events/Time Travel/crt off");
		sfxCrtOn = (AudioClip)Resources.Load("Audio/Events/Time Travel/crt on");
	}
	/// <summary>
	/// Loads the per-planet puzzle clips and the late-game event clips used by StartPotatoChant2
	/// and StartSunAmbience.
	/// </summary>
	public void LoadPuzzleSFX()
	{
		sfxPlanetOneButtonLift = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/buttonlift");
		sfxPlanetOneTargetHit1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/hit1");
		sfxPlanetOneTargetHit2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/hit2");
		sfxPlanetOneTargetHit3 = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/hit3");
		sfxPlanetOneTargetHit4 = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/hit4");
		sfxPlanetOneRotation = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/rotation");
		sfxPlanetOneJettison = (AudioClip)Resources.Load("Audio/Events/Puzzles/PlanetOne/jettison");
		sfxMarsFlap = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/raise");
		sfxMarsMoon = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/moon");
		sfxMarsRotate = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/rotate");
		sfxMarsUnwrap = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/unwrap");
		sfxMarsJettison = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/jettison");
		sfxMarsHit1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit1");
		sfxMarsHit2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit2");
		sfxMarsHit3 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit3");
		sfxMarsHit4 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit4");
		sfxMarsHit5 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit5");
		sfxMarsHit6 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Mars/hit6");
		sfxNeptuneHit1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit1");
		sfxNeptuneHit2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit2");
		sfxNeptuneHit3 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit3");
		sfxNeptuneHit4 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit4");
		sfxNeptuneHit5 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit5");
		sfxNeptuneHit6 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit6");
		sfxNeptuneHit7 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit7");
		sfxNeptuneHit8 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit8");
		sfxNeptuneHit9 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit9");
		sfxNeptuneHit10 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit10");
		sfxNeptuneHit11 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit11");
		sfxNeptuneHit12 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/hit12");
		sfxNeptuneOpen = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/neptune open");
		sfxNeptuneRotateMoons = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/rotate and moons");
		sfxNeptuneOpen2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Neptune/neptune open 2");
		sfxSaturnTarget1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/target hit 1");
		sfxSaturnTarget2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/target hit 2");
		sfxSaturnTriangles = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/triangles connect");
		sfxSaturnArmour1 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor up");
		sfxSaturnArmour2 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 2");
		sfxSaturnArmour3 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 3");
		sfxSaturnArmour4 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 4");
		sfxSaturnArmour5 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 5");
		sfxSaturnArmour6 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 6");
		sfxSaturnArmour7 = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/armor 7");
		sfxSaturnForcefield = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/forcefield hit");
		sfxSaturnEnter = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/enter saturn");
		sfxSaturnUnstable = (AudioClip)Resources.Load("Audio/Events/Puzzles/Saturn/saturn unstable");
		sfxPlanetSkipper = (AudioClip)Resources.Load("Audio/Events/planet jumper");
		sfxRealityJumper = (AudioClip)Resources.Load("Audio/Events/reality jumper");
		sfxSunActivate = (AudioClip)Resources.Load("Audio/Events/sun activate");
		sfxSunAmbient = (AudioClip)Resources.Load("Audio/Events/sun activate ambient");
		sfxBigTater = (AudioClip)Resources.Load("Audio/Events/big potato voice");
		sfxRealityJumperBootUp = (AudioClip)Resources.Load("Audio/Boot Up/reality jumper boot up");
	}

	/// <summary>
	/// The pool of songs grows with story progress. The branches are checked in order, so the
	/// planetOne case is reached only when ruins are revealed and the booster is activated.
	/// </summary>
	public void ChooseRandomSong()
	{
		var repeat = true;
		while (repeat == true)
		{
			var randomSong = 0;
			if(!HoldResearch.ruinsRevealed)
			{
				// Before ruins are revealed, 0 to 5 maps to aphelion, contiguous, home, launch,
				// lost and searching.
				randomSong = Random.Range(0, 6);    //normal OST
			}
			else if(!HoldResearch.boosterActivated)
			{
				// Adds case 6, solaris.
				randomSong = Random.Range(0, 7);	//Has delivery network OST
			}
			else if(GameController.currentPlanet == "planetOne")
			{
				// Adds case 7, in orbit.
				randomSong = Random.Range(0, 8);	//Can go time travelling OST
			}
			else 
			{
				// Adds dark matter and relics as cases 8 and 9. The descent is not among the ten
				// choices here.
				randomSong = Random.Range(0, 10);	//Everything OST
			}
			
			// These case numbers name tracks for PlayOst. They are not indexes into ostPaths,
			// whose order is different.
			switch (randomSong)
			{
				case 0:
					playNext = "aphelion";
					break;

				case 1:
					playNext = "contiguous";
					break;

				case 2:
					playNext = "home";
					break;

				case 3:
					playNext = "launch";
					break;

				case 4:
					playNext = "lost";
					break;

				case 5:
					playNext = "searching";
					break;
				case 6:
					playNext = "solaris";
					break;

				case 7:
					playNext = "in orbit";
					break;

				case 8:
					playNext = "dark matter";
					break;
				
				case 9:
					playNext = "relics";
					break;
			}	

			// On the first call previousSong is null, so any pick is accepted. After that, a
			// repeat of the last song forces another draw.
			if (playNext != previousSong)
			{
				repeat = false;
			}
		}
			// Records the pick so the next call can reject it.
			previousSong = playNext;			
	}
	/// <summary>
	/// Called only through Invoke by its string name in PlayOst, so renaming this method breaks the
	/// playlist without a compile error.
	/// </summary>
	void PlayNextSong()
	{
		PlayOst(playNext);
	}

	//Options Menu

	public void ChangeMasterVolume(float value)
	{
		masterVolume = value;
		AudioListener.volume = value;
		if(value == 0f)
		{
			masterOn = false;
			// The label is built from the localised setting name plus the on or off word, both
			// indexed by Localise.languageInt.
			GameController.locReference.setSound1.text = GameController.localise.settings_01[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
			masterToggle.GetComponent<Toggle>().Select2();
		}
		else
		{
			masterOn = true;
			GameController.locReference.setSound1.text = GameController.localise.settings_01[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
			masterToggle.GetComponent<Toggle>().Select1();
		}
	}
	/// <summary>
	/// Writes the music volume to every music source, not just the one that plays, and updates the
	/// music label and toggle the same way as the master setting.
	/// </summary>
	public void ChangeOstVolume(float value)
	{
		ostVolume = value;
		foreach(AudioSource speakerA in ostSource)
		{
			speakerA.volume = ostVolume;
		}
		if(value == 0f)
		{
			ostOn = false;
			GameController.locReference.setMusic1.text = GameController.localise.settings_02[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
			ostToggle.GetComponent<Toggle>().Select2();
		}
		else
		{
			ostOn = true;
			GameController.locReference.setMusic1.text = GameController.localise.settings_02[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
			ostToggle.GetComponent<Toggle>().Select1();
		}
	}
	/// <summary>
	/// All UI-group pools share the UI setting. Sparks get half of it, and sfx and loop sources
	/// follow it directly. The same ratios are used in ToggleUiAudio.
	/// </summary>
	public void ChangeUiVolume(float value)
	{
		uiVolume = value;
		foreach(AudioSource speakerA in uiSource)
		{
			speakerA.volume = uiVolume;
		}
		foreach(AudioSource speakerB in kinetigenSource)
		{
			speakerB.volume = uiVolume;
		}
		foreach(AudioSource speakerC in sparkSource)
		{
			speakerC.volume = uiVolume * 0.5f;
		}
		foreach(AudioSource speakerD in sfxSource)
		{
			speakerD.volume = uiVolume;
		}
		loopSource.volume = uiVolume;
		if(value == 0f)
		{
			uiOn = false;
			GameController.locReference.setUi1.text = GameController.localise.settings_03[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
			uiToggle.GetComponent<Toggle>().Select2();
		}
		else
		{
			uiOn = true;
			GameController.locReference.setUi1.text = GameController.localise.settings_03[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
			uiToggle.GetComponent<Toggle>().Select1();
		}
	}
	/// <summary>
	/// Turning back on restores the stored masterVolume rather than 1, so muting and unmuting keeps
	/// the slider level.
	/// </summary>
	public void ToggleAudio(bool state)
	{
		if(state == true)
		{
			AudioListener.volume = masterVolume;
		}
		else
		{
			AudioListener.volume = 0f;
		}
		masterOn = state;
	}
	/// <summary>
	/// Only the source volumes change when music is muted. ostVolume is kept so the music can be
	/// restored at the same level.
	/// </summary>
	public void ToggleOstAudio(bool state)
	{
		if(state == true)
		{
			foreach(AudioSource speakerA in ostSource)
			{
				speakerA.volume = ostVolume;
			}
		}
		else
		{
			foreach(AudioSource speakerB in ostSource)
			{
				speakerB.volume = 0f;
			}
		}
		ostOn = state;
	}
	/// <summary>
	/// Mirrors the per-pool ratios of ChangeUiVolume so that toggling on gives the same levels as
	/// the slider would.
	/// </summary>
	public void ToggleUiAudio(bool state)
	{
		if(state == true)
		{
			foreach(AudioSource speakerA in uiSource)
			{
				speakerA.volume = uiVolume;
			}
			foreach(AudioSource speakerB in kinetigenSource)
			{
				speakerB.volume = uiVolume;
			}
			foreach(AudioSource speakerC in sparkSource)
			{
				speakerC.volume = uiVolume * 0.5f;
			}
			foreach(AudioSource speakerD in sfxSource)
			{
				speakerD.volume = uiVolume;
			}
			loopSource.volume = uiVolume;
		}
		else
		{
			// Zeroing the sources is what silences UI clips, since PlayUi and PlayKinetigenSource
			// skip setting volume while uiOn is false.
			foreach(AudioSource speakerA in uiSource)
			{
				speakerA.volume = 0f;
			}
			foreach(AudioSource speakerB in kinetigenSource)
			{
				speakerB.volume = 0f;
			}
			foreach(AudioSource speakerC in sparkSource)
			{
				speakerC.volume = 0f;
			}
			foreach(AudioSource speakerD in sfxSource)
			{
				speakerD.volume = 0f;
			}
			loopSource.volume = 0f;
		}
		uiOn = state;
	}

	/// <summary>
	/// Pushes the stored volumes and on/off flags into the options menu, then reapplies them to the
	/// audio.
	/// </summary>
	void SetOptionStates()
	{
		setStates = true;

		// The flags are saved before the sliders are written, so if the sliders' change handlers
		// update masterOn, ostOn or uiOn, the saved states are still what get reapplied.
		bool tempMaster = masterOn;
		bool tempOst = ostOn;
		bool tempUi = uiOn;

		masterSlider.value = masterVolume;
		AudioListener.volume = masterVolume;
		ostSlider.value = ostVolume;
		uiSlider.value = uiVolume;
		
		// Reapplying the saved states after the slider writes means a group stored as off ends up
		// silent, even with a nonzero volume.
		ToggleAudio(tempMaster);
		ToggleOstAudio(tempOst);
		ToggleUiAudio(tempUi);

		if(masterOn)
		{
			masterToggle.GetComponent<Toggle>().Select1();
			GameController.locReference.setSound1.text = GameController.localise.settings_01[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
		}
		else
		{
			masterToggle.GetComponent<Toggle>().Select2();
			GameController.locReference.setSound1.text = GameController.localise.settings_01[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
		}
		if(ostOn)
		{
			ostToggle.GetComponent<Toggle>().Select1();
			GameController.locReference.setMusic1.text = GameController.localise.settings_02[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
		}
		else
		{
			ostToggle.GetComponent<Toggle>().Select2();
			GameController.locReference.setMusic1.text = GameController.localise.settings_02[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
		}
		if(uiOn)
		{
			uiToggle.GetComponent<Toggle>().Select1();
			GameController.locReference.setUi1.text = GameController.localise.settings_03[Localise.languageInt] + " " + GameController.localise.settings_on[Localise.languageInt];
		}
		else
		{
			uiToggle.GetComponent<Toggle>().Select2();
			GameController.locReference.setUi1.text = GameController.localise.settings_03[Localise.languageInt] + " " + GameController.localise.settings_off[Localise.languageInt];
		}
		// The power unit toggle selects its first option when the unit string is "J" and its
		// second option otherwise.
		if(Localise.powerUnitStr == "J")
		{
			GameController.locReference.powerUnitToggle.Select1();
		}
		else
		{
			GameController.locReference.powerUnitToggle.Select2();
		}
		setStates = false;
	}

	/// <summary>
	/// Each Start method swaps the clip on loopSource and restarts it, ending whatever loop was
	/// playing before.
	/// </summary>
	public void StartPotatoChant()
	{
		loopSource.clip = sfxPotatoChant;
		loopSource.Play();
	}
	public void StartPotatoChant2()
	{
		loopSource.clip = sfxBigTater;
		loopSource.Play();
	}
	public void StartTtAmbience()
	{
		loopSource.clip = sfxTimeTravelAmbience;
		loopSource.Play();
	}
	public void StartSunAmbience()
	{
		loopSource.clip = sfxSunAmbient;
		loopSource.Play();
	}

	/// <summary>
	/// Goes through PlayUi, so the select clip plays at half the UI volume.
	/// </summary>
	public void PlayClick()
	{
		PlayUi(uiSelect);
	}
}
