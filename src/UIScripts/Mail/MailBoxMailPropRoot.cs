/*
 * Keeps the inbox's mail briefs and one MailBoxMailProp row per mail. ApplyInfo copies the list
 * into mailBriefListCache, sorts it and rebuilds the rows. The server-confirmed claim-all and
 * delete-read actions rebuild the list from the cache, and a single claim updates both the cache
 * and every row. The cache and the rows hold the same C_MailBrief objects, so a status change made
 * through either is seen by both.
 */
using UnityEngine;
using System.Collections.Generic;

public class MailBoxMailPropRoot : UICustomPropRoot {

    public MailBoxPanel theRootPanel;

    /// <summary>
    /// Holds the briefs in the order they were passed in. Only the list given to the rows is
    /// sorted, so index i here need not match row i.
    /// </summary>
    public List<C_MailBrief> mailBriefListCache = new List<C_MailBrief>();

    public void ApplyInfo(List<C_MailBrief> mailBriefList)
    {
        mailBriefListCache.Clear();
        mailBriefListCache.AddRange(mailBriefList);
        ApplyInfoImpl(mailBriefList);
    }

    private void ApplyInfoImpl(List<C_MailBrief> mailBriefList)
    {
        // Sorts the caller's list in place, not the cache.
        mailBriefList.Sort(CompareMailByTime);
        CreateProp(mailBriefList.Count);
        for (int i = 0; i < customPropList.Count; ++i)
        {
            customPropList[i].GetComponent<MailBoxMailProp>().ApplyInfo(mailBriefList[i]);
        }
    }

    public void UpdateMailPropStatusAfterClaimReward(C_MailGottenResult mailGottenResult)
    {
        for(int i = 0; i < mailBriefListCache.Count; ++i)
        {
            if(mailBriefListCache[i].MailID == mailGottenResult.mailID)
            {
                mailBriefListCache[i].Status = MAIL_STATUS_TYPE.Gotten;
            }
        }
        for(int i = 0; i < customPropList.Count; ++i)
        {
            customPropList[i].GetComponent<MailBoxMailProp>().UpdateMailPropStatusAfterClaimReward(mailGottenResult);
        }
    }

    /// <summary>
    /// Unclaimed mail goes before claimed mail, and within each group the newer SendTime comes
    /// first. A claimed mail sent at 5 goes after an unread one sent at 1, and two unread mails
    /// sent at 3 and 7 come out as 7, then 3.
    /// </summary>
    public static int CompareMailByTime(C_MailBrief a, C_MailBrief b)
    {
        bool isAGotten = (a.Status == MAIL_STATUS_TYPE.Gotten)? true:false;
        bool isBGotten = (b.Status == MAIL_STATUS_TYPE.Gotten) ? true : false;

        if(isAGotten && !isBGotten)
        {
            return 1;
        }else if(!isAGotten && isBGotten)
        {
            return -1;
        }

        if(a.SendTime < b.SendTime)
        {
            return 1;
        }else if(a.SendTime > b.SendTime)
        {
            return -1;
        }else
        {
            return 0;
        }
    }

    public void OnOneBtnClaimRewardServerConfirmed()
    {
        List<C_MailBrief> inputMailBriefList = new List<C_MailBrief>();

        for(int i = 0;i < mailBriefListCache.Count; ++i)
        {
            if(mailBriefListCache[i]!=null)
            {
                mailBriefListCache[i].Status = MAIL_STATUS_TYPE.Gotten;
                inputMailBriefList.Add(mailBriefListCache[i]);
            }
        }

        ApplyInfo(inputMailBriefList);
    }

    public void OnDeleteAllReadMailBtnServerConfirmed()
    {
        List<C_MailBrief> inputMailBriefList = new List<C_MailBrief>();

        for (int i = 0; i < mailBriefListCache.Count; ++i)
        {
            if (mailBriefListCache[i] != null)
            {
                // Keeps unread mail and read mail that still lists rewards; claimed mail and read
                // mail without rewards drop out.
                if(mailBriefListCache[i].Status == MAIL_STATUS_TYPE.Unread ||
                    (mailBriefListCache[i].Status == MAIL_STATUS_TYPE.Readed && mailBriefListCache[i].reward != null
                     && mailBriefListCache[i].reward.Items.Count > 0))
                {
                    inputMailBriefList.Add(mailBriefListCache[i]);
                }
            }
        }

        ApplyInfo(inputMailBriefList);
    }

}
