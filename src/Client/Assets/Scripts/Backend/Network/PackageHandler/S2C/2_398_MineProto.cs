/*
 * Turns mining (alchemy), melting, reset and rebirth replies from the server into client data
 * classes. Each builder creates a new result object, copies the scalar fields and converts
 * repeated fields one element at a time. Items go to S2C_Build_Item, mine details to
 * S2C_BuildMineDetail and rebirth entries to S2C_BuildRebirthItem. Only the melt builder changes
 * converted items afterwards: it replaces the quantities of energy-crystal and rune-mana items
 * with totals carried in the message.
 */
using System.Collections.Generic;
using lanmetia;
using System;
using UnityEngine;
//构建炼金信息的数据类
public partial class ClientClass
{
    public static C_MineInfo S2C_BuildMineInfo(MinerProto proto)
    {
        C_MineInfo data = new C_MineInfo();
        // A missing proto yields an object with default level and counts rather than null, so
        // callers always get something to read.
        if (proto == null)
        {
            return data;
        } 
        data.level = proto.level;
        data.mineTimes = proto.mineTimes;
        data.todayMineTimes = proto.totalTimes;
        return data;
    }

    //构建炼金结果的数据类
    public static C_MineResponse S2C_BuildMineResponse(MineResponseProto proto)
    {
        C_MineResponse resultClass = new C_MineResponse();
        resultClass.result = proto.result;
        resultClass.mineTimes = proto.mineTimes;
        resultClass.gold = proto.gold;
        resultClass.level = proto.level;
        resultClass.accumulatedTimes = proto.accumulateTimes;    //累计炼金的次数
        resultClass.mineDetailList = new List<C_MineDetail>();
        // Details are kept in server order, one C_MineDetail per proto entry.
        for(int i=0;i<proto.detail.Count;i++)
        {
            resultClass.mineDetailList.Add(S2C_BuildMineDetail(proto.detail[i]));
        }
        return resultClass;
    }
    //构建重置Miner刷新的数据类
    public static C_ResetMinerResponse S2C_BuildMineManulRest(ResetMinerResponseProto proto)
    {
        C_ResetMinerResponse resultClass = new C_ResetMinerResponse();
        resultClass.result = proto.result;
        resultClass.battleTimes = proto.battleTimes;
        return resultClass;
    }

    //构建炼金详情的数据类

    public static C_MineDetail S2C_BuildMineDetail(MineDetailProto proto)
    {
        C_MineDetail result = new C_MineDetail();
        result.time = proto.time;
        result.critValue = proto.critValue;
        result.luckValue = proto.luckValue;
        result.itemList = new List<C_Item>();
        for(int i=0;i<proto.items.Count;i++)
        {
            result.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return result;
    }

    //构建熔炼结果的数据类
    public static C_MeltResponse S2C_BuildMeltREsponse(MeltResponseProto proto)
    {
        C_MeltResponse resultClass = new C_MeltResponse();
        resultClass.result = proto.result;
        resultClass.itemList = new List<C_Item>();
        Debug.Log("熔炼获得种类："+proto.items.Count);
        for(int i=0;i<proto.items.Count;i++)
        {
            resultClass.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        //如果包含能量晶体和符文之力，需要用消息体里的东西覆盖原有item
        if(proto.energy>0d)
        {
            for (int i = 0; i < resultClass.itemList.Count; i++)
            {
                if (resultClass.itemList[i].type == (int)itemType.energyCrystal)
                {
                    resultClass.itemList[i].Num = proto.energy;
                }
            }
        }
        // The same rule applies to rune mana, read from the proto's rulemana field. A value of 0
        // leaves those items untouched.
        if(proto.rulemana>0d)
        {
            for (int i = 0; i < resultClass.itemList.Count; i++)
            {
                if (resultClass.itemList[i].type == (int)itemType.runeMana)
                {
                    resultClass.itemList[i].Num = proto.rulemana;
                }
            }
        }
        return resultClass;
    }

    //构建分解tool消息的数据类
    public static C_RebirthResponse S2C_BuildRebirthResponse(RebirthResponseProto proto)
    {
        C_RebirthResponse result = new C_RebirthResponse();
        result.result = proto.result;
        result.rebirthItemList = new List<C_RebirthItem>();
        // Entries being broken down and items received go into separate lists, built from items
        // and newItems respectively.
        for(int i=0;i<proto.items.Count;i++)
        {
            result.rebirthItemList.Add(S2C_BuildRebirthItem(proto.items[i]));
        }
        result.getItemList = new List<C_Item>();
        for(int i=0;i<proto.newItems.Count;i++)
        {
            result.getItemList.Add(S2C_Build_Item(proto.newItems[i]));
        }
        result.gold = proto.gold;
        result.energy = proto.energy;
        result.runeMana = proto.rulemana;
        return result;
    }

    public static C_RebirthItem S2C_BuildRebirthItem(RebirthItemProto proto)
    {
        C_RebirthItem result = new C_RebirthItem();
        result.rebirthType = proto.type;
        result.id = proto.id;
        return result;
    }


}
