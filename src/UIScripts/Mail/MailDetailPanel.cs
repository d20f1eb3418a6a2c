/*
 * Shows one full mail in one of two layouts, one with a reward list and claim button and one
 * without, and fills both layouts' labels with the same text. The claim button sends the cached
 * mail's ID to the server, and OnServerConfirmedMailGotten shows the items gained and switches the
 * list to its claimed look.
 */
using UnityEngine;
using System;

public class MailDetailPanel : MonoBehaviour {

    public UIScrollView theScrollView;
    public UIScrollView theAnotherScrollView;

    public GameObject[] haveRewardVersionRoots;
    public UILabel mailTitleLabel;
    public UILabel mailContentLabel;
    public MailDetailRewardPropRoot thePropRoot;
    public GameObject claimRewardBtn;

    public GameObject noRewardVersionRoot;
    public UILabel anotherMailTitleLabel;
    public UILabel anotherMailContentLabel;

    private C_Mail targetMailCache;

	// Use this for initialization
	void Start () {
	
	}

    public void ApplyInfo(C_Mail targetMail)
    {
        // A null mail leaves the previous content in place, but the scroll views are still reset.
        if(targetMail!=null)
        {
            targetMailCache = targetMail;
            string title = targetMail.Title;
            mailTitleLabel.text = title;
            anotherMailTitleLabel.text = title;

            // The body is the description, three line breaks, then the sender and the send time.
            string content = targetMail.Desc + "\n\n\n" + targetMail.SenderName + " " + GetTimeString(targetMail.SendTime);
            mailContentLabel.text = content;
            anotherMailContentLabel.text = content;

            if (targetMail.reward.Items.Count > 0)
            {
                for (int i = 0; i < haveRewardVersionRoots.Length; ++i)
                {
                    haveRewardVersionRoots[i].SetActive(true);
                }
                noRewardVersionRoot.SetActive(false);
                thePropRoot.ApplyInfo(targetMail.reward.Items);
                // Once the mail is Gotten, the claim button is hidden and every reward shows its
                // claimed mark; before that, the button shows and the marks are hidden.
                bool isShowClaimedMark = (targetMail.reward.Items.Count > 0 && targetMail.Status == (int)MAIL_STATUS_TYPE.Gotten)?true:false;
                bool isShowClaimRewardBtn = (targetMail.reward.Items.Count > 0 && !(targetMail.Status == (int)MAIL_STATUS_TYPE.Gotten)) ? true : false;
                claimRewardBtn.SetActive(isShowClaimRewardBtn);
                thePropRoot.SetClaimedMarkVisibility(isShowClaimedMark);
            }
            else
            {
                for (int i = 0; i < haveRewardVersionRoots.Length; ++i)
                {
                    haveRewardVersionRoots[i].SetActive(false);
                }
                noRewardVersionRoot.SetActive(true);
            }
        }
        theScrollView.ResetPosition();
        theAnotherScrollView.ResetPosition();
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_MAIL_GET_REWARD(0, targetMailCache.MailID);
    }

    public void OnServerConfirmedMailGotten(C_MailGottenResult mailGottenResult)
    {
        UIMain.Instance.PopUpGetItemPanel(mailGottenResult.reward);
        claimRewardBtn.SetActive(false);
        thePropRoot.SetClaimedMarkVisibility(true);
    }

    public string GetTimeString(long time)
    {
        // Treats time as milliseconds since the Unix epoch with no time-zone conversion, so each
        // 60000 adds one minute, shown as yyyy-MM-dd HH:mm.
        DateTime defaultTime = new DateTime(1970, 1, 1);
        return defaultTime.AddMilliseconds(time).ToString("yyyy-MM-dd HH:mm");
    }

}
