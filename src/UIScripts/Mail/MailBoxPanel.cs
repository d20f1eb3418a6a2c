/*
 * Runs the inbox screen, passing mail data to the prop root and keeping the two top-right buttons
 * in step with it. Each button sends a request behind a wait panel. When the server confirms, the
 * matching ServerConfirmed method updates the root and then refreshes the buttons.
 */
using UnityEngine;

public class MailBoxPanel : MonoBehaviour {

    public MailBoxMailPropRoot theMailPropRoot;
    public GameObject oneBtnDeleteMailBtn;
    public GameObject oneBtnClaimRewardBtn;

    public void ApplyInfo(C_MailList mailList)
    {
        theMailPropRoot.ApplyInfo(mailList.MailList);
        RefreshTopRightFunctionBtn();
    }

    public void RefreshTopRightFunctionBtn()
    {
        // Exactly one of the two buttons ends up active: claim-all while any cached mail is Unread
        // with at least one reward item, and delete-all-read otherwise. Readed mail with rewards
        // does not count here.
        for(int i = 0; i < theMailPropRoot.mailBriefListCache.Count; ++i)
        {
            if (theMailPropRoot.mailBriefListCache[i].Status == MAIL_STATUS_TYPE.Unread &&
                theMailPropRoot.mailBriefListCache[i].reward != null &&
                theMailPropRoot.mailBriefListCache[i].reward.Items.Count > 0)
            {
                Debug.LogWarning("Find one " );
                Debug.LogWarning("theMailPropRoot.mailBriefListCache[i]. "+ theMailPropRoot.mailBriefListCache[i].Title);
                oneBtnDeleteMailBtn.SetActive(false);
                oneBtnClaimRewardBtn.SetActive(true);
                return;
            }
        }
        oneBtnDeleteMailBtn.SetActive(true);
        oneBtnClaimRewardBtn.SetActive(false); 
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.MainState);
    }

    public void OnOneBtnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_ONKEY_OPEN_MAIL();
    }

    public void OnOneBtnClaimRewardServerConfirmed()
    {
        theMailPropRoot.OnOneBtnClaimRewardServerConfirmed();
        RefreshTopRightFunctionBtn();
    }

    public void OnDeleteAllReadMailBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_MAIL_REMOVE_ALL_READED(0);
    }

    public void OnDeleteAllReadMailBtnServerConfirmed()
    {
        theMailPropRoot.OnDeleteAllReadMailBtnServerConfirmed();
        RefreshTopRightFunctionBtn();
    }

    public void UpdateMailPropStatusAfterClaimReward(C_MailGottenResult mailGottenResult)
    {
        // A single claim can remove the last unread mail with rewards, so the buttons are
        // refreshed afterwards.
        theMailPropRoot.UpdateMailPropStatusAfterClaimReward(mailGottenResult);
        RefreshTopRightFunctionBtn();
    }
}
