/*
 * Shows the result of a hero-activity card draw, then offers a repeat draw at the server-quoted
 * cost. ApplyInfo clears the previous result, hides all reward slots and fills them from the
 * response. Slot 0 holds a single-draw item, which appears after 0.8 seconds. Slots 1 and up hold
 * multi-draw items, which appear one at a time. For multi-draw, a shared flag drives the reveal:
 * DelayedShowItemsAnimation starts the chain, Update reveals one item per raised flag, and
 * OnFlyAnimationFinished either raises the flag again or pauses on a whole-card item until
 * GoOnAnimation resumes it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TimeLimitAwesomeHeroDrawCardRewardRoot : MonoBehaviour
{
    public GameObject rewardRoot;

    public ShopRewardItem[] shopRewardItems;
    public GameObject shopRewardBtnObj;

    public GameObject rewardBoxForSingleDraw;

    public UILabel drawAgainBtnLabel;
    public UILabel consumeLabel;
    public static int drawCardID;

    public int nextDrawCostNum;

    public GameObject singleDrawEffectRoot;
    public ParticleSystem[] singleDrawEffectParticleSystems;

    public GameObject tenDrawEffectRoot;
    public ParticleSystem[] tenDrawEffectParticleSystems;


    int mainIDCache;
    /// <summary>
    /// Exactly 10 after a ten-item result, otherwise 1; DrawCardAgain sends it back as the draw
    /// count.
    /// </summary>
    public int drawCardTimes=1;
    /// <summary>
    /// Static, so every instance of this component shares it. It counts the multi-draw items not
    /// yet revealed and falls from the item count to 0. The reveal index is itemCountrRecord -
    /// itemCount + 1: with 10 items it runs from 1 (itemCount 10) up to 10 (itemCount 1).
    /// </summary>
    static int itemCount;
    /// <summary>
    /// Static; a value of 1 makes Update and OnFlyAnimationFinished skip the multi-item reveal
    /// chain.
    /// </summary>
    static int maxItemCount;
    C_Item singleItemCache;

    List<GameObject> equipmentEntireCardPropList = new List<GameObject>();
    List<GameObject> retinueEntireCardPropList = new List<GameObject>();

    List<C_Item> retinueEntireCardList = new List<C_Item>();

    int itemCountrRecord;

    /// <summary>
    /// Clear sets every slot to -1; the single-draw path writes 100 into slot 0.
    /// </summary>
    int[] entireCardRecord = new int[11];
    int[] entireCardType = new int[11];

    bool flyingAnimationFinished;


    public TimeLimitAwesomeHeroDrawCardRewardRoot()
    {
    }

    /// <summary>
    /// Calling this again while an earlier reveal is still running restarts the counters, because
    /// itemCount and maxItemCount are overwritten near the end.
    /// </summary>
    public void ApplyInfo(C_DrawActivityRetinueResponse result, int inputMainID)
    {
        mainIDCache = inputMainID;

        HideItem();
        // Only exactly ten items counts as a ten-draw; any other count prices the repeat as a
        // single draw.
        if (result.itemList.Count == 10)
        {
            drawCardTimes = 10;
            nextDrawCostNum = (int)result.nextTenDrawDiamondCost;
        }
        else
        {
            drawCardTimes = 1;
            nextDrawCostNum = result.singleDrawDiamondCost;

        }
        drawAgainBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.再抽_次),drawCardTimes.ToString());
        
        double hasNum = GameData.Instance.playerInfo.Diamond;

        // With 500 diamonds and a cost of 2800, the label becomes "[FF0000]500/2800", an NGUI
        // colour prefix marking that the player cannot afford it.
        if (nextDrawCostNum <= hasNum)
        {
            consumeLabel.text = hasNum.ToString() + "/" + nextDrawCostNum.ToString();
        }
        else
        {
            consumeLabel.text = "[FF0000]" + hasNum.ToString() + "/" + nextDrawCostNum.ToString();
        }
        this.Clear();

        if (result.itemList.Count > 1)
        {
            rewardBoxForSingleDraw.SetActive(false);
            // Results fill slots 1..Count, so a ten-item result needs at least 11 slots. The slots
            // stay inactive until Update reveals them.
            for (int i = 0; i < result.itemList.Count; i++)
            {
                shopRewardItems[1 + i].ApplyInfo(result.itemList[i], this);
                shopRewardItems[1 + i].gameObject.SetActive(false);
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
            shopRewardItems[0].ApplyInfo(result.itemList[0], this);
            shopRewardItems[0].gameObject.SetActive(false);
            singleItemCache = result.itemList[0];
            // The item is cached so the coroutine can reapply it once the slot is active.
            StartCoroutine(DelayedShowSingleItem());
            
            singleDrawEffectRoot.SetActive(true);
            tenDrawEffectRoot.SetActive(false);
            for (int i = 0; i < singleDrawEffectParticleSystems.Length; i++)
            {
                singleDrawEffectParticleSystems[i].Play();
            }
        }
        
        maxItemCount = itemCount = result.itemList.Count;
        itemCountrRecord = result.itemList.Count;
        // The baffle plate stays up until the last item is revealed, or until a whole-card popup
        // takes over.
        UIMain.Instance.ShowBafflePlate();
        StartCoroutine(DelayedShowItemsAnimation());
    }

    IEnumerator DelayedShowSingleItem()
    {
        yield return new WaitForSeconds(0.8f);
        shopRewardItems[0].gameObject.SetActive(true);
        shopRewardItems[0].GetComponent<Animation>().Play();
        UIMain.Instance.HideBafflePlate();
        shopRewardItems[0].ApplyInfo(singleItemCache, this);
        // Types 6 and 7 both open the whole-card popup; entireCardType records 0 for type 6 and 1
        // for type 7.
        if (singleItemCache.type == 6 || singleItemCache.type == 7)
        {
            entireCardRecord[0] = 100;
            if (singleItemCache.type == 6)
            {
                entireCardType[0] = 0;
                UIMain.Instance.PopUpGetEntireCardBox(singleItemCache,true);
            }
            if (singleItemCache.type == 7)
            {
                entireCardType[0] = 1;
                UIMain.Instance.PopUpGetEntireCardBox(singleItemCache, true);
            }
        }
    }

    IEnumerator DelayedShowItemsAnimation() 
    {
        // After this 3 second wait, raising the flag lets Update reveal the first multi-draw item.
        // For a single draw it only hides the plate again.
        yield return new WaitForSeconds(3);
        flyingAnimationFinished = true;
    }

    public void Update()
    {
        // The flag is cleared first, so each raise reveals at most one item per frame.
        if (flyingAnimationFinished)
        {
            flyingAnimationFinished = false;
            if (maxItemCount != 1)
            {
                if (itemCount > 0)
                {
                    shopRewardItems[itemCountrRecord - itemCount + 1].gameObject.SetActive(true);
                    shopRewardItems[itemCountrRecord - itemCount + 1].GetComponent<Animation>().Play();
                }
                else
                {
                    UIMain.Instance.HideBafflePlate();
                }
            }
            else
            {
                UIMain.Instance.HideBafflePlate();
            }

        }

    }

    /// <summary>
    /// The index is read before the decrement, so it refers to the item whose animation just ended.
    /// On a whole-card item the flag stays down, which stalls the chain until GoOnAnimation raises
    /// it. Every other item raises the flag straight away so Update reveals the next one.
    /// </summary>
    public void OnFlyAnimationFinished()
    {
        if (maxItemCount == 1)
        {
            return;
        }
        if (shopRewardItems[itemCountrRecord - itemCount + 1].isEntireRetinueOrEquipment)
        {
            UIMain.Instance.PopUpGetEntireCardBox(shopRewardItems[itemCountrRecord - itemCount + 1].itemCache,true);
            singleDrawEffectRoot.SetActive(false);
            tenDrawEffectRoot.SetActive(false);
            UIMain.Instance.HideBafflePlate();
        }
        else
        {
            flyingAnimationFinished = true;
        }
        itemCount--;
    }

    IEnumerator ShowItemsAnimation()
    {
        if (maxItemCount != 1)
        {
            
            while (itemCount > 0)
            {
                yield return new WaitForSeconds(0.2f);
                shopRewardItems[itemCountrRecord - itemCount+1].gameObject.SetActive(true);
                shopRewardItems[itemCountrRecord - itemCount + 1].GetComponent<Animation>().Play();
                if (shopRewardItems[itemCountrRecord - itemCount + 1].isEntireRetinueOrEquipment)
                {
                    UIMain.Instance.PopUpGetEntireCardBox(shopRewardItems[itemCountrRecord - itemCount + 1].itemCache,true);
                    singleDrawEffectRoot.SetActive(false);
                    tenDrawEffectRoot.SetActive(false);
                }
                itemCount--;
            }
            UIMain.Instance.HideBafflePlate();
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
                // Destroy takes effect only at the end of the frame, so detaching first removes
                // the object from the hierarchy at once.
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

    /// <summary>
    /// Resumes a reveal chain paused on a whole-card item: it shows the plate again and lets Update
    /// reveal the next slot.
    /// </summary>
    public void GoOnAnimation()
    {
        UIMain.Instance.ShowBafflePlate();
        flyingAnimationFinished = true;
    }

    public void DrawCardAgain()
    {
        // When the balance is short, the shortfall is passed on; for example, a cost of 2800 with
        // 500 diamonds passes 2300.
        if (GameData.Instance.playerInfo.Diamond >= nextDrawCostNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            // Repeats the draw using the main ID and draw count cached by the last ApplyInfo.
            NetSender.instance.SEND_DRAW_ACTIVITY_RETINUE(this.mainIDCache, drawCardTimes);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(nextDrawCostNum - GameData.Instance.playerInfo.Diamond);
        }
        
    }

    public void OnConfirmBtnClicked()
    {
        // Deactivating the GameObject also stops any reveal coroutines still running on this
        // component.
        gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Hide(32);
    }

    /// <summary>
    /// Runs before new results are applied, so slots from a previous draw never stay visible.
    /// </summary>
    public void HideItem()
    {
        for (int i = 0; i < shopRewardItems.Length; i++)
        {
            shopRewardItems[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The clicked item's popup opens first. For type 1 or CRACK items, a one-item whole card of
    /// type 6 or RETINUE is also built from the matching config entry for the clicked ItemID. That
    /// card goes only to the first panel in retinueEntireCardPropList, and only when that list is
    /// non-empty.
    /// </summary>
    public void OnEntireCardRewardItemClicked(C_Item inputItem)
    {
        UIMain.Instance.PopUpGetEntireCardBox(inputItem, true);
        if (inputItem.type == 1)
        {
            C_Item itemTmp = new C_Item();
            itemTmp.type = 6;
            itemTmp.Num = 1;
            itemTmp.ItemID = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(inputItem.ItemID).ID;

            if (retinueEntireCardPropList.Count > 0)
            {
                retinueEntireCardPropList[0].SetActive(true);
                retinueEntireCardPropList[0].GetComponent<GetEntireEquipOrRetinuePanel>().ApplyInfo(itemTmp,true);
            }
        }
        else if (inputItem.type == (int)C_Item.ItemType.CRACK)
        {
            C_Item itemTmp = new C_Item();
            itemTmp.type = (int)C_Item.ItemType.RETINUE;
            itemTmp.Num = 1;
            itemTmp.ItemID = RetinueConfigManger.GetRetinueConfigForTargetCrack(inputItem.ItemID).ID;

            if (retinueEntireCardPropList.Count > 0)
            {
                retinueEntireCardPropList[0].SetActive(true);
                retinueEntireCardPropList[0].GetComponent<GetEntireEquipOrRetinuePanel>().ApplyInfo(itemTmp, true);
            }

        }
    }

    
}
