/*
 * Switches the item list view between a normal mode and a smelting selection mode, and holds the
 * selected items. The count and list are static, so every instance and SetCheckItemNum share one
 * selection. ApplyInfo(true) empties that selection before showing the counter.
 */
using System.Collections.Generic;
using UnityEngine;

public class CheckedItemRecord : MonoBehaviour
{
	public GameObject oneBtnOpenGiftBoxBtn;
	public GameObject choseItemCountRoot;
	public UILabel choseItemCountLabel;
    public UIPanel packageItemRootPanel;
    public static int checkedItemConut = 0;
    public static List<C_Item> checkedItemList = new List<C_Item>();
	

    public void ConfirmClick()
    {        
        UIMain.Instance.ReturnToLastUIState();
        UIMain.Instance.theSmeltPanel.smeltRoot.SmeltItemShow();
        
    }

    public void CancelClick()
    {
        UIMain.Instance.FadeToSmeltPanel(true);
    }

    public void ApplyInfo(bool isSmelt)
    {
        if (isSmelt == true)
        {
            checkedItemConut = 0;
            checkedItemList.Clear();
            CheckedItemCountChange();
            // Smelt mode raises the panel's bottom edge to 171 to leave room for the count bar;
            // normal mode uses 25.
            packageItemRootPanel.bottomAnchor.absolute = 171;
            oneBtnOpenGiftBoxBtn.SetActive(false);
            choseItemCountRoot.SetActive(true);
        }
        else
        {
            packageItemRootPanel.bottomAnchor.absolute = 25;
            oneBtnOpenGiftBoxBtn.SetActive(true);
            choseItemCountRoot.SetActive(false);
        }
        
    }

    public void CheckedItemCountChange()
    {
		// The text is the localized prefix followed by the count over a cap of 6, e.g. 3/6.
		choseItemCountLabel.text = LSCManager.GetLS(LSInfo.已选择物品) + " " + checkedItemConut.ToString() + "/6";
    }
    
    public static void SetCheckItemNum(int targetID, double inputNum)
    {
        for (int i = 0; i < checkedItemList.Count; i++)
        {
            // Every entry with the ID is updated, not only the first.
            if (checkedItemList[i].ItemID == targetID)
            {
                checkedItemList[i].Num = inputNum;
            }
        }
    }
}
