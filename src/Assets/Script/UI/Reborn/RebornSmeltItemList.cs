/*
 * Holds the rebirth pick list with an equipment tab and a retinue tab. ApplyInfo rebuilds both
 * lists from the same player info.
 */
using UnityEngine;
public class RebornSmeltItemList : MonoBehaviour
{
    public GameObject chooseEuiqpmentBtn;
    public GameObject chooseRetinueBtn;
    public EquipmentList theEquipmentList;
    public RetinueList theRetinueList;
    public UILabel choseItemLabel;

    public void ApplyInfo(C_PlayerInfo result)
    {
        theEquipmentList.ApplyInfo(result);
        theRetinueList.ApplyInfo(result);
    }

    public void ConfirmClick()
    {
    }

    public void CancelClick()
    {
    }

    /// <summary>
    /// Each tab method shows one button and list of the pair and hides the other.
    /// </summary>
    public void ChooseEquipmentTable()
    {
        chooseEuiqpmentBtn.SetActive(true);
        chooseRetinueBtn.SetActive(false);
        theEquipmentList.gameObject.SetActive(true);
        theRetinueList.gameObject.SetActive(false);
    }

    public void ChooseRetinueTable()
    {
        chooseEuiqpmentBtn.SetActive(false);
        chooseRetinueBtn.SetActive(true);
        theEquipmentList.gameObject.SetActive(false);
        theRetinueList.gameObject.SetActive(true);
    }
}
