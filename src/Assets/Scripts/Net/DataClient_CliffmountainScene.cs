/*
 * Converts server protos for the cliff-mountain mines into client objects. Mountains hold details,
 * each detail holds a key and a list of mines, and each mine carries its owner as opponent info.
 * The same detail and mine builders are reused by the open, refresh, rob and take-or-give-up
 * responses, while reward protos become plain C_Item lists.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
	#region 矿藏
	/// <summary>
	/// Each mountain detail is converted in server order; the proto and its detailProto list are
	/// read directly and must be present.
	/// </summary>
	public static C_CliffMountainInfo S2C_BuildCliffMountainInfo(lanmetia.CliffMountainProto proto)
	{
		C_CliffMountainInfo backItem = new C_CliffMountainInfo();
		backItem.mountainDetailInfoList = new List<C_CliffMountainDetailInfo>();
		for (int i = 0; i < proto.detailProto.Count; i++)
		{
			backItem.mountainDetailInfoList.Add(S2C_BuildCliffMountainDetailInfo(proto.detailProto[i]));
		}
		return backItem;
	}
	
	public static C_CliffMountainDetailInfo S2C_BuildCliffMountainDetailInfo(lanmetia.CliffMountainDetailProto proto)
	{
		C_CliffMountainDetailInfo backItem = new C_CliffMountainDetailInfo();
		backItem.ID = proto.id;
		backItem.isOpen = proto.isOpen;
		backItem.freeTime = proto.freeTime;

		// mineDetail must be present, since its key and mine list are read directly; the mines it
		// holds are converted one by one in order.
		backItem.key = proto.mineDetail.key;
		backItem.cliffMountainMineInfoList = new List<C_CliffMountainMineInfo>();
		for (int i = 0; i < proto.mineDetail.CliffMountain.Count; i++)
		{
			backItem.cliffMountainMineInfoList.Add(S2C_BuildCliffMountainMineInfo(proto.mineDetail.CliffMountain[i]));
		}
		return backItem;
	}

	public static C_CliffMountainMineInfo S2C_BuildCliffMountainMineInfo(lanmetia.CliffMountainMineProto proto)
	{
		C_CliffMountainMineInfo backItem = new C_CliffMountainMineInfo();
		// A null mine proto yields an object with constructor values, which lets the rob and
		// take-or-give-up responses pass newMineInfo as received.
		if(proto != null)
		{
			backItem.id = proto.id;
			backItem.mineType = proto.mineType;
			backItem.level =proto.level;
			backItem.outputNum = proto.outPutNum;
			// The owner is built with S2C_BuildOpponentInfo from ownerInfo, so how a missing owner
			// comes out depends on that builder.
			backItem.opponentInfo = S2C_BuildOpponentInfo(proto.ownerInfo);
			backItem.ownTime = proto.ownTime;
			backItem.remainNum = proto.remainNum;
			backItem.quitTime = proto.quitTime;
		}
		return backItem;
	}

	public static C_OpenCliffMountainResponse S2C_BuildOpenCliffMountainResponse(lanmetia.OpenCliffMountainResponseProto proto)
	{
		C_OpenCliffMountainResponse backItem = new C_OpenCliffMountainResponse();
		backItem.result = proto.result;
		backItem.detailInfoList = new List<C_CliffMountainDetailInfo>();
		for (int i = 0; i < proto.mineDetail.Count; i++)
		{
			backItem.detailInfoList.Add(S2C_BuildCliffMountainDetailInfo(proto.mineDetail[i]));
		}
		return backItem;
	}

	public static C_RobMineResponse S2C_BuildRobMineResponse(lanmetia.RobMineResponseProto proto)
	{
		C_RobMineResponse backItem = new C_RobMineResponse();
		// A rob result combines the win flag, the battle record, the mine after the attempt and
		// the opponent fought, each converted by its own builder.
		backItem.result = proto.result;
		backItem.isWin = proto.isWin;
		backItem.battleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo);
		backItem.newMineInfo = S2C_BuildCliffMountainMineInfo(proto.newMineInfo);
		backItem.opponentInfo = S2C_BuildOpponentInfo(proto.opponent);
		return backItem;
	}

	public static C_TakeOrGiveUpMineResponse S2C_BuildTakeOrGiveUpMineResponse(lanmetia.TakeOrGiveUpResponseProto proto)
	{
		C_TakeOrGiveUpMineResponse backItem = new C_TakeOrGiveUpMineResponse();
		backItem.result = proto.result;
		backItem.newCliffMountainMineInfo = S2C_BuildCliffMountainMineInfo(proto.newMineInfo);
		return backItem;
	}

	public static C_CliffMountainShowReward S2C_BuildCliffMountainShowRewardResponse(lanmetia.CliffMountainShowRewardProto proto)
	{
		C_CliffMountainShowReward backItem = new C_CliffMountainShowReward();
		backItem.itemList = new List<C_Item>();
		// The show and get reward responses copy items the same way; only the get variant carries
		// a result code.
		for (int i = 0; i < proto.items.Count; i++)
		{
			backItem.itemList.Add(S2C_Build_Item(proto.items[i]));
		}
		return backItem;
	}

    public static C_CliffMountainGetReward S2C_BuildCliffmountainGetRewardResponse(lanmetia.CliffMountainGetRewardProto proto)
    {
        C_CliffMountainGetReward backItem = new C_CliffMountainGetReward();
        backItem.result = proto.result;
        backItem.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            backItem.itemList.Add(S2C_Build_Item(proto.items[i]));
        }

        return backItem;
    }

	public static C_RefreshCliffMountainResponse S2C_BuildRefreshCliffMountainResponse(lanmetia.RefreshCliffMountainResponseProto proto)
	{
		C_RefreshCliffMountainResponse backItem = new C_RefreshCliffMountainResponse();
		backItem.result = proto.result;
		backItem.mineDetailList = new List<C_CliffMountainMineInfo>();
		for (int i = 0; i < proto.mineDetail.Count; i++)
		{
			backItem.mineDetailList.Add(S2C_BuildCliffMountainMineInfo(proto.mineDetail[i]));
		}
		return backItem;
	}
	#endregion
}
