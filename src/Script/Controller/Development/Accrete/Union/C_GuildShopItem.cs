/*
 * One guild shop item: its cost and reward, purchase and stock counters, and the guild level it
 * needs.
 */
using System.Collections.Generic;

public class C_GuildShopItem {
	public int shopType;
	public int ID;
	public List<C_Item> cost;
	public C_Item reward;//道具购买后获得的奖励
	public int buyNum=0;//玩家已经购买的次数
	public int remainNum=0;//物品剩余次数
	public int totalNum=0;//物品总量
	public int guildLevel = 0;//公会等级为xx级可出现
}
