using System.Collections.Generic;

public class C_BossOperate {
    public int result;
    /// <summary>
    /// 操作的boss实例ID
    /// </summary>
    public int instanceID;
    /// <summary>
    /// 是否连续操作
    /// </summary>
    public bool isAuto;
    /// <summary>
    /// 发现或攻击的奖励
    /// </summary>
    public List<C_Item> rewards;
    /// <summary>
    /// Makes rewards non-null, so an operation with no reward gives an empty list.
    /// </summary>
    public C_BossOperate()
    {
        rewards = new List<C_Item>();
    }
}
