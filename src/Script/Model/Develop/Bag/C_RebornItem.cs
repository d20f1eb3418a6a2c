/// <summary>
/// id is read according to rebirthType.
/// </summary>
public class C_RebirthItem
{
	/// <summary>
	/// 重生类型 1碎片 2装备
	/// </summary>
	public int rebirthType;
	public int id;
}
