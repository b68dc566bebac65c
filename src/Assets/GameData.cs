/*
 * Holds the game's saved state as one plain class marked [Serializable]. It keeps flat public
 * fields for progress flags, audio and language settings, timestamps and transforms split into
 * per-axis floats, plus lists for items, physics objects, messages and research. The class has no
 * methods, so other code must fill and read every field. Each List field starts empty rather than
 * null, while the array and string fields start null and the DateTime fields start at
 * DateTime.MinValue until something assigns them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Random = UnityEngine.Random;
using UnityEngine.EventSystems;

/// <summary>
/// [Serializable] opts the type into serializers that honour that attribute. The class has no
/// access modifier, so it is internal and only code in the same assembly can reference it.
/// </summary>
[Serializable]
class DataThings
{
    public bool saveEnabled;

    public float power; //Main power variable
    public int kinetigenPower; //Extra power from powered seed
    public int idlePowerCap;
    public float lightMultiplier;
    public string shipName;
    public int shipStatus;
    public int orbitingMass;
    /// <summary>
    /// Until assigned this is DateTime.MinValue, so any elapsed-time sum against it is huge on a
    /// fresh instance.
    /// </summary>
    public DateTime timeClose; //The time the player closes the game.
    public int freefallProbetatoes;
    public bool ruinsRevealed; //The ruins have been unlocked
    public bool ruinsAnalysed;
    public float ruinsData;
    public bool storySaid;
    /// <summary>
    /// The rotation is kept as four quaternion components, so restoring it means building new
    /// Quaternion(X, Y, Z, W) from all four. Any component left unwritten stays 0, and all four at
    /// 0 is not a valid rotation.
    /// </summary>
    public float planetOneRotationX;
    public float planetOneRotationY;
    public float planetOneRotationZ;
    public float planetOneRotationW;
    public bool boosterActivated;
    public float planetOneRad;
    /// <summary>
    /// The position is split into three floats, one per axis, instead of one Vector3 field.
    /// </summary>
    public float planetOnePosX;
    public float planetOnePosY;
    public float planetOnePosZ;
    public float solMass;
    public float solDiameter;
    public bool massReached;
    public bool approachEventHorizon;
    public bool horizonReached;
    public bool reEarth;
    public int dataAtmosphere;
    public DateTime initDate;
    public DateTime realDate;
    public int initYear;
    public int realYear;
    public float prevAngle;
    public int prevInitYear;
    public int prevRealYear;
    public bool probetatoFoilResearched;
    public bool returnToEarthResearched;
    public bool systemPeekerResearched;
    public bool endingOnePlayed;
    public float masterVolume;
    public float ostVolume;
    public float uiVolume;
    public bool masterOn;
    public bool ostOn;
    public bool uiOn;
    public string language;
    public int languageInt;
    public string powerUnitStr;

    public float solarPowerGained;

    public bool beenIdleOnce;

    public int messageToPlayPrev;
    public int messageToPlayPrev2;
    public int forceFieldHits;
    public string currentPlanet;
    public float puzzleRotX;
    public float puzzleRotY;
    public float puzzleRotZ;
    public float puzzleRotW;
    public int targetsHit;
    public int targetsToHit;
    public int totalHits;
    /// <summary>
    /// These arrays have no initializer, so they are null until assigned. The class does not tie
    /// the lengths of the two arrays together.
    /// </summary>
    public bool[] lsActive;
    public bool[] lsHit;

    public float pOneTopRotX;
    public float pOneTopRotY;
    public float pOneTopRotZ;
    public float pOneTopRotW;
    public float pOneBotRotX;
    public float pOneBotRotY;
    public float pOneBotRotZ;
    public float pOneBotRotW;
    public float pOneTopPosX;
    public float pOneTopPosY;
    public float pOneTopPosZ;
    public float pOneBotPosX;
    public float pOneBotPosY;
    public float pOneBotPosZ;
    public float pOneTopVelX;
    public float pOneTopVelY;
    public float pOneTopVelZ;
    public float pOneBotVelX;
    public float pOneBotVelY;
    public float pOneBotVelZ;

    /// <summary>
    /// Positions and velocities are spread over six per-axis arrays. All of them start null, and
    /// nothing here keeps their lengths equal.
    /// </summary>
    public float[] neptuneMoonsPosX;
    public float[] neptuneMoonsPosY;
    public float[] neptuneMoonsPosZ;

    public float[] neptuneMoonsVelX;
    public float[] neptuneMoonsVelY;
    public float[] neptuneMoonsVelZ;
    public bool enterSaturnResearched;

    public bool planetFourOrbitingFire;

    public string midAction;

    //Things for the powered seed

    public bool hittersEnabled;
    public int kinetigenInt; //The number of kinetigens
    public bool bootUpStarted;

    public int informerWordoutputter;
    public int informerThingmaker;
    public int informerIdealister;
    public bool noMusic;
    public string kinetigenKey;
    public string currentKey;
    /// <summary>
    /// The item data sits in five separate lists, so the values for one item line up only if every
    /// list is written in the same order.
    /// </summary>
    public List<int> itemCounts = new List<int>();
    public List<float> itemCosts = new List<float>();
    public List<bool> itemRevealed = new List<bool>();
    public List<bool> itemConditions = new List<bool>();
    public List<int> itemMultiplier = new List<int>();


    //Some more lists to keep track of what will happen to the physObjs upon loading back in.
    public List<string> physObjType = new List<string>();
    /// <summary>
    /// Each position, rotation, velocity and flag component of a physics object has its own list.
    /// An object can be rebuilt only when all of these lists hold the same number of entries in the
    /// same order.
    /// </summary>
    public List<float> physObjPosX = new List<float>();
    public List<float> physObjPosY = new List<float>();
    public List<float> physObjPosZ = new List<float>();

    public List<float> physObjRotationX = new List<float>();
    public List<float> physObjRotationY = new List<float>();
    public List<float> physObjRotationZ = new List<float>();
    public List<float> physObjRotationW = new List<float>();
    /// <summary>
    /// Only the Z scale is stored, so any X or Y scale on an object is not kept here.
    /// </summary>
    public List<float> physObjScaleZ = new List<float>();

    public List<float> physObjVelX = new List<float>();
    public List<float> physObjVelY = new List<float>();
    public List<float> physObjVelZ = new List<float>();

    public List<bool> physObjLanded = new List<bool>();
    public List<bool> physObjOrbitCorrected = new List<bool>();

    public List<string> physObjParentType = new List<string>();
    public List<string> physObjParentName = new List<string>();
    public List<string> physObjPuzzlePart = new List<string>();


    //Message lists
    public List<string[]> messageTextList = new List<string[]>();
    public List<string> messageTypeList = new List<string>();
    public List<bool> messageSeenList = new List<bool>();
    public List<float> messageHeightList = new List<float>();
    public List<bool> messageAddedList = new List<bool>();
    public List<bool> messagePseudoList = new List<bool>();

    /// <summary>
    /// Pending messages use three lists of their own, apart from the lists for messages already
    /// shown.
    /// </summary>
    public List<string[]> queuedMessages = new List<string[]>();
    public List<float> queuedPadding = new List<float>();
    public List<string> queuedType = new List<string>();

    /// <summary>
    /// Research entries are stored by string, so matching them back depends on the exact text.
    /// </summary>
    public List<string> researchRevealed = new List<string>();
    public List<string> researchComplete = new List<string>();
    public bool firstMessageSent;
}
