/// <summary>
/// goldReward is a double while the other two rewards are ints.
/// </summary>
public class C_ArenaReward
{
    /// <summary>
    /// 竞技场货币
    /// </summary>
    public int arenaTokenReward;
    /// <summary>
    /// 金币奖励
    /// </summary>
    public double goldReward;
    /// <summary>
    /// 重置奖励
    /// </summary>
    public int rebornStoneReward;
}
