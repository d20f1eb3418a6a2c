using System.Collections.Generic;

/// <summary>
/// Plain data holder: current and highest level, an opponent, a long time, an item list that starts
/// null and a formation list that starts empty.
/// </summary>
public class C_GrandSecretInfo
{
	public C_GrandSecretInfo()
	{
	}

	public int level;

	public int highestLevel;

	public C_OpponentInfo opponent;

	public List<C_Item> rewardItemList;

	public long challengeTime;

	public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
}
