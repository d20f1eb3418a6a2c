/*
 * Builds client objects for two features from server protos: the grand secret place (reset,
 * battle, formation change, auto-advance and the place info they share) and the black market with
 * its hit and shown items, plus a tool entry. S2C_BuildGrandSecretInfo is the shared piece: the
 * reset, battle and auto-advance responses each embed its result.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
	#region 秘境
	public static C_ResetGreatSPResponse S2C_Build_ResetGreateSPResponse(lanmetia.ResetGreateSPResponseProto proto)
	{
		C_ResetGreatSPResponse backItem = new C_ResetGreatSPResponse();
		backItem.result = proto.result;
		backItem.battleTimes = proto.battleTimes;
		backItem.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSP);
		

		return backItem;
	}

	public static C_BattleGreatSPResponse S2C_BuildBattleGreatSPRepsonse(lanmetia.BattleSecretPlaceResponseProto proto)
	{
		C_BattleGreatSPResponse backItem = new C_BattleGreatSPResponse();
		backItem.result = proto.result;
		// Only a result of 0 fills the place info, battle record, rewards and opponent; any other
		// code leaves those at constructor values. isWin is true only when the proto value is 1.
		if(proto.result == 0)
		{
			backItem.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSP);
			backItem.isWin = (proto.isWin == 1);
			backItem.battleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo);
			// rewardItems is appended to rather than allocated here, so the fresh object must
			// already provide it.
			for (int i = 0; i < proto.curReward.Count; i++)
			{
				backItem.rewardItems.Add(S2C_Build_Item(proto.curReward[i]));
			}
			backItem.opponentInfo = S2C_BuildOpponentInfo(proto.opponent);
		}

		return backItem;
	}

	public static C_GrandSecretFormationChangeResponse S2C_BuildGrandSecretFormationChangeResponse(lanmetia.GSPFormationChangeResponseProto proto)
	{
		C_GrandSecretFormationChangeResponse backItem = new C_GrandSecretFormationChangeResponse();
		backItem.result = proto.result;
		backItem.retinueFormationList = new List<C_RetinueFormation>();
		for (int i = 0; i < proto.retinueFormation.Count; i++)
		{
			backItem.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
		}
		return backItem; 
	}

	public static C_GrandSecretPlaceAutoUpResponse S2C_BuildGSPAutoUpResponse(lanmetia.AutoUpGreateSPResponseProto proto)
	{
		C_GrandSecretPlaceAutoUpResponse backItem = new C_GrandSecretPlaceAutoUpResponse();
		backItem.result = proto.result;
		backItem.greateInfo = S2C_BuildGrandSecretInfo(proto.greateSP);
		backItem.rewardItemList = new List<C_Item>();
		// Rewards with the same id are merged into one entry. Ids 5, 7, 5 with nums 2, 1, 3 give
		// two entries, and the third reward adds 3 to the Num of the entry whose ItemID is 5. Each
		// lookup scans the list built so far.
		for (int i = 0; i < proto.reward.Count; i++)
		{
			bool isContain = false;
			for (int j = 0; j < backItem.rewardItemList.Count; j++)
			{
				if(backItem.rewardItemList[j].ItemID == proto.reward[i].id)
				{
					isContain = true;
					backItem.rewardItemList[j].Num += proto.reward[i].num;
					break;
				}
			}
			
			if(!isContain)
			{
				backItem.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
			}
		}
		return backItem;
	}

	public static C_GrandSecretInfo S2C_BuildGrandSecretInfo(lanmetia.GreateSecretPlaceProto proto)
	{
		C_GrandSecretInfo backItem = new C_GrandSecretInfo();
		// A null proto gives constructor values; unlike rewardItemList, retinueFormationList is
		// appended to, so it must already exist on the new object.
		if(proto != null)
		{
			backItem.level = proto.level;
			backItem.highestLevel = proto.highestLevel;
			backItem.opponent = S2C_BuildOpponentInfo(proto.opponent);
			backItem.rewardItemList = new List<C_Item>();
			for (int i = 0; i < proto.reward.Count; i++)
			{
				backItem.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
			}
			backItem.challengeTime = proto.countDown;

			for (int i = 0; i < proto.retinueFormation.Count; i++)
			{
				backItem.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
			}
		}
		return backItem;
	}
	#endregion

	#region 黑市秘店
	public static C_BlackMarketInfo S2C_Build_BlackMarketInfo(lanmetia.BlackMarketProto proto)
	{
		// A null proto returns an empty market object.
		if(proto == null)
		{
			return new C_BlackMarketInfo();
		}

		C_BlackMarketInfo backItem = new C_BlackMarketInfo();
		if(proto != null)
		{
			backItem.refreshNum = proto.refreshNum;
			backItem.captureNum = proto.captureNum;
			backItem.hitNum = proto.hitNum;
			// showPlayerHitID and npcPotID start at -1 here and are not read from the proto.
			backItem.showPlayerHitID = -1;
			backItem.npcPotID = -1;
			for (int i = 0; i < proto.hitItems.Count; i++)
			{
				C_SecretStoreItem item = new C_SecretStoreItem();
				// The proto's itemId goes to storeItemID and its id to relatedItemID; the shown
				// items below use the same mapping.
				item.storeItemID = proto.hitItems[i].itemId;
				item.relatedItemID = proto.hitItems[i].id;
				item.num = proto.hitItems[i].num;
				item.type = proto.hitItems[i].type;
				item.costType = proto.hitItems[i].costType;
				item.cost = proto.hitItems[i].cost;
                item.isSold = proto.hitItems[i].isSold;
				backItem.hitItemList.Add(item);
			}

			for (int i = 0; i < proto.showItems.Count; i++)
			{
				C_SecretStoreItem item = new C_SecretStoreItem();
				item.storeItemID = proto.showItems[i].itemId;
				item.relatedItemID = proto.showItems[i].id;
				item.num = proto.showItems[i].num;
				item.type = proto.showItems[i].type;
				item.costType = proto.showItems[i].costType;
				item.cost = proto.showItems[i].cost;
                item.isSold = proto.showItems[i].isSold;
				backItem.showItemList.Add(item);
			}
		}
		return backItem;
	}

    public static C_Tool S2C_Build_Tool(lanmetia.ToolProto proto)
    {
        C_Tool backItem = new C_Tool();
        backItem.type = proto.type;
        backItem.level = proto.level;
        return backItem;
    }

	#endregion
}
