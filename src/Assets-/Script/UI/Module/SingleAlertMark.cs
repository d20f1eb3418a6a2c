/*
 * Shows or hides this badge's game object; ApplyInfo maps a bool onto Show or Hide, and Show(int)
 * also writes the number into the label.
 */
using UnityEngine;

public class SingleAlertMark : MonoBehaviour {

    public UILabel alertNumLabel;

    public void ApplyInfo(bool inputAvailability)
    {
        if(inputAvailability == true)
        {
            Show();
        }
        else
        {
            Hide();
        }
    }
    
    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Show(int inputNum)
    {
        Show();
        alertNumLabel.text = inputNum.ToString();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

}
