using System.Collections.Generic;


/// <summary>
/// itemList starts empty, so a reply with no loot gives an empty list rather than null.
/// </summary>
public class C_EndSecretPlaceResponse
{
    public int result;
    /// <summary>
    /// 下次ID
    /// </summary>
    public int nextFloor;
    /// <summary>
    /// 体力
    /// </summary>
    public double energy;
    /// <summary>
    /// 最终通过层数
    /// </summary>
    public int highestFloor;
    /// <summary>
    /// 战利品
    /// </summary>
    public List<C_Item> itemList = new List<C_Item>();
}
