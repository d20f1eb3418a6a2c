/*
 * Shows one applicant row with the name, reborn count plus a suffix, and VIP level. It caches the
 * player so its agree and deny buttons can forward that player's ID to the approval popup, reached
 * through the activity panel, which sends the request.
 */
using UnityEngine;

public class SoulContractSolveApproveProp : UICustomProp
{
    public UILabel applicantNameLabel;
    public UILabel applicantRebornTimesLabel;
    public UILabel VIPLabel;
    C_ContractPlayerInfo playerInfoCache;


    public SoulContractSolveApproveProp()
    {

    }

    public void ApplyInfo(C_ContractPlayerInfo inputInfo)
    {
        playerInfoCache = inputInfo;
        applicantNameLabel.text = inputInfo.playerName;
        applicantRebornTimesLabel.text = inputInfo.reborns.ToString()+LSCManager.GetLS(LSInfo.转);
        VIPLabel.text = "VIP" + inputInfo.vipLevel.ToString();
    }

    public void OnAgreeBtnClicked()
    {
        UIMain.Instance.theActivityPanel.theSoulContractActivity.theSolveApprovePopUp.OnAgreeBtnClicked(playerInfoCache.playerID);
    }

    public void OnDenyBtnClicked()
    {
        UIMain.Instance.theActivityPanel.theSoulContractActivity.theSolveApprovePopUp.OnDenyBtnClicked(playerInfoCache.playerID);
    }

}
