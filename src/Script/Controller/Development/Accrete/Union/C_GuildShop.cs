/*
 * A guild shop of one type with its item list, which starts empty.
 */
using System.Collections.Generic;

public class C_GuildShop {
	public int type;
	public List<C_GuildShopItem> itemList = new List<C_GuildShopItem>();
}
