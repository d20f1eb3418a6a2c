/*
 * Turns server proto messages for mystery stones, stone gambling and stone refining into client C_
 * objects, each builder allocating a new object and copying fields across.
 * S2C_Build_MysteryStoneInfo is the shared leaf: the operate, one-button apart and refine
 * responses and gamble rewards all route their stone entries through it. Gamble master entries go
 * through S2C_BuildGambleMasterInfo instead. The builders keep no state, so they can be called in
 * any order.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
	/// <summary>
	/// Copies the stone fields straight from the proto except rarity, which the proto does not
	/// carry; it is read from the local item config found by stoneId.
	/// </summary>
	public static C_MysteryStoneInfo S2C_Build_MysteryStoneInfo(lanmetia.MysteryStoneInfoProto proto)
	{
		C_MysteryStoneInfo backItem = new C_MysteryStoneInfo();
		backItem.id = proto.id;
		backItem.level = proto.level;
		backItem.stoneID = proto.stoneId;
		backItem.isInLay = proto.isInlay;
		backItem.num = proto.num;
		ItemConfigManager.ItemConfig stoneConfig = ItemConfigManager.GetItemConfig(proto.stoneId);
		backItem.stoneRarity = stoneConfig.rarity;
		return backItem;
	}

	public static C_OperationMysteryStoneResponse S2C_Build_OperateMysteryStone(lanmetia.OperationMysteryStoneResponseProto proto)
	{
		C_OperationMysteryStoneResponse backItem = new C_OperationMysteryStoneResponse();
		backItem.result = proto.result;
		// The operated stone is converted by the shared stone builder, so its rarity also comes
		// from the local config rather than from the proto.
		backItem.mysteryStoneInfo = S2C_Build_MysteryStoneInfo(proto.msInfo);
		backItem.mysteryStoneOreNum = proto.originalNum;
		return backItem;
	}

	public static C_MysteryStoneOneBtnApartResultResponse S2C_Build_MysteryStoneOneBtnApartResult(lanmetia.oneKeyApartResponseProto proto)
	{
		C_MysteryStoneOneBtnApartResultResponse backItem = new C_MysteryStoneOneBtnApartResultResponse();
		backItem.result = proto.result;
		backItem.changeInfoList = new List<C_MysteryStoneInfo>();
		// proto.msInfo wraps its own msInfo list; each changed stone in it is converted in server
		// order, and an empty list gives an empty, non-null changeInfoList.
		for (int i = 0; i < proto.msInfo.msInfo.Count; i++)
		{
			backItem.changeInfoList.Add(S2C_Build_MysteryStoneInfo(proto.msInfo.msInfo[i]));
		}
		backItem.mysteryStoneOreNum = proto.originalNum;
		backItem.apartNum = proto.apartNum;
		return backItem;
	}

    #region 不循规蹈矩
    public static C_SummonCainResponse S2C_Build_SummonCainResponse(lanmetia.SummonCainResponseProto proto)
    {
        C_SummonCainResponse backItem = new C_SummonCainResponse();
        backItem.result = proto.result;
        backItem.gambleStoneMasterInfoList = new List<C_GambleStoneMasterInfo>();
        for (int i = 0; i < proto.gsMaster.Count; i++)
        {
            backItem.gambleStoneMasterInfoList.Add(S2C_BuildGambleMasterInfo(proto.gsMaster[i]));
        }

        return backItem;
    }


    public static C_GambleStoneMasterInfo S2C_BuildGambleMasterInfo(lanmetia.GambleStoneMasterProto proto)
    {
        C_GambleStoneMasterInfo backItem = new C_GambleStoneMasterInfo();
        backItem.ID = proto.id;
        backItem.isUnlock = proto.isUnlock;
        return backItem;
    }

    public static C_GambleStoneResponse S2C_BuildGambleStoneResponse(lanmetia.GambleStoneResponseProto proto)
    {
        C_GambleStoneResponse backItem = new C_GambleStoneResponse();
        backItem.result = proto.result;
        backItem.gamebleStoneRewardList = new List<C_GambleStoneReward>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            backItem.gamebleStoneRewardList.Add(S2C_BuildGambleStoneReward(proto.reward[i]));
        }

        backItem.isUnlockNext = proto.isUnlockNextMaster;

        // One inner list is built per proto.gsMaster group, keeping the nesting: groups holding 3
        // and 1 masters give an outer list of two lists with 3 and 1 entries.
        backItem.masterInfoListList = new List<List<C_GambleStoneMasterInfo>>();
        for (int i = 0; i < proto.gsMaster.Count; i++)
        {
            List<C_GambleStoneMasterInfo> listC_GambleStoneMasterInfo = new List<C_GambleStoneMasterInfo>();
            for (int j = 0; j < proto.gsMaster[i].gsMaster.Count; j++)
            {
                listC_GambleStoneMasterInfo.Add(S2C_BuildGambleMasterInfo(proto.gsMaster[i].gsMaster[j]));
            }
            backItem.masterInfoListList.Add(listC_GambleStoneMasterInfo);
        }

        backItem.onekeyResultType = proto.onekeyResultType;
        return backItem;
    }

    public static C_GambleStoneReward S2C_BuildGambleStoneReward(lanmetia.GambleStoneRewardProto proto)
    {
        C_GambleStoneReward backItem = new C_GambleStoneReward();
        // A reward carries either ore essence or a stone, and essence is checked first. An id of 0
        // counts as absent, so if both are set only the essence is kept, and if neither is, both
        // fields keep their constructor values.
        if (proto.stoneEssence != null && proto.stoneEssence.id != 0)
        {
            backItem.mysteryStoneOreItem = S2C_Build_Item(proto.stoneEssence);
            backItem.mysteryStoneInfo = null;
        }
        else if (proto.ms != null && proto.ms.id != 0)
        {
            backItem.mysteryStoneOreItem = null;
            backItem.mysteryStoneInfo = S2C_Build_MysteryStoneInfo(proto.ms);
        }
        return backItem;
    }

    #endregion

    public static C_GambleStoneRefineResponse S2C_BuildGambleStoneRefineResponse(lanmetia.StoneComposeProto proto)
    {
        C_GambleStoneRefineResponse backItem = new C_GambleStoneRefineResponse();
        backItem.result = proto.result;
        backItem.msInfos = new List<C_MysteryStoneInfo>();
        // Every stone from the refine result is converted in order, one C_MysteryStoneInfo per
        // entry.
        foreach (lanmetia.MysteryStoneInfoProto item in proto.stoneInfo)
        {
            backItem.msInfos.Add(S2C_Build_MysteryStoneInfo(item));
        }

        return backItem;
    }
}
