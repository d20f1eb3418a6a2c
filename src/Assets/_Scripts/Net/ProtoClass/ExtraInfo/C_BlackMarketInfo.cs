/*
 * Plain data holder: five int counters and IDs, plus hitItemList and showItemList of
 * C_SecretStoreItem, each starting empty.
 */
using System.Collections.Generic;

public class C_BlackMarketInfo
{
	public C_BlackMarketInfo()
	{
	}

	public int refreshNum;

	public int captureNum;

	public int hitNum;

	public int showPlayerHitID;

	public int npcPotID;

	public List<C_SecretStoreItem> hitItemList = new List<C_SecretStoreItem>();

	public List<C_SecretStoreItem> showItemList = new List<C_SecretStoreItem>();
}
