/*
 * Shows the pending back-yard mine reward and lets the player claim it. ApplyInfo takes the
 * server's show-reward response, starts a countdown to the next mining time, opens the popup and
 * fills in either the item list or the empty view. The claim button sends the get-reward request
 * behind a wait panel, while the gray button only shows a message. recentNextCache carries the
 * countdown target from ApplyInfo into UpdateNextMineTime, which keeps pushing it forward.
 */
using UnityEngine;
using System.Collections.Generic;

public class BackYardMiningFieldGetRewardPopUp : UIBasePopUpPanel
{
    
    public SelfUpdateTimeLabel nextRewardTimeLabel;
    public GameObject claimRewardBtn;
    public GameObject claimRewardBtn_Gray;

    public GeneralItemPropRoot theGeneralItemPropRoot;
    public GameObject noRewardItemInfoRoot;

    long recentNextCache;

    private void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    private void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }

    void UpdateNextMineTime()
    {
        // Passed to the label as its own callback, so each call moves the target 10 * 60 * 1000 =
        // 600000 ms past the previous one and re-arms the label. For example, a target of
        // 1,000,000 becomes 1,600,000.
        recentNextCache = recentNextCache + 10 * 60 * 1000;
        nextRewardTimeLabel.Init(recentNextCache, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, UpdateNextMineTime);
    }

    public void ApplyInfo(C_BackYardMineShowRewardResponse response)
    {
        
        recentNextCache = response.nextGetMineTime;

        // If the target is not later than the current local time, no countdown is started: an
        // error is logged and the label keeps whatever it showed before.
        if (response.nextGetMineTime > GameTimeManager.instance.Local_MS)
        {
            nextRewardTimeLabel.Init(response.nextGetMineTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, UpdateNextMineTime);
        }
        else
        {
            Debug.LogError("EpicFail");    
        }

        PopUp();


        List<C_Item> fullList = response.itemList;
        List<C_Item> simplifyList = new List<C_Item>();
        // Entries with Num of zero or less are dropped. If none remain, the empty view and the
        // gray claim button are shown instead.
        for (int i = 0; i < fullList.Count; i++)
        {
            if (fullList[i].Num > 0)
            {
                simplifyList.Add(fullList[i]);
            }
        }

        if (simplifyList.Count>0)
        {
            theGeneralItemPropRoot.gameObject.SetActive(true);
            theGeneralItemPropRoot.ApplyInfo(simplifyList);

            noRewardItemInfoRoot.SetActive(false);

            claimRewardBtn.SetActive(true);
            claimRewardBtn_Gray.SetActive(false);
        }
        else
        {
            theGeneralItemPropRoot.gameObject.SetActive(false);

            noRewardItemInfoRoot.SetActive(true);

            claimRewardBtn.SetActive(false);
            claimRewardBtn_Gray.SetActive(true);    
        }

    }

    #region btns
    public void OnCloseBtnClicked()
    {
        Close();
    }

    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_GetBackYardMine_Reward();
    }

    public void OnClaimRewardBtnClicked_Gray()
    {
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.您的矿山还没有产出哦));
    }
    #endregion
}
