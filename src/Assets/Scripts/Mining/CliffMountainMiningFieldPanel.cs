/*
 * Drives the cliff mountain screen, made of three tabs, a center detail field and two popups. Full
 * info, open-mine replies and info-change pushes all map entries 0, 1 and 2 of
 * mountainDetailInfoList onto tab1, tab2 and tab3, and a tab with no entry gets null. Tab
 * selection goes through OnTabClicked, which sets the form of every tab and hands the chosen entry
 * to the center field. Reward replies are forwarded to theGetRewardPopUp.
 */
using UnityEngine;

public class CliffMountainMiningFieldPanel : MonoBehaviour {
    public CliffMountainMiningDetailField theCenterDetailField;
    
    public CliffMountainMiningFieldTab tab1;
    public CliffMountainMiningFieldTab tab2;
    public CliffMountainMiningFieldTab tab3;

    public CliffMountainMiningFiledSingleMinePopUp thePopUp; 

    public CliffMountainGetRewardPopUp theGetRewardPopUp; 

    public void ApplyInfo(C_CliffMountainInfo inputInfo)
    {
        
        // With a two-entry list, tab1 and tab2 get entries 0 and 1 while tab3 gets null, so no tab
        // keeps data from an earlier call.
        if (inputInfo.mountainDetailInfoList.Count>0)
        {
            tab1.ApplyInfo( inputInfo.mountainDetailInfoList[0]);
        }
        else
        {
            tab1.ApplyInfo(null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 1)
        {
            tab2.ApplyInfo( inputInfo.mountainDetailInfoList[1]);
        }
        else
        {
            tab2.ApplyInfo( null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 2)
        {
            tab3.ApplyInfo( inputInfo.mountainDetailInfoList[2]);
        }
        else
        {
            tab3.ApplyInfo( null);
        }
  

        // Invoked only after all three tabs are filled, so the first tab acts on the new data.
        tab1.OnTabClicked();
    }

    public void OnTabClicked(int inputID,C_CliffMountainDetailInfo inputInfo)
    {
        // Only the tab whose index equals inputID gets the selected form. An inputID outside 0 to
        // 2 leaves all three unselected, but the center field still receives it.
        if (inputID == 0)
        {
            tab1.SetToSelectedForm();
        }
        else
        {
            tab1.SetToNotSelectedForm();
        }

        if (inputID == 1)
        {
            tab2.SetToSelectedForm();
        }
        else
        {
            tab2.SetToNotSelectedForm();
        }

        if (inputID == 2)
        {
            tab3.SetToSelectedForm();
        }
        else
        {
            tab3.SetToNotSelectedForm();
        }

        theCenterDetailField.ApplyInfo(inputID, inputInfo);
    }

    public void OnServerViewRewardResponse(C_CliffMountainShowReward response)
    {
        theGetRewardPopUp.ApplyInfo(response.itemList);
    }

    public void OnServerGetRewardResponse(C_CliffMountainGetReward response)
    {
        // The content of the response is not read; a reply only closes the popup.
        theGetRewardPopUp.OnCloseBtnClicked();
    }

    public void OnServerOpenMineResponse(C_CliffMountainInfo inputInfo)
    {
        if (inputInfo.mountainDetailInfoList.Count > 0)
        {
            tab1.ApplyInfo(inputInfo.mountainDetailInfoList[0]);
        }
        else
        {
            tab1.ApplyInfo(null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 1)
        {
            tab2.ApplyInfo(inputInfo.mountainDetailInfoList[1]);
        }
        else
        {
            tab2.ApplyInfo(null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 2)
        {
            tab3.ApplyInfo(inputInfo.mountainDetailInfoList[2]);
        }
        else
        {
            tab3.ApplyInfo(null);
        }

        theCenterDetailField.OnServerOpenMineResponse(inputInfo);
    }

    /// <summary>
    /// Refreshes the tabs the same way as an open-mine reply and uses the same center-field
    /// handler. The selected form of the tabs is not changed here.
    /// </summary>
    public void OnServerCliffMountainInfoChange(C_CliffMountainInfo inputInfo)
    {
        if (inputInfo.mountainDetailInfoList.Count > 0)
        {
            tab1.ApplyInfo(inputInfo.mountainDetailInfoList[0]);
        }
        else
        {
            tab1.ApplyInfo(null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 1)
        {
            tab2.ApplyInfo(inputInfo.mountainDetailInfoList[1]);
        }
        else
        {
            tab2.ApplyInfo(null);
        }

        if (inputInfo.mountainDetailInfoList.Count > 2)
        {
            tab3.ApplyInfo(inputInfo.mountainDetailInfoList[2]);
        }
        else
        {
            tab3.ApplyInfo(null);
        }

        theCenterDetailField.OnServerOpenMineResponse(inputInfo);
    }
}
