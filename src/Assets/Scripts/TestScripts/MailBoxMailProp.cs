/*
 * Renders one mail row in the inbox list and keeps the C_MailBrief it shows. A click asks the
 * server for that mail's details, and a claim result flips the row to its claimed look by running
 * ApplyInfo again.
 */
using UnityEngine;

public class MailBoxMailProp : UICustomProp {

    public UILabel mailTitleLabel;
    public UILabel mailFromLabel;
    public UILabel timeLabel;
    public GameObject alreadyReadMark;
    public GameObject notYetReadMark;
    public GeneralItem rewardItem;
    public GameObject mailIcon;

    private C_MailBrief relatedMailCache;

    public void ApplyInfo(C_MailBrief targetMail)
    {
        relatedMailCache = targetMail;
        mailTitleLabel.text = targetMail.Title;
        mailFromLabel.text = targetMail.SenderName;
        timeLabel.text = HelperTools.GetTimeString(targetMail.SendTime);
        // Unread shows the unread mark, while Readed and Gotten both show the read mark; any other
        // status leaves the marks as they were.
        if(targetMail.Status == MAIL_STATUS_TYPE.Unread)
        {
            alreadyReadMark.SetActive(false);
            notYetReadMark.SetActive(true);
        }else if(targetMail.Status == MAIL_STATUS_TYPE.Readed)
        {
            alreadyReadMark.SetActive(true);
            notYetReadMark.SetActive(false);
        }else if(targetMail.Status == MAIL_STATUS_TYPE.Gotten)
        {
            alreadyReadMark.SetActive(true);
            notYetReadMark.SetActive(false);
        }

        bool isPropNormalShow = false;
        // The first reward item is previewed only while the mail has at least one reward and is
        // not yet claimed; otherwise the plain mail icon takes its place.
        if(targetMail.reward != null && targetMail.reward.Items.Count > 0 && targetMail.Status != MAIL_STATUS_TYPE.Gotten)
        {
            isPropNormalShow = true;
            rewardItem.ApplyInfo(targetMail.reward.Items[0]);
        }

        mailIcon.SetActive(!isPropNormalShow);

        if(!isPropNormalShow)
        {
            rewardItem.Hide();
        }
    }

    public void OnClick()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_MAIL_INFO(0, relatedMailCache.MailID);

        // The status changes locally before the server replies. This brief is the same object the
        // list root caches, so the root sees Readed too.
        if(relatedMailCache.Status == MAIL_STATUS_TYPE.Unread)
        {
            relatedMailCache.Status = MAIL_STATUS_TYPE.Readed;
        }
        alreadyReadMark.SetActive(true);
        notYetReadMark.SetActive(false);
    }

    public void UpdateMailPropStatusAfterClaimReward(C_MailGottenResult mailGottenResult)
    {
        // Only the matching mail becomes Gotten, but the row redraws either way.
        if(relatedMailCache.MailID == mailGottenResult.mailID)
        {
            relatedMailCache.Status = MAIL_STATUS_TYPE.Gotten;
        }
        ApplyInfo(relatedMailCache);
    }

}
