/*
 * Plain data holder combining an int result, an isWin flag, C_GrandSecretInfo, C_ArenaBattleInfo,
 * C_OpponentInfo and a C_Item list that starts empty.
 */
using System.Collections.Generic;

public class C_BattleGreatSPResponse
{
	public C_BattleGreatSPResponse()
	{
	}

	public int result;

	public C_GrandSecretInfo grandSecretInfo;

	public bool isWin;

	public C_ArenaBattleInfo battleInfo;

	public C_OpponentInfo opponentInfo;

	public List<C_Item> rewardItems = new List<C_Item>();
}
