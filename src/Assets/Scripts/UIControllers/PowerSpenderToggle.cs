using UnityEngine;
using UnityEngine.UI;

public class PowerSpenderToggle : MonoBehaviour
{
    // Thing Maker / Idea Lister switch of the phone layout
    public Text textTm;
    public Text textIl;
    public Image buttonTm;
    public Image buttonIl;
    public Color colorBg;
    public Color colorWhite;
}
