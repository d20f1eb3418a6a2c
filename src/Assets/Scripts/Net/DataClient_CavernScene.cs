/*
 * Builds client objects for backyard mines from server protos: the full mine list with its collect
 * time, single mine details, upgrade results, and the shown and collected reward items.
 * S2C_BuildBackYardMineDetailInfo is shared by the list builder and the upgrade response.
 */
using System.Collections.Generic;
using lanmetia;
using UnityEngine;

public partial class ClientClass
{
	public static C_BackYardMineInfo S2C_BuildBackyardMineInfo(lanmetia.BackyardMineProto proto)
	{
		C_BackYardMineInfo backItem = new C_BackYardMineInfo();
		backItem.backyardMineDetailList = new List<C_BackYardMineDetailInfo>();
		// The proto itself is read without a check, so a mine info proto must be present; each
		// detail entry is converted in server order.
		for (int i = 0; i < proto.backyardMineDetail.Count; i++)
		{
			backItem.backyardMineDetailList.Add(S2C_BuildBackYardMineDetailInfo(proto.backyardMineDetail[i]));
		}
		backItem.getBackYardMineTime = proto.getBackyardMineTime;
		return backItem;
	}


	public static C_BackYardMineDetailInfo S2C_BuildBackYardMineDetailInfo(BackyardMineDetailProto proto)
	{
		C_BackYardMineDetailInfo backItem = new C_BackYardMineDetailInfo();
		// A null detail gives an object with constructor values, so an upgrade response without a
		// detail still yields a non-null backYardMineDetailInfo.
		if(proto != null)
		{
			backItem.backyardMineID = proto.backyardMineId;
			backItem.backyardMineType = proto.backyardMineType;
			backItem.level = proto.level;
			backItem.curOutputNum = proto.curOutputNum;
		}
		return backItem;
	}

	public static C_BackYardMineUpgradeResponse S2C_BuildBackYardMineUpgradeResponse(lanmetia.BackyardMineUpgradeResponseProto proto)
	{
		C_BackYardMineUpgradeResponse backItem = new C_BackYardMineUpgradeResponse();
		backItem.result = proto.result;
		backItem.backYardMineDetailInfo = S2C_BuildBackYardMineDetailInfo(proto.backyardMineDetail);
		return backItem;
	}

	public static C_BackYardMineShowRewardResponse S2C_BuildBackyardMineShowRewardResponse(lanmetia.BackyardMineShowRewardProto proto)
	{
		C_BackYardMineShowRewardResponse backItem = new C_BackYardMineShowRewardResponse();
		backItem.itemList = new List<C_Item>();
		// Reward items keep server order, and no items gives an empty, non-null list.
		for (int i = 0; i < proto.items.Count; i++)
		{
			backItem.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		backItem.nextGetMineTime = proto.nextGetMineTime;
		return backItem;
	}

	public static C_BackYardMineGetRewardResponse S2C_BuildBackyardMineGetRewardResponse(lanmetia.BackyardMineGetRewardProto proto)
	{
		C_BackYardMineGetRewardResponse backItem = new C_BackYardMineGetRewardResponse();
		backItem.result = proto.result;

        backItem.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            backItem.itemList.Add(S2C_Build_Item(proto.items[i]));
        }

		return backItem;
	}
}
