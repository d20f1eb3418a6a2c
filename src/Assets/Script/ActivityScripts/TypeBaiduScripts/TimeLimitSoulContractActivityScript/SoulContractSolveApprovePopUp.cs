/*
 * Shows a popup for approving or denying applicants to a contract. PopUp shows the popup, plays
 * its animation and filters the contract's slave list down to unapproved entries, which are cached
 * and shown as rows. Each agree or deny action sends one request per player and sets waitingCount
 * to the number of requests sent. Each server confirmation decrements the count, and only the
 * final one leaves the wait panel and re-renders from the contract info in that reply.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoulContractSolveApprovePopUp : UIBasePopUpPanel
{
    public SoulContractSolveApprovePropRoot theApprovePropRoot;
    private C_ActivityContractInfo contractInfoCache;
    /// <summary>
    /// This counts the approve or deny replies still outstanding for the last action.
    /// </summary>
    private int waitingCount;
    private List<C_ContractPlayerInfo> applicantListCache = new List<C_ContractPlayerInfo>();
    public SoulContractSolveApprovePopUp()
    {

    }

    public void PopUp(C_ActivityContractInfo inputContractInfo)
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
        this.ApplyInfo(inputContractInfo);
    }

    private void ApplyInfo(C_ActivityContractInfo inputContractInfo)
    {
        contractInfoCache = inputContractInfo;
        // Clearing the list first stops a re-render from adding the same applicants twice.
        applicantListCache.Clear();

        for (int i = 0; i < inputContractInfo.mySlaveInfoList.Count; i++)
        {
            if (!inputContractInfo.mySlaveInfoList[i].isApproved)
            {
                applicantListCache.Add(inputContractInfo.mySlaveInfoList[i]);
            }
        }
        theApprovePropRoot.ApplyInfo(applicantListCache);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }

    public void OnDenyAllBtnClicked()
    {
        // With no applicants, neither the wait panel nor any request is started.
        waitingCount = applicantListCache.Count;
        if (waitingCount > 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            for (int i = 0; i < applicantListCache.Count; i++)
            {
                NetSender.instance.SendActivityContractApprove(contractInfoCache.mainID, contractInfoCache.contractID, applicantListCache[i].playerID, false);
            }
        }
    }

    public void OnDenyBtnClicked(int targetPalyerID)
    {
        GameMain.instance.EnterWaitServerPanel();
        waitingCount = 1;
        NetSender.instance.SendActivityContractApprove(contractInfoCache.mainID, contractInfoCache.contractID, targetPalyerID, false);
    }

    public void OnAgreeAllBtnClicked()
    {
        waitingCount = applicantListCache.Count;
        if (waitingCount > 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            for (int i = 0; i < applicantListCache.Count; i++)
            {
                NetSender.instance.SendActivityContractApprove(contractInfoCache.mainID, contractInfoCache.contractID, applicantListCache[i].playerID, true);
            }
        }
    }

    public void OnAgreeBtnClicked(int targetPalyerID)
    {
        GameMain.instance.EnterWaitServerPanel();
        waitingCount = 1;
        NetSender.instance.SendActivityContractApprove(contractInfoCache.mainID, contractInfoCache.contractID, targetPalyerID, true);
    }

    /// <summary>
    /// For example, denying three applicants sets the count to 3. The first two replies only
    /// decrement it, and the third closes the wait panel and rebuilds the list from its own
    /// contract info.
    /// </summary>
    public void OnServerAgreeOrDenyConfirmed(C_ActivityContractInfo inputInfo)
    {
        waitingCount--;
        if (waitingCount == 0)
        {
            GameMain.instance.LeaveWaitServerPanel();
            ApplyInfo(inputInfo);
        }

    }
}
