/*
 * Result code, item bought, reward, shop type and the updated item list.
 */
using System.Collections.Generic;

public class C_GuildShopBuyResponse
{
	public int result;
	public int id;
	public C_Item reward;
	public int type;
	public List<C_GuildShopItem> itemList;
}
