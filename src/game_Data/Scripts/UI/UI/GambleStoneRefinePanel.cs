/*
 * Lets the player fill six slots with mystery stones of one rarity, send them to the server for
 * refining, and then swap the used stones for the returned ones after an animation. Slots are
 * filled one at a time through the stone bag (OpenSecretStoneBag, then PutOnTheStone with the
 * remembered slot index) or all at once by the one-button fill. currentRarity and rarityNum hold
 * the shared rarity and the count of filled slots, with -1 meaning no rarity chosen yet. The
 * response handler caches the reply and starts a coroutine, which waits for the particle and that
 * cached reply before updating the inventory. UpdatePanel redraws the slots after each change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class GambleStoneRefinePanel : MonoBehaviour {


    /// <summary>
    /// Slot count; UpdatePanel indexes mStoneSlots from 0 to 5, so it needs at least this many
    /// entries.
    /// </summary>
    private const int maxSlotNum = 6;

    //Components
    public MysteryStoneSlotInfo[] mStoneSlots;

    public UISprite finalStone;

    public UILabel criticalRateLabel;

    public GameObject composeLightRoot;

    public ParticleSystem bigParticle;


    //Logic Business---
    private int currentRarity;

    /// <summary>
    /// Count of non-null entries in refineStoneSlots; compose only proceeds when it equals
    /// maxSlotNum.
    /// </summary>
    private int rarityNum;

    /// <summary>
    /// A null entry is an empty slot; the array is replaced, not emptied, by Start and
    /// OnClearBtnClicked.
    /// </summary>
    private C_MysteryStoneInfo[] refineStoneSlots;

    /// <summary>
    /// Slot chosen in OpenSecretStoneBag, read later by PutOnTheStone when the bag returns a stone.
    /// </summary>
    private int stoneSlotIndexCache;

    /// <summary>
    /// Polled by DelayedPlayBigParticle; set to null before each send so an older response cannot
    /// trigger settlement.
    /// </summary>
    private C_GambleStoneRefineResponse responseCache = null;

	// Use this for initialization
	void Start () {
        currentRarity = -1;
        rarityNum = 0;
        refineStoneSlots = new C_MysteryStoneInfo[maxSlotNum];
        UpdatePanel();
	}

    /// <summary>
    /// Waits t seconds, plays the particle, and waits its duration. It then waits frame by frame
    /// until a response is cached before settling.
    /// </summary>
    private IEnumerator DelayedPlayBigParticle(float t)
    {
        yield return new WaitForSeconds(t);
        bigParticle.Play();
        yield return new WaitForSeconds(bigParticle.duration);

        //等待回应回来
        while (responseCache == null)
        {
            yield return 0;        
        }

        //结算
        GambleStoneRefineImpl();
    }

    #region UI事件

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnRefineStoneSlot1Clicked()
    {
        OpenSecretStoneBag(0);
    }

    public void OnRefineStoneSlot2Clicked()
    {
        OpenSecretStoneBag(1);
    }

    public void OnRefineStoneSlot3Clicked()
    {
        OpenSecretStoneBag(2);
    }

    public void OnRefineStoneSlot4Clicked()
    {
        OpenSecretStoneBag(3);
    }

    public void OnRefineStoneSlot5Clicked()
    {
        OpenSecretStoneBag(4);
    }

    public void OnRefineStoneSlot6Clicked()
    {
        OpenSecretStoneBag(5);
    }

    /// <summary>
    /// Hides the clicked slot's stone from the bag. If that stone was the only one, currentRarity
    /// becomes -1 so any rarity may be picked. The old state is restored afterwards. Example: one
    /// rarity-2 stone in slot 0 gives rarityNum 0 and rarity -1 to the bag, then 1 and 2 again
    /// here.
    /// </summary>
    private void OpenSecretStoneBag(int index)
    {
        //修复BUG：秘石替换
        bool tempIsEmptyCache = refineStoneSlots[index] == null;
        stoneSlotIndexCache = index;
        int tempCurrentRarity = currentRarity;
        // Copied before the slot is nulled so it can be put back after the bag call.
        C_MysteryStoneInfo tempInfo = tempIsEmptyCache ? null : new C_MysteryStoneInfo(refineStoneSlots[index]);
        if (!tempIsEmptyCache)
        {
            rarityNum--;
        }
        if (rarityNum <= 0)
        {
            currentRarity = -1;
        }
        refineStoneSlots[index] = null;
       
        //结束
        UIMain.Instance.FadeToUIState(UIState.MysteryStoneBagState);
        // Called while the slot is empty; the following lines undo the temporary changes.
        UIMain.Instance.theMysteryStoneBagPanel.ApplyInfoForRefine(refineStoneSlots, currentRarity);
        currentRarity = tempCurrentRarity;
        if (!tempIsEmptyCache)
        {
            rarityNum = rarityNum + 1;
        }
        refineStoneSlots[index] = tempInfo == null ? null : new C_MysteryStoneInfo(tempInfo);
    }

    /// <summary>
    /// With a rarity chosen, fills only the remaining empty slots with that rarity, and does
    /// nothing if all six are full; with none chosen, fills all slots automatically.
    /// </summary>
    public void OnOneBtnFixAllClicked()
    {
        if (currentRarity != -1)
        {
            if (rarityNum < maxSlotNum)
            {
                FixStoneForCustomRarity(currentRarity, maxSlotNum - rarityNum);
            }
        }
        else
        {
            FixAllStone();
        }
    }

    /// <summary>
    /// Walks a filtered copy of the player's stones and puts each stone of the given rarity that is
    /// not already slotted (matched by id) into the first empty slot, until num reaches zero.
    /// Example: 4 filled gives num 2. If the stones run out, a message box appears but the partial
    /// fill is kept.
    /// </summary>
    private void FixStoneForCustomRarity(int rarity, int num)
    {
        List<C_MysteryStoneInfo> copiedMyesteryStoneInfoList = new List<C_MysteryStoneInfo>();
        copiedMyesteryStoneInfoList.AddRange(GameData.Instance.playerInfo.mysteryStoneInfoList);
        PreProcessMysteryStoneInfoList(copiedMyesteryStoneInfoList);

        foreach (C_MysteryStoneInfo currentInfo in copiedMyesteryStoneInfoList)
        {
            if (num <= 0)
            {
                break;
            }
            if (currentInfo.stoneRarity == rarity)
            {
                //检查是否已放入相同的秘石
                int i = 0;
                int emptyIndex = -1;
                // Records the first empty slot and stops early on an id match; i reaching
                // maxSlotNum means the stone is not slotted yet.
                for (; i < maxSlotNum; i++)
                {
                    if (emptyIndex == -1 && refineStoneSlots[i] == null)
                    {
                        emptyIndex = i;
                    }

                    if (refineStoneSlots[i] != null)
                    {
                        if (currentInfo.id == refineStoneSlots[i].id)
                        {
                            break;
                        }
                    }
                }

                if (i == maxSlotNum)
                {
                    //未放入过，放到空位上
                    num--;
                    refineStoneSlots[emptyIndex] = currentInfo;
                    rarityNum++;
                }
            }
        }

        if (num > 0)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.秘石不足),LSCManager.GetLS(LSInfo.您的秘石不够合成了));
        }

        UpdatePanel();
    }

    /// <summary>
    /// Sorts by rarity ascending and restarts at slot 0 whenever the rarity changes, so the first
    /// rarity with six stones fills every slot. Example: rarities 1,1,2×6 put two rarity-1 stones
    /// in slots 0–1, then the rarity-2 stones overwrite them and reach six.
    /// </summary>
    private void FixAllStone()
    {

        List<C_MysteryStoneInfo> copiedMyesteryStoneInfoList = new List<C_MysteryStoneInfo>();
        copiedMyesteryStoneInfoList.AddRange(GameData.Instance.playerInfo.mysteryStoneInfoList);
        PreProcessMysteryStoneInfoList(copiedMyesteryStoneInfoList);

        copiedMyesteryStoneInfoList.Sort(CompareMysteryStoneInfo_RefineVersion);

        // Local that shadows the field; the field is only set on success.
        int currentRarity = 0;
        int currentNum = 0;
        for (int i = 0; i < copiedMyesteryStoneInfoList.Count; i++ )
        {
            if(copiedMyesteryStoneInfoList[i].stoneRarity !=currentRarity)
            {
                currentRarity = copiedMyesteryStoneInfoList[i].stoneRarity;
                currentNum = 0;
            }
            
            refineStoneSlots[currentNum] = copiedMyesteryStoneInfoList[i];
            currentNum++;

            if(currentNum==maxSlotNum)
            {
                break;
            }
        }

        // The last rarity group ran out before six, and the slots may still hold a shorter earlier
        // group, so everything is cleared.
        if (currentNum < maxSlotNum)
        {
            //同品质秘石必须有6个
            OnClearBtnClicked();
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.秘石不足), LSCManager.GetLS(LSInfo.您的秘石不够合成了));

        }
        else
        {
            this.currentRarity = currentRarity;
            rarityNum = maxSlotNum;
            UpdatePanel();
        }
    }

    /// <summary>
    /// Orders by rarity ascending only; List.Sort is unstable, so the order within one rarity is
    /// not kept.
    /// </summary>
    private static int CompareMysteryStoneInfo_RefineVersion(C_MysteryStoneInfo a, C_MysteryStoneInfo b)
    {
        return a.stoneRarity.CompareTo(b.stoneRarity);
    }

    public void OnComposeBtnClicked()
    {
        // Sends only with all six slots filled.
        if (rarityNum < maxSlotNum)
        {
            return; 
        }
        responseCache = null;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendGambleStoneRefine(refineStoneSlots);
    }

    public void OnClearBtnClicked()
    {
        currentRarity = -1;
        rarityNum = 0;
        refineStoneSlots = new C_MysteryStoneInfo[maxSlotNum];
        UpdatePanel();
    }
    #endregion

    //OnBag回来的小伙伴要放回去
    public void PutOnTheStone(C_MysteryStoneInfo inputStoneInfo)
    {
        // A rarity mismatch is logged unless the target slot held the only stone; that replacement
        // case is allowed because the bag was given rarity -1. The stone is stored either way.
        if (currentRarity != -1)
        {
            if (currentRarity != inputStoneInfo.stoneRarity)
            {
                //修复BUG：秘石替换
                if (!(refineStoneSlots[stoneSlotIndexCache] != null && rarityNum == 1))
                {
                    Debug.LogError(currentRarity+"与"+inputStoneInfo.stoneRarity+"不一致");
                }
            }
        }

        // Replacing an occupied slot keeps the count unchanged.
        if (refineStoneSlots[stoneSlotIndexCache] == null)
        {
            rarityNum++;
        }
        refineStoneSlots[stoneSlotIndexCache] = new C_MysteryStoneInfo(inputStoneInfo);
        currentRarity = inputStoneInfo.stoneRarity;
        UpdatePanel();
    }

    private void UpdatePanel()
    {
        //放入秘石
        for (int i = 0; i < maxSlotNum; i++)
        {
            mStoneSlots[i].ApplyInfo(refineStoneSlots[i]);
        }

        //合成后的秘石
        finalStone.gameObject.SetActive(false);
   
        //合成光效
        composeLightRoot.SetActive(rarityNum == maxSlotNum);
        //暴击率数提示
        criticalRateLabel.text = string.Format(LSCManager.GetLS(LSInfo.当前暴击率_), RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel).stoneRefineCriticalRate * 100f);
    }

    /// <summary>
    /// Removes rarity-4 stones and stones set in either stone slot of any weapon. It iterates
    /// backwards so RemoveAt does not skip entries, and breaks after a removal so index i is not
    /// reused.
    /// </summary>
    private void PreProcessMysteryStoneInfoList(List<C_MysteryStoneInfo> inputMyesteryStoneInfoList)
    {
        //除去装备了的秘石
        for (int i = inputMyesteryStoneInfoList.Count - 1; i >= 0; i--)
        {
            if (inputMyesteryStoneInfoList[i].stoneRarity == 4)
            {
                inputMyesteryStoneInfoList.RemoveAt(i);
                continue;
            }
                for (int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count; j++)
                {
                    if (GameData.Instance.playerInfo.Weapons.Weapons[j].mysteryStoneID1 == inputMyesteryStoneInfoList[i].id
                        || GameData.Instance.playerInfo.Weapons.Weapons[j].mysteryStoneID2 == inputMyesteryStoneInfoList[i].id)
                    {
                        inputMyesteryStoneInfoList.RemoveAt(i);
                        break;
                    }
                }
        }
    }

    #region 从服务器返回来的结算处理
    /// <summary>
    /// Caches the response first, so the coroutine's wait loop ends as soon as the particle
    /// finishes.
    /// </summary>
    public void Handle_GambleStoneRefineResponse(C_GambleStoneRefineResponse response)
    {
        responseCache = response;

        //演出在这里
        UIMain.Instance.ShowBafflePlate();
        foreach (MysteryStoneSlotInfo mss in mStoneSlots)
        {
            mss.StartToComposeStone();
        }
        
        StartCoroutine(DelayedPlayBigParticle(3));
    }

    /// <summary>
    /// Removes each slotted stone by id from the player's actual stone list, not a copy, and logs
    /// any id it cannot find. It then appends the returned stones and shows them in the get-item
    /// panel.
    /// </summary>
    private void GambleStoneRefineImpl()
    {
        UIMain.Instance.HideBafflePlate();

        //功能实现 
        List<C_MysteryStoneInfo> tempMysteryStoneInfos = GameData.Instance.playerInfo.mysteryStoneInfoList;
        for (int i = 0; i < maxSlotNum; i++)
        {
            int j=0;
            int countNum=tempMysteryStoneInfos.Count;
            for(; j<countNum; j++)
            {
                if(refineStoneSlots[i].id == tempMysteryStoneInfos[j].id)
                {
                    tempMysteryStoneInfos.RemoveAt(j);
                    break;
                }
            }
            if(j==countNum)
            {
                Debug.LogError("秘石 ID=" + refineStoneSlots[i].id + "消失了");
            }
        }
        tempMysteryStoneInfos.AddRange(responseCache.msInfos);
        // Called after the removal loop, because clearing replaces refineStoneSlots.
        OnClearBtnClicked();
        // A single returned stone uses the single-item popup; otherwise all stones are listed
        // together, each with count 1 and type 15.
        if (responseCache.msInfos.Count == 1)
        {
            C_Item singleItem = new C_Item();
            singleItem.ItemID = responseCache.msInfos[0].stoneID;
            singleItem.Num = (double)1;
            singleItem.type = (byte)15;
            UIMain.Instance.PopUpGetItemPanel(singleItem);
        }
        else
        {
            List<C_Item> itemlist = new List<C_Item>();
            foreach (var item in responseCache.msInfos)
            {
                C_Item currentItem = new C_Item();
                currentItem.ItemID = item.stoneID;
                currentItem.Num = (double)1;
                currentItem.type = (byte)15;
                itemlist.Add(currentItem);
            }
            UIMain.Instance.PopUpGetItemPanel(itemlist);
        }
    }

    #endregion
}
