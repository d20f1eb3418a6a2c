/*
 * Shows one arena shop exchange: what it gives, what it costs compared with the player's
 * inventory, and how many exchanges remain. Its buttons show one of four states: sold out, grade
 * too low, not enough items, or claimable. The info and grade are cached so OnServerConfirmed and
 * Refresh can redraw the row. Claiming sets waitingForServerConfirmed, shows the wait panel and
 * sends the exchange. On confirmation the cached exchange count goes up locally, the row is
 * redrawn and the received items pop up. A failure only clears the flag.
 */
using System;
using Random = UnityEngine.Random;
using UnityEngine;
public class PeakShopItem:MonoBehaviour
{
    //1、reward
    public UILabel progressLabel; //进度：x/x
    /// <summary>
    /// Slot 0 shows the item received; slots 1 and 2 show the source items paid.
    /// </summary>
    public GeneralItem[] rewardGeneralItems; //1 + 2
    /// <summary>
    /// Label i shows the count for the source item drawn in rewardGeneralItems slot i+1.
    /// </summary>
    public UILabel[] exchangeItemCountLabel; // x / x 兑换所需物品数量与背包内拥有物品数量之比

    public GameObject claimRewardBtn;
    public GameObject notAchievedBtn;
    public GameObject claimedMark;
    public UILabel notAchievedLabel;

    public GameObject openTimeRoot;
    public SelfUpdateTimeLabel openTimeLabel; //开放时间：xxx

    public UISprite exchangeBtnIcon;

    private bool isCanExchange;

    private C_PAShopInfo itemCache = null;
    private int gradeCache;
    public GameObject andIconObj;

    public void ApplyInfo(C_PAShopInfo info, int grade)
    {
        itemCache = info;
        this.gradeCache = grade;
        // A totalTimes of -1 means unlimited. Otherwise the remainder is shown; for example, 5
        // total with 2 used shows "3/5".
        if (info.totalTimes == -1)
        {
            progressLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.剩余) +": [-]" + LSCManager.GetLS(LSInfo.无限);
        }
        else
        {
            progressLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.剩余) + ": [-]" + (info.totalTimes - info.exchangeTimes) + "/" + info.totalTimes;
        }
        

        //Single Item
        if (rewardGeneralItems[0].gameObject != null)
        {
            // Only the first target item is displayed.
            rewardGeneralItems[0].ApplyInfo(info.targetItems[0]);
        }

        // The second source slot and the "and" icon appear only when there are at least two source
        // items.
        if (info.sourceItems.Count <2)
        {
            andIconObj.SetActive(false);
            rewardGeneralItems[2].gameObject.SetActive(false);
        }
        else
        {
            andIconObj.SetActive(true);
            rewardGeneralItems[2].gameObject.SetActive(true);
        }


        var allSourceEnough = true;

        // Source item i goes into slot i+1, so only as many source items as there are slots after
        // the first are displayed. Only those are checked toward allSourceEnough.
        for (int i = 0; i < rewardGeneralItems.Length; i++)
        {
            if (i < info.sourceItems.Count)
            {
                
                if (i+1<rewardGeneralItems.Length)
                {
                    rewardGeneralItems[i + 1].ApplyInfo(info.sourceItems[i]);

                    // Owning 7 of an item when 10 are needed shows "7/10" and makes the row not
                    // exchangeable.
                    var curCount = GameData.Instance.playerInfo.GetItemNum(info.sourceItems[i].ItemID);
                    var isEnough = (curCount >= info.sourceItems[i].Num);

                    exchangeItemCountLabel[i].text = curCount+"/"+info.sourceItems[i].Num;

                    if (!isEnough)
                    {
                        allSourceEnough = false;
                    }
                }
            }
        }

        openTimeRoot.SetActive(false);

        // The states are checked in this order: sold out, then grade, then item counts. An
        // unlimited exchange is never sold out. 3 used of 3 shows the claimed mark, even when the
        // grade is too low.
        if (info.totalTimes != -1 && info.totalTimes - info.exchangeTimes < 1)
        {

            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            claimedMark.SetActive(true);

            isCanExchange = false;
        }
        else if (info.gradeNeeded > grade)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(true);
            notAchievedLabel.text = LSCManager.GetLS(LSInfo.需要) + HelperTools.GetPeakGradeName(info.gradeNeeded);
            claimedMark.SetActive(false);

            isCanExchange = false;
        }
        else if (!allSourceEnough)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(true);
            notAchievedLabel.text =LSCManager.GetLS(LSInfo.数量不足);
            claimedMark.SetActive(false);

            isCanExchange = false;
        }
        else 
        {
            claimRewardBtn.SetActive(true);
            notAchievedBtn.SetActive(false);
            claimedMark.SetActive(false);

            isCanExchange = true;
        }

    }
    
    public void OnClaimRewardBtnClicked()
    {
        // Whatever made isCanExchange false, the same localized message box is shown.
        if (this.isCanExchange)
        {
            this.waitingForServerConfirmed = true;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendPeakArenaExchange(this.itemCache.id);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.兑换次数已用完) );
        }
       
    }


    /// <summary>
    /// Set only while this row's own exchange request is pending, so a confirmation is counted
    /// once.
    /// </summary>
    private bool waitingForServerConfirmed;

    public void OnServerConfirmed()
    {
        if (this.waitingForServerConfirmed)
        {
            this.waitingForServerConfirmed = false;

            // The count is raised locally rather than re-read; 2 of 5 used becomes 3, and the row
            // then shows "2/5".
            itemCache.exchangeTimes += 1;

            ApplyInfo(itemCache, gradeCache);

            UIMain.Instance.PopUpSelfDisappearPopUpPanel(itemCache.targetItems);
        }
        else
        {
            // With no pending request, the confirmation only redraws from the cache, so the counts
            // reflect the current inventory.
            ApplyInfo(itemCache, gradeCache);
        }
    }

    public void OnServerFailedConfirmed()
    {
        this.waitingForServerConfirmed = false;
    }

    /// <summary>
    /// Redraws from the cached info, so ApplyInfo must have run at least once before this is
    /// called.
    /// </summary>
    public void Refresh()
    {
        ApplyInfo(itemCache, gradeCache);
    }
}
