/*
 * Shows the ship's status line on the boot-up screen, chosen by GameController.shipStatus. Values
 * 1 to 10 each map to a twelve-slot array indexed by languageInt, with ArabicFixer applied only
 * for Arabic; any other value empties the text.
 */
using ArabicSupport;
using UnityEngine;

public partial class Localise : MonoBehaviour
{
    public void UpdateShipStatus()
    {
        string[] status;
        // Each case builds a fresh twelve-entry array, so languageInt must lie between 0 and 11 to
        // index it.
        switch (GameController.shipStatus)
        {
            case 1:
                status = ShipStatusLine("Ship Status: in orbit");
                break;

            case 2:
                status = ShipStatusLine("Ship Status: pod away");
                break;

            case 3:
                status = ShipStatusLine("Ship Status: planet boosting");
                break;

            case 4:
                status = ShipStatusLine("Ship Status: approaching the event horizon");
                break;

            case 5:
                status = ShipStatusLine("Ship Status: home again?");
                break;

            case 6:
                status = ShipStatusLine("Ship Status: booting up");
                break;

            case 7:
                status = ShipStatusLine("Ship Status: on a potato mission");
                break;

            case 8:
                status = ShipStatusLine("Ship Status: planet skipping");
                break;

            case 9:
                status = ShipStatusLine("Ship Status: inside Saturn");
                break;

            case 10:
                status = ShipStatusLine("Ship Status: looking for home");
                break;

            default:
                // 0, negatives or anything above 10 clear the line and skip the language handling.
                GameController.bootUpControl.shipStatus.text = string.Empty;
                return;
        }

        // ArabicFixer is applied only for Arabic; since every slot holds the English line, it
        // receives that line too.
        if (language != "AR")
            GameController.bootUpControl.shipStatus.text = status[languageInt];
        else
            GameController.bootUpControl.shipStatus.text = ArabicFixer.Fix(status[languageInt]);
    }

    // ENG, FR, GE, SP, BP, RU, AR, TK, TC, SC, KO, JP: the English line in every slot.
    static string[] ShipStatusLine(string line)
    {
        // Twelve copies, one for each language slot named above, so any valid languageInt gets the
        // line.
        return new string[] { line, line, line, line, line, line, line, line, line, line, line, line };
    }
}
