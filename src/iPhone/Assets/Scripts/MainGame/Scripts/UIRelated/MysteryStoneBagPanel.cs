/*
 * Shows the player's mystery stones in a scrolling bag in one of three modes: plain browsing,
 * choosing a stone for a slot on a given weapon, or choosing stones for refining. Each ApplyInfo
 * variant copies the player's stone list and marks each stone's inlaid flag from the weapons. It
 * then filters or sorts the copy and hands it to the prop root, which builds one prop per stone.
 * The mode is kept in the cached fields, and OnPropClicked reads them when a prop reports a click,
 * so an ApplyInfo call must come first.
 */
using UnityEngine;
using System.Collections.Generic;

public class MysteryStoneBagPanel : MonoBehaviour
{
    public UILabel mysteryStoneOreNumLabel;

    public UIScrollView theScrollView;
    public MysteryStoneBagStonePropRoot theMysteryStoneBagStonePropRoot;

    public GameObject mysteryStoneBagIsEmptyInfo;
    public UILabel capacityLabel;

    /// <summary>
    /// Mode state set by the ApplyInfo methods and read by OnPropClicked. A non-null weapon means
    /// slot-change mode and takes priority over the refine flag.
    /// </summary>
    private bool isForRefine;
    private C_Weapon targetWeaponCache;
    private int mysterySlotNumOnTargetWeaponCache;

    /// <summary>
    /// Plain bag view: no target weapon and slot -1, so the open-bag sort order is used.
    /// </summary>
    public void ApplyInfo()
    {
        ApplyInfo(null, -1);
    }

    public void ApplyInfo(C_Weapon inputWeapon, int inputMysterySlotNumOnTargetWeapon)
    {
        UpdateMysteryStoneOreNum();

        isForRefine = false;
        targetWeaponCache = inputWeapon;
        mysterySlotNumOnTargetWeaponCache = inputMysterySlotNumOnTargetWeapon;

        var vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        // Shows the total number of stones owned over the capacity for the player's VIP level; for
        // example, 12 stones with a capacity of 50 reads "12/50".
        capacityLabel.text = GameData.Instance.playerInfo.mysteryStoneInfoList.Count.ToString() + "/" + vipConfig.mysteryStoneBagCapacity.ToString();

        List<C_MysteryStoneInfo> tempStoneInfoList = new List<C_MysteryStoneInfo>();
        // The copy holds the same stone objects, so PreProcess writes isInLay onto the stones
        // stored in GameData, while sorting and filtering change only the copy.
        tempStoneInfoList.AddRange(GameData.Instance.playerInfo.mysteryStoneInfoList);
        PreProcessMysteryStoneInfoList(tempStoneInfoList);

        // Slot -1 means browsing, so inlaid stones sort first. Any other slot means picking a
        // stone for a weapon, so free stones sort first. Within each group, higher rarity comes
        // first.
        if (inputMysterySlotNumOnTargetWeapon == -1)
        {
            tempStoneInfoList.Sort(CompareMysteryStoneInfo_OpenBagVersion);
        }
        else
        {
            tempStoneInfoList.Sort(CompareMysteryStoneInfo_ChangeStoneVersion);
        }

        theMysteryStoneBagStonePropRoot.ApplyInfo(tempStoneInfoList);

        // Based on the full player list rather than the copy; in this mode both have the same
        // count.
        mysteryStoneBagIsEmptyInfo.SetActive(GameData.Instance.playerInfo.mysteryStoneInfoList.Count == 0);

        theScrollView.ResetPosition();
    }

    /// <summary>
    /// Refine picker. Rarity -1 accepts any rarity; otherwise only stones of that rarity are
    /// listed. Stones already placed in refineStoneSlots are left out by id, and null slots are
    /// skipped.
    /// </summary>
    public void ApplyInfoForRefine(C_MysteryStoneInfo[] refineStoneSlots, int rarity)
    {
        UpdateMysteryStoneOreNum();

        isForRefine = true;

        // Cleared so that OnPropClicked takes the refine branch rather than the weapon-slot
        // branch.
        targetWeaponCache = null;
        mysterySlotNumOnTargetWeaponCache = -1;

        List<C_MysteryStoneInfo> tempStoneInfoList = new List<C_MysteryStoneInfo>();
        tempStoneInfoList.AddRange(GameData.Instance.playerInfo.mysteryStoneInfoList);
        PreProcessMysteryStoneInfoList(tempStoneInfoList);

        // Walks backward so RemoveAt doesn't shift stones that are still to be checked. Each
        // removal is followed by continue or break, so index j is never read again after its stone
        // is gone.
        for (int j = tempStoneInfoList.Count - 1; j >= 0; j--)
        {
            if(tempStoneInfoList[j].isInLay || tempStoneInfoList[j].stoneRarity == 4)   //不能选择已经镶嵌到玄武身上的秘石，别问我4是啥...
            {
                tempStoneInfoList.RemoveAt(j);
                continue;
            }

            if (rarity != -1 && tempStoneInfoList[j].stoneRarity != rarity)
            {
                tempStoneInfoList.RemoveAt(j);
                continue;
            }

            foreach (var item in refineStoneSlots)
            {
                if (item == null)
                {
                    continue;
                }

                if (item.id == tempStoneInfoList[j].id)
                {
                    tempStoneInfoList.RemoveAt(j);
                    break;
                }
            }
        }

        // Count after filtering. It feeds both the empty notice and the capacity label, so in this
        // mode the label shows selectable stones, not all owned stones.
        int stoneNum = tempStoneInfoList.Count;

		// With a fixed rarity all remaining stones tie, so only the any-rarity case is sorted,
		// ascending by rarity.
		if (rarity == -1)
		{
			tempStoneInfoList.Sort(CompareMysteryStoneInfo_RefineVersion);
		}

        theMysteryStoneBagStonePropRoot.ApplyInfo(tempStoneInfoList);

        mysteryStoneBagIsEmptyInfo.SetActive(stoneNum == 0);

        var vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        capacityLabel.text = stoneNum.ToString() + "/" + vipConfig.mysteryStoneBagCapacity.ToString();

        theScrollView.ResetPosition();
    }

    /// <summary>
    /// Sets isInLay on each stone to true when any weapon in the player's weapon list holds its id
    /// in either stone slot. The cost is stones times weapons. Because the list indexer assigns a
    /// field directly, the stones are reference objects and the flag lands on the shared instances.
    /// </summary>
    private void PreProcessMysteryStoneInfoList(List<C_MysteryStoneInfo> inputMyesteryStoneInfoList)
    {
        int length = inputMyesteryStoneInfoList.Count;

        for (int i = 0; i < length; i++)
        {
            bool alreadyInLay = false;

            for (int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count; j++)
            {
                if (GameData.Instance.playerInfo.Weapons.Weapons[j].mysteryStoneID1 == inputMyesteryStoneInfoList[i].id || GameData.Instance.playerInfo.Weapons.Weapons[j].mysteryStoneID2 == inputMyesteryStoneInfoList[i].id)
                {
                    alreadyInLay = true;
                    break;
                }
            }

            inputMyesteryStoneInfoList[i].isInLay = alreadyInLay;
        }
    }

    /// <summary>
    /// Free stones come before inlaid ones; used when choosing a stone for a weapon slot.
    /// </summary>
    private static int CompareMysteryStoneInfo_ChangeStoneVersion(C_MysteryStoneInfo a, C_MysteryStoneInfo b)
    {
        if (a.isInLay && !b.isInLay)
        {
            return 1;
        }
        else if (!a.isInLay && b.isInLay)
        {
            return -1;

        }
        else
        {
            //返回降序
            return -(a.stoneRarity.CompareTo(b.stoneRarity));
        }
    }

    /// <summary>
    /// Mirror of the change-stone order: inlaid stones come before free ones. For example, an
    /// inlaid rarity-2 stone sorts ahead of a free rarity-5 stone.
    /// </summary>
    private static int CompareMysteryStoneInfo_OpenBagVersion(C_MysteryStoneInfo a, C_MysteryStoneInfo b)
    {
        if (a.isInLay && !b.isInLay)
        {
            return -1;
        }
        else if (!a.isInLay && b.isInLay)
        {
            return 1;

        }
        else
        {
            //返回降序
            return -(a.stoneRarity.CompareTo(b.stoneRarity));
        }
    }

    private static int CompareMysteryStoneInfo_RefineVersion(C_MysteryStoneInfo a, C_MysteryStoneInfo b)
    {
        return a.stoneRarity.CompareTo(b.stoneRarity);
    }

    private static int CompareMysteryStoneInfo(C_MysteryStoneInfo a, C_MysteryStoneInfo b)
    {
        if (a.isInLay && !b.isInLay)
        {
            return -1;
        }
        else if (!a.isInLay && b.isInLay)
        {
            return 1;

        }
        else
        {
            //返回升序
            return a.id.CompareTo(b.id);
        }
    }

    public void UpdateMysteryStoneOreNum()
    {
        // Shows how many of the refine-and-melt item the player holds.
        mysteryStoneOreNumLabel.text = GameData.Instance.playerInfo.GetItemNum((int)ItemRelatedID.RefineAndMeltItemID).ToString();
    }

    //------------------------------------按钮响应函数------------------------------------

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnJumpToGambleStoneBtnClicked()
    {
        // While the function is locked, nothing happens here.
        if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockID.GambleStoneID))
        {
            UIMain.Instance.FadeToUIState(UIState.GambleStoneState);
        }
    }

    public void OnOnBtnMeltBtnClicked()
    {
        // Refresh is registered before either message box appears, whatever the player then
        // chooses.
        UIMain.Instance.RegisterGeneralActionForServerConfirm(Refresh);

        // num counts stones below exceptional rarity once for each equipped weapon that doesn't
        // hold them. Only whether it ends above zero is used, to choose the confirm box or the
        // nothing-to-melt notice. With no equipped weapons, num stays 0.
        int num = 0;
        int count = GameData.Instance.playerInfo.mysteryStoneInfoList.Count;
        for (int i = 0; i < count; i++)
        {
            var config = ItemConfigManager.GetItemConfig(GameData.Instance.playerInfo.mysteryStoneInfoList[i].stoneID);
            if (config.rarity < (int)ItemRarity.ExceptionalRarityValue)
            {
                int stoneID = GameData.Instance.playerInfo.mysteryStoneInfoList[i].id;
                int equipedNum = GameData.Instance.playerInfo.equippedWeaponList.Count;
                for (int j = 0; j < equipedNum; j++)
                {
                    if (stoneID != GameData.Instance.playerInfo.equippedWeaponList[j].mysteryStoneID1 && stoneID != GameData.Instance.playerInfo.equippedWeaponList[j].mysteryStoneID2)
                    {
                        num++;
                    }
                }
            }
        }

        if (num>0)
        {
            // The confirm button runs OneBtnApartImpl; no action is given for the other choice.
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.一键分解), LSCManager.GetLS(LSInfo.您确定需要分解所有黄色及以下品质秘石吗), OneBtnApartImpl, null);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.一键分解), LSCManager.GetLS(LSInfo.背包中没有可以一键分解的秘石));
        }

    }

    void OneBtnApartImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendMysteryStoneOneBtnApart();
    }

    public void OnPropClicked(C_MysteryStoneInfo inputStoneInfo)
    {
        // Slot-change mode is checked first. The stone id, the weapon's ItemID and the cached slot
        // are sent to the server, and the return to the previous UI state is registered to run on
        // server confirmation.
        if (targetWeaponCache != null)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendOperateMysteryStone(inputStoneInfo.id, 4, targetWeaponCache.ItemID, mysterySlotNumOnTargetWeaponCache); 
            UIMain.Instance.RegisterGeneralActionForServerConfirm(UIMain.Instance.ReturnToLastUIState);
        }
        else if (isForRefine)
		{
			// Refine mode hands the stone to the refine panel and goes back at once, with no
			// server call from here.
			UIMain.Instance.theGambleStoneRefinePanel.PutOnTheStone (inputStoneInfo);
			UIMain.Instance.ReturnToLastUIState ();
		}
        else
        {
            UIMain.Instance.ShowTipsForMysteryStone(inputStoneInfo, null, -1, TipsFromScreenType.MysteryStoneFromMysteryBag);
        }
    }

    /// <summary>
    /// Always rebuilds in plain browsing mode, dropping any cached target weapon and the refine
    /// flag.
    /// </summary>
    public void Refresh()
    {
        ApplyInfo(null, -1);
    }
}
