/*
 * Builds client objects for three operating activities from server protos: a points-based draw
 * activity with its item pool, a single-recharge activity with per-tier rewards, and a dice board
 * game with blocks, rolls and events. Builders allocate fresh objects and nest, with info builders
 * calling their item or block builders once per list entry. The board roll result can contain a
 * further roll result built by the same method.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class ClientClass
{
    #region 新秘籍夺宝
    public static C_ActivityNewCubeInfo S2C_BuildActivityNewCubeInfo(lanmetia.ActivityNewCubeProto proto)
    {
        C_ActivityNewCubeInfo backItem = new C_ActivityNewCubeInfo();
        backItem.itemList = new List<C_ActivityNewCubeItem>();
        // Pool items are converted in server order, each through S2C_BuildActivityNewCubeItem.
        for (int i = 0; i < proto.items.Count; i++)
        {
            backItem.itemList.Add(S2C_BuildActivityNewCubeItem(proto.items[i]));
        }

        backItem.mainID = proto.mainId;
        backItem.canDraw = proto.canDraw;
        backItem.drawBeginTime = proto.drawBeginTime;
        backItem.startTime = proto.startTime;
        backItem.endTime = proto.endTime;
        backItem.drawNum = proto.drawNum;
        // The proto's curPoints becomes curPt here and newPt in the draw response.
        backItem.curPt = proto.curPoints;
        return backItem;
    }

    public static C_ActivityNewCubeItem S2C_BuildActivityNewCubeItem(lanmetia.ActivityNewCubeItemProto proto)
    {
        C_ActivityNewCubeItem backItem = new C_ActivityNewCubeItem();
        // A null item gives an object with constructor values, so the draw response's item is
        // never null even when proto.item is.
        if (proto != null)
        {
            backItem.ID = proto.id;
            backItem.needPoints = proto.needPoints;
            backItem.higheset = proto.highest;
            backItem.showLowest = proto.showLowest;
            backItem.vipLimit = proto.vipLimit;
        }
        return backItem;
    }

    public static C_ActivityNewCubeDrawResponse S2C_BuildActivityNewCubeDrawResponse(lanmetia.ActivityNewCubeResponseProto proto)
    {
        C_ActivityNewCubeDrawResponse backItem = new C_ActivityNewCubeDrawResponse();
        backItem.result = proto.result;
        backItem.diamondNum = proto.diamondNum;
        backItem.newPt = proto.curPoints;
        backItem.item = S2C_BuildActivityNewCubeItem(proto.item);
        return backItem;
    }
    #endregion

    #region 一锤定音
    public static C_ActivitySingleChargeInfo S2C_BuildActivitySingleChargeInfo(lanmetia.ActivityOnceRechargeProto proto)
    {
        C_ActivitySingleChargeInfo backItem = new C_ActivitySingleChargeInfo();
        backItem.mainID = proto.mainId;
        backItem.singleChargeItemList = new List<C_ActivitySingleChargeItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            backItem.singleChargeItemList.Add(S2C_BuildActivitySingleChargeItem(proto.items[i]));
        }
        return backItem;
    }

    public static C_ActivitySingleChargeItem S2C_BuildActivitySingleChargeItem(lanmetia.ActivityOnceRechargeItemProto proto)
    {
        C_ActivitySingleChargeItem backItem = new C_ActivitySingleChargeItem();
        backItem.id = proto.id;
        backItem.endTime = proto.endTime;
        backItem.currentNum = proto.currentNum;
        backItem.maxNum = proto.maxNum;
        backItem.reward = new List<C_ActivityItem>();
        // Each tier reward is built with S2C_Build_ActivityItem, keeping server order.
        for (int i = 0; i < proto.reward.Count; i++)
        {
            backItem.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        backItem.rewardGotten = proto.rewardGotten;
        backItem.startTime = proto.startTime;
        backItem.needRechargeNum = proto.needRchargeNum;
        // Logs the progress counters and claim flag each time an item is built.
        Debug.Log("currentNum = " + backItem.currentNum + " maxNum = " + backItem.maxNum + " rewardGotten = " + backItem.rewardGotten);
        return backItem;
    }

    public static C_ActivitySingleChargeGetRewardResponse S2C_BuildActivitySingleChargeGetRewardResponse(lanmetia.ActivityOnceRechargeGetRewardResultProto proto)
    {
        C_ActivitySingleChargeGetRewardResponse backItem = new C_ActivitySingleChargeGetRewardResponse();
        backItem.result = proto.result;
        // The whole reward proto goes to S2C_Build_Reward rather than being expanded here.
        backItem.reward = S2C_Build_Reward(proto.reward);
        backItem.mainID = proto.mainId;
        backItem.activityID = proto.activityId;
        return backItem;
    }
    #endregion

    #region 将进酒
    public static C_BeliefInfo S2C_BuildBeliefInfo(lanmetia.BeliefProto proto)
    {
        C_BeliefInfo backItem = new C_BeliefInfo();
        // A null board proto leaves every field at its constructor value, including blockList,
        // which is only allocated here when a proto exists.
        if (proto != null)
        {
            backItem.blockList = new List<C_BeliefBlockInfo>();
            for (int i = 0; i < proto.blocks.Count; i++)
            {
                backItem.blockList.Add(S2C_BuildBeliefBlockInfo(proto.blocks[i]));
            }
            backItem.currentBlockIndex = proto.currentBlockIndex;
            backItem.diceNum = proto.diceNum;
            backItem.beliefPoint = proto.beliefPoint;
            backItem.beliefThisRound = proto.beliefThisRound;
            // Event ids are appended to the eventIds list already on the fresh object, not
            // assigned, so the object must already hold that list.
            backItem.eventIds.AddRange(proto.eventIds);

            backItem.beliefAddPct = proto.beliefAddPct;
            backItem.battleAddPct = proto.battleAddPct;
            // buyDiceNumToday and buyMobileDiceNumToday become buyDiceTimes and
            // buyControlledDiceTimes.
            backItem.buyDiceTimes = proto.buyDiceNumToday;
            backItem.buyControlledDiceTimes = proto.buyMobileDiceNumToday;

            backItem.waitingForBuildIndex = proto.waitingForBuildIndex;
            backItem.beliefDecreasePt = proto.beliefDecrease;
        }
        return backItem;
    }

    public static C_BeliefBlockInfo S2C_BuildBeliefBlockInfo(lanmetia.BeliefBlockProto proto)
    {
        C_BeliefBlockInfo backItem = new C_BeliefBlockInfo();
        backItem.index = proto.index;
        backItem.type = proto.type;
        backItem.structureId = proto.structureId;
        backItem.bossId = proto.bossId;
        backItem.bossDifficulty = proto.bossDifficulty;
        backItem.isBigBlock = proto.isBigBlock;
        backItem.brotherIndex = proto.brotherIndex;
        backItem.specialStructureId = proto.specialStructureId;
        return backItem;
    }

    public static C_BeliefGoResult S2C_BuildBeliefGoResult(lanmetia.BeliefGoResultProto proto)
    {
        C_BeliefGoResult backItem = new C_BeliefGoResult();
        backItem.result = proto.result;
        backItem.currentIndex = proto.currentIndex;
        backItem.beliefPoint = proto.beliefPoint;
        backItem.beliefThisRound = proto.beliefThisRound;
        backItem.eventId = proto.eventId;
        backItem.eventGainValue = proto.eventGainValue;
        backItem.bossId = proto.bossId;
        backItem.difficulty = proto.difficulty;
        backItem.battleAddPct = proto.battleAddPct;
        backItem.seed = proto.seed;
        backItem.step = proto.step;
        backItem.isWaitingForBuild = proto.isWaitingForBuild;

        // When an event moves the player further, the follow-up result is built by calling this
        // method again, so a chain of event moves becomes a chain of nested results. Without one,
        // moveByEvent keeps its default.
        if (proto.moveByEvent != null)
        {
            backItem.moveByEvent = S2C_BuildBeliefGoResult(proto.moveByEvent);
        }
        backItem.diceNum = proto.diceNum;
        // The buff list is cleared before the server's bufferList is copied in, so it holds
        // exactly the server's buffs.
        backItem.buffIDList.Clear();
        backItem.buffIDList.AddRange(proto.bufferList);
        backItem.beliefAddPct = proto.beliefAddPct;
        backItem.beliefDecrease = proto.beliefDecrease;
        return backItem;
    }
    #endregion
}
