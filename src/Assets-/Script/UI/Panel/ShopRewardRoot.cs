/*
 * Shows the rewards of a shop card draw, one by one, from a draw response. ApplyInfo fills the
 * reward slots, shows the cost of drawing again and raises a blocking mask. It then starts timers
 * that reveal the rewards. A single reward uses slot 0 and appears after a short delay. Several
 * rewards use slots 1 onward and are revealed one per step: a step starts when Update sees the
 * flyingAnimationFinished flag, which is set by a timer, by OnFlyAnimationFinished or by
 * GoOnAnimation. The skip button shows every slot at once and ends the sequence by zeroing the
 * shared counters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ShopRewardRoot : MonoBehaviour
{
    public GameObject rewardRoot;
    //奖品格子
    public ShopRewardItem[] shopRewardItems;
    private List<GameObject> equipmentEntireCardPropList = new List<GameObject>();
    private List<GameObject> retinueEntireCardPropList = new List<GameObject>();
    private List<C_Item> retinueEntireCardList = new List<C_Item>();

    //单个召见和10连抽的背景Box
    public GameObject shopRewardBtnObj;
    public GameObject rewardBoxForSingleDraw;
    public UILabel drawAgainBtnLabel;
    public UISprite consumeTypeIcon;
    public UILabel consumeLabel;

    /// <summary>
    /// Eleven entries match slot 0 plus ten multi-draw slots; Clear resets them all to -1.
    /// </summary>
    private int[] entireCardRecord = new int[11];
    private int[] entireCardType = new int[11];

    /// <summary>
    /// These statics must be set before ApplyInfo runs, which reads the icon, cost and draw count,
    /// and before DrawCardAgain, which repeats the draw with the same id and count.
    /// </summary>
    public static int drawCardID;
    public static int drawCardTimes;
    public static string consumeIconTypeName;
    public static int consumeTokenNum;

    public GameObject singleDrawEffectRoot;
    public ParticleSystem[] singleDrawEffectParticleSystems;

    public GameObject tenDrawEffectRoot;
    public ParticleSystem[] tenDrawEffectParticleSystems;

    public GameObject skipBtnPanel;


    /// <summary>
    /// itemCount counts rewards not yet revealed and maxItemCount is the reward count; being
    /// static, they are shared by every instance of this panel.
    /// </summary>
    private static int itemCount;
    private static int maxItemCount;
    /// <summary>
    /// itemCountrRecord - itemCount + 1 gives the slot to reveal next: with 10 rewards, itemCount
    /// 10 gives slot 1 and itemCount 1 gives slot 10.
    /// </summary>
    private int itemCountrRecord;
    private C_DrawCardReward singleDrawCardRewardCache;

    /// <summary>
    /// Update acts on this flag once and clears it, so each time it is set, at most one reward step
    /// runs on the next frame.
    /// </summary>
    private bool flyingAnimationFinished = false;

    public void ApplyInfo(C_DrawCardResponse result)
    {
        HideItem();
        drawAgainBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.再抽_次), drawCardTimes.ToString());
        consumeTypeIcon.spriteName = consumeIconTypeName;
        // "[FF0000]" colours the text red when the player holds fewer tokens than the cost, for
        // example 30/50.
        if (consumeTypeIcon.spriteName == "CrystalIcon")
        {
            double myDiamondNum = GameData.Instance.playerInfo.Diamond;
            if (consumeTokenNum <= myDiamondNum)
            {
                consumeLabel.text = myDiamondNum.ToString() + "/" + consumeTokenNum;
            }
            else
            {
                consumeLabel.text = "[FF0000]" + myDiamondNum.ToString() + "/" + consumeTokenNum;
            }
        }
        else if (consumeTypeIcon.spriteName == "50005")
        {
            double myNum = GameData.Instance.playerInfo.GetItemNum(50005);
            if (consumeTokenNum <= myNum)
            {
                consumeLabel.text = myNum.ToString() + "/" + consumeTokenNum;
            }
            else
            {
                consumeLabel.text = "[FF0000]" + myNum.ToString() + "/" + consumeTokenNum;
            }
        }

        Clear();

        // Every reward is filled into its slot but kept hidden, so the reveal steps only need to
        // activate slots and play their animations.
        if (result.drawCardRewardList.Count > 1)
        {
            rewardBoxForSingleDraw.SetActive(false);
            for (int i = 0; i < result.drawCardRewardList.Count; i++)
            {
                shopRewardItems[i + 1].ApplyInfo(result.drawCardRewardList[i], this);
                shopRewardItems[i + 1].gameObject.SetActive(false);
            }
            singleDrawEffectRoot.SetActive(false);
            tenDrawEffectRoot.SetActive(true);
            for (int i = 0; i < tenDrawEffectParticleSystems.Length; i++)
            {
                tenDrawEffectParticleSystems[i].Play();
            }
        }
        else
        {
            rewardBoxForSingleDraw.SetActive(true);
            shopRewardItems[0].ApplyInfo(result.drawCardRewardList[0], this);
            shopRewardItems[0].gameObject.SetActive(false);
            // Kept so the delayed coroutine can apply the same reward again once the slot is
            // visible.
            singleDrawCardRewardCache = result.drawCardRewardList[0];
            StartCoroutine(DelayedShowSingleItem());
            singleDrawEffectRoot.SetActive(true);
            tenDrawEffectRoot.SetActive(false);
            for (int i = 0; i < singleDrawEffectParticleSystems.Length; i++)
            {
                singleDrawEffectParticleSystems[i].Play();
            }
        }
        // Both counters are set only after the slots are filled, and they drive every later reveal
        // step.
        maxItemCount = itemCount = result.drawCardRewardList.Count;
        itemCountrRecord = result.drawCardRewardList.Count;

        //显示动画播放时添加遮罩
        UIMain.Instance.ShowBafflePlate();

        StartCoroutine(DelayedShowItemsAnimation());
    }

    private IEnumerator DelayedShowSingleItem()
    {
        yield return new WaitForSeconds(0.8f);
        shopRewardItems[0].gameObject.SetActive(true);
        shopRewardItems[0].GetComponent<Animation>().Play();
        UIMain.Instance.HideBafflePlate();
        shopRewardItems[0].ApplyInfo(singleDrawCardRewardCache, this);
        // Types 6 and 7 open the full-card box right away, and the record for slot 0 is marked 100
        // with card type 0 or 1.
        if (singleDrawCardRewardCache.type == 6 || singleDrawCardRewardCache.type == 7)
        {
            entireCardRecord[0] = 100;
            if (singleDrawCardRewardCache.type == 6)
            {
                entireCardType[0] = 0;
                UIMain.Instance.PopUpGetEntireCardBox(singleDrawCardRewardCache.GetCItemVersion(), singleDrawCardRewardCache.isFragMent);
            }
            else
            {
                entireCardType[0] = 1;
                UIMain.Instance.PopUpGetEntireCardBox(singleDrawCardRewardCache.GetCItemVersion(), singleDrawCardRewardCache.isFragMent);
            }
        }
    }

    private IEnumerator DelayedShowItemsAnimation()
    {
        ShowSkipBtn();
        // Only after this wait does the first reveal step run, through Update.
        yield return new WaitForSeconds(3f);
        flyingAnimationFinished = true;
    }

    public void Update()
    {
        if (flyingAnimationFinished)
        {
            flyingAnimationFinished = false;
            // With one reward, slot 0 is handled by DelayedShowSingleItem, so this only lifts the
            // mask.
            if (maxItemCount != 1)
            {
                if (itemCount > 0)
                {
                    shopRewardItems[itemCountrRecord - itemCount + 1].gameObject.SetActive(true);
                    shopRewardItems[itemCountrRecord - itemCount + 1].GetComponent<Animation>().Play();
                }
                else
                {
                    // Once no rewards remain, the next step just lifts the mask.
                    UIMain.Instance.HideBafflePlate();
                }
            }
            else
            {
                UIMain.Instance.HideBafflePlate();
            }
        }
    }


    public void OnFlyAnimationFinished()
    {
        // Nothing is done once all rewards are out, or for a single draw.
        if (itemCount <= 0 || maxItemCount == 1)
        {
            return;
        }
        // A full card stops the chain: the box pops up, effects and mask are hidden, and the flag
        // stays false until GoOnAnimation sets it. Any other reward sets the flag so Update
        // reveals the next slot.
        if (shopRewardItems[itemCountrRecord - itemCount + 1].isEntireRetinueOrEquipment)
        {
            UIMain.Instance.PopUpGetEntireCardBox(shopRewardItems[itemCountrRecord - itemCount + 1].drawCardRewardCache.GetCItemVersion(),
                shopRewardItems[itemCountrRecord - itemCount + 1].drawCardRewardCache.isFragMent);
            singleDrawEffectRoot.SetActive(false);
            tenDrawEffectRoot.SetActive(false);
            UIMain.Instance.HideBafflePlate();
            HideSkipBtn();
        }
        else
        {
            flyingAnimationFinished = true;
        }
        // The decrement comes after the slot index is used, so that index refers to the reward
        // just revealed.
        itemCount--;
    }

    private IEnumerator ShowItemsAnimation()
    {
        if (maxItemCount != 1)
        {
            while (itemCount > 0)
            {
                yield return new WaitForSeconds(0.2f);
                shopRewardItems[itemCountrRecord - itemCount + 1].gameObject.SetActive(true);
                shopRewardItems[itemCountrRecord - itemCount + 1].GetComponent<Animation>().Play();
                if (shopRewardItems[itemCountrRecord - itemCount + 1].isEntireRetinueOrEquipment)
                {
                    UIMain.Instance.PopUpGetEntireCardBox(shopRewardItems[itemCountrRecord - itemCount + 1].drawCardRewardCache.GetCItemVersion(),
                        shopRewardItems[itemCountrRecord - itemCount + 1].drawCardRewardCache.isFragMent);
                    singleDrawEffectRoot.SetActive(false);
                    tenDrawEffectRoot.SetActive(false);
                }

                itemCount--;
            }
            UIMain.Instance.HideBafflePlate();
            HideSkipBtn();
        }
        else
        {
            UIMain.Instance.HideBafflePlate();
        }
    }

    public void Clear()
    {
        if (equipmentEntireCardPropList != null)
        {
            for (int i = 0; i < equipmentEntireCardPropList.Count; i++)
            {
                // The prop is unparented before Destroy, because Destroy only takes effect at the
                // end of the frame and the prop would otherwise stay under its parent until then.
                equipmentEntireCardPropList[i].transform.parent = null;
                Destroy(equipmentEntireCardPropList[i]);
            }
            equipmentEntireCardPropList.Clear();
        }

        if (retinueEntireCardPropList != null)
        {
            for (int i = 0; i < retinueEntireCardPropList.Count; i++)
            {
                retinueEntireCardPropList[i].transform.parent = null;
                Destroy(retinueEntireCardPropList[i]);
            }
            retinueEntireCardPropList.Clear();
        }
        retinueEntireCardList.Clear();

        for (int i = 0; i < entireCardRecord.Length; i++)
        {
            entireCardRecord[i] = -1;
        }
    }

    public void GoOnAnimation()
    {
        // Resumes a chain paused on a full card: the mask comes back and Update reveals the next
        // slot. If none are left, Update lifts the mask instead.
        UIMain.Instance.ShowBafflePlate();
        flyingAnimationFinished = true;
        if (itemCount > 0)
        {
            ShowSkipBtn();
        }
    }

    public void DrawCardAgain()
    {
        //进入服务器等待界面
        GameMain.instance.EnterWaitServerPanel();

        //标记发起召见卡包的ID
        UIMain.Instance.theShopPanel.MarkCardBagDrawCardIDNum(drawCardID);

        NetSender.instance.SendDrawCard(drawCardID, drawCardTimes);
    }

    public void HideItem()
    {
        for (int i = 0; i < shopRewardItems.Length; i++)
        {
            shopRewardItems[i].gameObject.SetActive(false);
        }
        HideSkipBtn();
    }

    public void OnEntireCardRewardItemClicked(C_DrawCardReward drawCardReward)
    {
        UIMain.Instance.PopUpGetEntireCardBox(drawCardReward.GetCItemVersion(), drawCardReward.isFragMent);
    }

    private void ShowSkipBtn()
    {
        skipBtnPanel.gameObject.SetActive(true);
    }

    public void HideSkipBtn()
    {
        skipBtnPanel.gameObject.SetActive(false);
    }

    public void OnSkipBtnClicked()
    {
        if (maxItemCount != 1)
        {
            //展示所有的
            for (int i = 1; i < shopRewardItems.Length && i < maxItemCount + 1; i++)
            {
                shopRewardItems[i].gameObject.SetActive(true);
                Animation animation = shopRewardItems[i].GetComponent<Animation>();
                // Setting the clip time to 2 seconds and sampling poses the slot as its animation
                // looks at that moment without playing it.
                animation[animation.clip.name].time = 2;
                animation.Sample();
            }
        }
        else
        {
            shopRewardItems[0].gameObject.SetActive(true);
            Animation animation = shopRewardItems[0].GetComponent<Animation>();
            animation[animation.clip.name].time = 2;
            animation.Sample();
        }
        HideSkipBtn();
        // Zeroing the counter makes later Update steps and OnFlyAnimationFinished calls reveal
        // nothing more. A pending timer step then only lifts the mask.
        itemCount = 0;
        UIMain.Instance.HideBafflePlate();
    }
}
