using System.Collections.Generic;

/// <summary>
/// energy is a double, unlike the integer floor fields.
/// </summary>
public class C_BeginAutoUpResponse
{
	public int result;
	/// <summary>
	/// 最高层数
	/// </summary>
	public int highestFloor;
	/// <summary>
	/// 体力
	/// </summary>
	public double energy;
	/// <summary>
	/// 下次ID
	/// </summary>
	public int nextFloor;
	/// <summary>
	/// 战斗
	/// </summary>
	public List<C_Item> itemList = new List<C_Item>();
}
