/*
 * Holds Localise fields: static language values shared by every instance, and a per-instance
 * string array.
 */
using UnityEngine;
using System.Security;
using UnityEngine.UI;
using ArabicSupport;

public partial class Localise : MonoBehaviour {

    public static string language;
    public static int languageInt;
    public static string powerUnitStr;
    public string[] currentPowerUnit;
}
