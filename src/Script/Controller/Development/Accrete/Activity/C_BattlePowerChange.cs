/// <summary>
/// battlePower is the new total, for the source given by type.
/// </summary>
public class C_BattlePowerChange
{
	/// <summary>
	/// 1人物等级 2重生 3装备 4重生石符文 5乡勇 6遗物 7徽印 8魔力勾玉 9天赋
	/// </summary>
	public int type;
	public BigDecimal battlePower;
}
