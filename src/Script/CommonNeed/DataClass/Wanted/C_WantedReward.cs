using System.Collections.Generic;
public class C_WantedReward {
    public int id;
    /// <summary>
    /// 奖励
    /// </summary>
    public List<C_Item> rewards;
    /// <summary>
    /// 需求
    /// </summary>
    public int killNum;
    /// <summary>
    /// 是否领取
    /// </summary>
    public bool hasGot;

    /// <summary>
    /// rewards starts empty. hasGot is separate from C_Wanted.alreadyGotList, which the alert count
    /// uses.
    /// </summary>
    public C_WantedReward()
    {
        rewards = new List<C_Item>();
    }
}
