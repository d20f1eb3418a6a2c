/*
 * Hosts the back-yard mine fields and their two popups, and routes server traffic between them.
 * Each request handler opens the wait panel before sending. The response handlers pass the data to
 * the reward popup, the detail popup or every field.
 */
using UnityEngine;
using System.Collections.Generic;

public class BackYardMiningFieldPanel : MonoBehaviour
{

    public BackYardMiningField[] theBackYardMiningFields;
    public BackYardMiningFieldGetRewardPopUp theGetRewardPopUp;
    public BackYardMiningFieldDetailPopUp theMineDetailPopUp;

    public void ApplyInfo(C_BackYardMineInfo inputInfo)
    {
        // Field i takes backyardMineDetailList[i], so the list needs at least as many entries as
        // there are fields or the indexer throws.
        for (int i = 0; i < theBackYardMiningFields.Length; i++)
        {
            theBackYardMiningFields[i].ApplyInfo(inputInfo.backyardMineDetailList[i]);
        }
    }

    #region btns related
    public void OnShowRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_ShowBackYardMine_Reward();
    }

    public void OnShowRewardBtnServerResponse(C_BackYardMineShowRewardResponse response)
    {
        theGetRewardPopUp.ApplyInfo(response);
    }

    public void OnGetRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_GetBackYardMine_Reward();
    }



    public void OnGetRewardBtnServerResponse(C_BackYardMineGetRewardResponse response)
    {
        // Items with Num of zero or less are left out of the toast. The reward popup is then
        // closed through its close-button handler.
        List<C_Item> filteredList = new List<C_Item>();

        for (int i = 0; i < response.itemList.Count; i++)
        {
            if (response.itemList[i].Num > 0)
            {
                filteredList.Add(response.itemList[i]);
            }
        }

        UIMain.Instance.PopUpSelfDisappearPopUpPanel(filteredList); 

        theGetRewardPopUp.OnCloseBtnClicked();
    }
    #endregion

    #region upgrade related
    public void OnUpgradeServerResponse(C_BackYardMineUpgradeResponse response)
    {
        theMineDetailPopUp.OnUpgradeServerResponse(response);
        for (int i = 0; i < theBackYardMiningFields.Length; i++)
        {
            theBackYardMiningFields[i].OnUpgradeServerResponse(response);
        }
    }
    #endregion
}
