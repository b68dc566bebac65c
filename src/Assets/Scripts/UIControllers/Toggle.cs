/*
 * Shows one of two UI buttons as selected: the chosen image fills its center and its label turns
 * dark, the other goes hollow with a white label, and a select sound plays only while
 * SoundController.setStates is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class Toggle : MonoBehaviour
{
    public Image btn1;
    public Image btn2;

    public void Select1() 
    {
        btn1.fillCenter = true;
        // The label Text must be the button's first child, or this lookup fails.
        btn1.transform.GetChild(0).gameObject.GetComponent<Text>().color = new Color32(22, 20, 25, 255);
        btn2.fillCenter = false;
        btn2.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
        if (SoundController.setStates == false)
        {
            GameController.soundController.PlayUi(GameController.soundController.uiSelect);
        }
    }

    public void Select2()
    {
        btn2.fillCenter = true;
        btn2.transform.GetChild(0).gameObject.GetComponent<Text>().color = new Color32(22, 20, 25, 255);
        btn1.fillCenter = false;
        btn1.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
        if (SoundController.setStates == false)
        {
            GameController.soundController.PlayUi(GameController.soundController.uiSelect);
        }
    }
}
