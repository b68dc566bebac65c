/*
 * Builds the power-gained message in all twelve languages at once. Each entry joins a prefix, the
 * amount and a suffix, all taken from the word arrays on GameController.woScript at the same
 * index. PowerGained uses the powergained_1/_2 arrays and FirstPowerGained the
 * powergained_1first/_2first arrays. Both return a new twelve-element array whose index lines up
 * with the Localise.languageInt values that Options.SetLanguage assigns (0 for "ENG" up to 11 for
 * "JP").
 */
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public partial class Localise : MonoBehaviour
{
  /// <summary>
  /// The amount is formatted with "N0", which rounds it to a whole number with group separators in
  /// the current culture, so 1234.6 gives "1,235" under an English culture. Each of the four source
  /// arrays needs at least twelve entries, or building the array throws IndexOutOfRangeException
  /// before anything is returned.
  /// </summary>
  public string[] PowerGained(float powerGainedInput)
  {
    string[] localised = new string[] {
      GameController.woScript.powergained_1[0] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[0],
      GameController.woScript.powergained_1[1] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[1],
      GameController.woScript.powergained_1[2] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[2],
      GameController.woScript.powergained_1[3] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[3],
      GameController.woScript.powergained_1[4] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[4],
      GameController.woScript.powergained_1[5] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[5],
      GameController.woScript.powergained_1[6] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[6],
      GameController.woScript.powergained_1[7] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[7],
      GameController.woScript.powergained_1[8] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[8],
      GameController.woScript.powergained_1[9] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[9],
      GameController.woScript.powergained_1[10] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[10],
      GameController.woScript.powergained_1[11] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2[11],
    };
    return localised;
  }
  /// <summary>
  /// Same shape as PowerGained; only the prefix and suffix arrays differ, so a change to the entry
  /// count or the number format has to be made in both methods.
  /// </summary>
  public string[] FirstPowerGained(float powerGainedInput)
  {
    string[] localised = new string[] {
      GameController.woScript.powergained_1first[0] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[0],
      GameController.woScript.powergained_1first[1] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[1],
      GameController.woScript.powergained_1first[2] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[2],
      GameController.woScript.powergained_1first[3] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[3],
      GameController.woScript.powergained_1first[4] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[4],
      GameController.woScript.powergained_1first[5] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[5],
      GameController.woScript.powergained_1first[6] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[6],
      GameController.woScript.powergained_1first[7] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[7],
      GameController.woScript.powergained_1first[8] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[8],
      GameController.woScript.powergained_1first[9] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[9],
      GameController.woScript.powergained_1first[10] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[10],
      GameController.woScript.powergained_1first[11] + powerGainedInput.ToString("N0") + GameController.woScript.powergained_2first[11],
    };
    return localised;
  }
}
