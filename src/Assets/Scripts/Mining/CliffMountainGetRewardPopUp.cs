/*
 * Shows the cliff mountain's pending reward from an item list and lets the player claim it.
 * ApplyInfo opens the popup first, then drops entries with Num of zero or less. If any items
 * remain, the item root and the claim button are shown; otherwise the empty view and the gray
 * button appear. Claiming only sends the request behind a wait panel, and the popup is closed by
 * the panel that receives the reply.
 */
using UnityEngine;
using System.Collections.Generic;

public class CliffMountainGetRewardPopUp : UIBasePopUpPanel
{
    public GameObject claimRewardBtn;
    public GameObject claimRewardBtn_Gray;

    public GeneralItemPropRoot theGeneralItemPropRoot;
    public GameObject noRewardItemInfoRoot;
    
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

    public void ApplyInfo(List<C_Item> inputItemList)
    {
        PopUp();

        List<C_Item> fullList = inputItemList;
        List<C_Item> simplifyList = new List<C_Item>();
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
        NetSender.instance.Send_GetCliffMountainReward();
    }

    /// <summary>
    /// Shown in place of the claim button when nothing can be claimed. It only posts a
    /// self-disappearing message and sends no request.
    /// </summary>
    public void OnClaimRewardBtnClicked_Gray()
    {
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.您的矿山还没有产出哦));
    }
    #endregion
}
