// 奖励的道具类型(ItemConfig.itemType): 1为装备碎片, 2为乡勇碎片
public class CombatManager
{
	public enum PrizeTypeEnum
	{
		Weapon = 1,
		Retinue = 2,
	}
}
