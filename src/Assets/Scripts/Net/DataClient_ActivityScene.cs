/*
 * Builds client objects for two activities from server protos: a dial activity (its info,
 * lucky-draw records and reward results) and a contract activity between a main player and
 * followers. Each builder allocates a fresh object. Reward entries go through S2C_Build_Item or
 * S2C_Build_RewardItem, lucky records through S2C_BuildDialLuckyInfo, and every contract
 * participant through S2C_BuildActivityContractPlayerInfo.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
    #region 秘籍夺宝
    /// <summary>
    /// Most fields come from proto.items, while mainId and the cumulative totals come from the
    /// outer proto and proto.totalInfo; items and totalInfo must be present, since both are read
    /// directly.
    /// </summary>
    public static C_ActivityDialInfo S2C_BuildActivityDialInfo(lanmetia.ActivityDialProto proto)
    {
        C_ActivityDialInfo backItem = new C_ActivityDialInfo();
        backItem.itemID = proto.items.id;
        backItem.startTime = proto.items.startTime;
        backItem.endTime = proto.items.endTime;
        backItem.currentNum = proto.items.currentNum;
        backItem.maxNum = proto.items.maxNum;

        // The normal, lucky and draw reward lists are built the same way, each keeping server
        // order and ending up empty rather than null when the server sends none.
        backItem.rewardList = new List<C_Item>();
        for (int i = 0; i < proto.items.rewardList.Count; i++)
        {
            backItem.rewardList.Add(S2C_Build_Item(proto.items.rewardList[i]));
        }

        backItem.luckyRewardList = new List<C_Item>();
        for (int i = 0; i < proto.items.luckyRewardList.Count; i++)
        {
            backItem.luckyRewardList.Add(S2C_Build_Item(proto.items.luckyRewardList[i]));
        }

        backItem.drawRewardList = new List<C_Item>();
        for (int i = 0; i < proto.items.drawRewardList.Count; i++)
        {
            backItem.drawRewardList.Add(S2C_Build_Item(proto.items.drawRewardList[i]));
        }
        backItem.mainID = proto.mainId;
        backItem.curTotalNum = proto.totalInfo.curTotalNum;
        backItem.nextNeedTotalNum = proto.totalInfo.nextNeedTotalNum;
        backItem.playerRechargeNum = proto.items.rechargeNum;

        backItem.luckyInfolist = new List<C_DialLuckyInfo>();
        for (int i = 0; i < proto.totalInfo.luckyInfo.Count; i++)
        {
            backItem.luckyInfolist.Add(S2C_BuildDialLuckyInfo(proto.totalInfo.luckyInfo[i]));
        }
        // The lucky records are reversed after building, so the last record the server sent
        // becomes the first entry: records A, B, C become C, B, A.
        backItem.luckyInfolist.Reverse();
        return backItem;
    }

    public static C_DialLuckyInfo S2C_BuildDialLuckyInfo(lanmetia.DialLuckyInfoProto proto)
    {
        C_DialLuckyInfo backItem = new C_DialLuckyInfo();
        backItem.needTotalNum = proto.needTotalNum;
        backItem.luckyPlayerName = proto.luckyPlayerName;
        backItem.luckyRecharge = proto.luckyRecharge;
        return backItem;
    }

    public static C_DialGetRewardResult S2C_BuildDialGetRewardResult(lanmetia.ActivityDialGetRewardResultProto proto)
    {
        C_DialGetRewardResult backItem = new C_DialGetRewardResult();
        backItem.result = proto.result;

        backItem.rewardList = new List<C_Item>();
        // A missing reward block leaves rewardList empty but allocated; otherwise each reward item
        // is built with S2C_Build_RewardItem and turned into a C_Item through GetCItemVersion.
        if (proto.reward != null)
        {
            for (int i = 0; i < proto.reward.items.Count; i++)
            {
                backItem.rewardList.Add(S2C_Build_RewardItem(proto.reward.items[i]).GetCItemVersion());
            }
        }

        backItem.mainID = proto.mainId;
        backItem.acitivityID = proto.activityId;

        backItem.newRewardList = new List<C_Item>();
        for (int i = 0; i < proto.newRewardList.Count; i++)
        {
            backItem.newRewardList.Add(S2C_Build_Item(proto.newRewardList[i]));
        }

        return backItem;
    }
    #endregion


    public static C_ActivityContractInfo S2C_BuildActivityContractInfo(lanmetia.ActivityContractProto proto)
    {
        C_ActivityContractInfo backItem = new C_ActivityContractInfo();
        // A null proto yields an object holding only its constructor values, so callers get an
        // object rather than null.
        if (proto != null)
        {
            backItem.contractID = proto.contractId;

            // The main player's entry can come back null, because the player builder returns null
            // for a null proto.
            backItem.myMasterInfo = S2C_BuildActivityContractPlayerInfo(proto.mainContract);

            backItem.mySlaveInfoList = new List<C_ContractPlayerInfo>();
            for (int i = 0; i < proto.followContract.Count; i++)
            {
                // A follower is kept if it is contracted, or if it is neither contracted nor
                // approved. Null entries and followers that are approved but not contracted are
                // dropped and logged as errors, so isContract false with isApproved true is
                // skipped.
                if (proto.followContract[i] != null && (proto.followContract[i].isContract || (!proto.followContract[i].isContract && !proto.followContract[i].isApproved)))
                {
                    backItem.mySlaveInfoList.Add(S2C_BuildActivityContractPlayerInfo(proto.followContract[i]));
                }
                else
                {
                    Debug.LogError("skip one");
                }
                
            }
            backItem.contractLevel = proto.contractLevel;
            backItem.contractExp = proto.contractExp;
            backItem.contractTotalExp = proto.totalContractExp;
            backItem.returningValue = proto.returnValue;
            backItem.cancelTime = proto.cancelTime;
            backItem.mainID = proto.mainId;
            backItem.name = proto.name;
            backItem.mainReturnValue = proto.mainReturnValue;
        }


        return backItem;
    }

    public static C_ContractPlayerInfo S2C_BuildActivityContractPlayerInfo(lanmetia.ContractPlayerInfoProto proto)
    {
        // Unlike most builders here, a null proto gives null rather than an empty object, so
        // callers must check the result.
        if(proto == null)
        {
            return null;
        }
        C_ContractPlayerInfo backItem = new C_ContractPlayerInfo();
        backItem.playerID = proto.playerId;
        backItem.playerName = proto.playerName;
        backItem.reborns = proto.reborns;
        backItem.rechargeTimes = proto.recharge;
        backItem.provideDiamond =proto.provideDiamond;
        backItem.contractLevel = proto.contractLevel;
        backItem.isContract = proto.isContract;
        backItem.cancelTime = proto.cancelTime;
        backItem.offLineTime = proto.offLineTime;
        backItem.isApproved = proto.isApproved;
        backItem.contractID = proto.contractId;
        backItem.signTime = proto.signTime;
        backItem.inGame = proto.inGame;
        backItem.vipLevel = proto.vipLevel;
        return backItem;
    }
}
