/// <summary>
/// Carries the boss and player HP after the fight, the finder, and up to four separate reward
/// items. Any of the rewards may be null.
/// </summary>
public class C_WantedBattleEnd {
    public int result;
    /// <summary>
    /// 实例ID
    /// </summary>
    public int instanceID;
    /// <summary>
    /// 击杀前是否已经炫耀
    /// </summary>
    public bool hasShared;
    /// <summary>
    /// boss当前血量
    /// </summary>
    public BigDecimal bossCurHp;
    /// <summary>
    /// 玩家当前血量
    /// </summary>
    public BigDecimal playerHp;
    /// <summary>
    /// 发现者ID
    /// </summary>
    public int finderID;
    /// <summary>
    /// 发现的奖励
    /// </summary>
    public C_Item findReward;
    /// <summary>
    /// 攻击奖励
    /// </summary>
    public C_Item attackReward;
    /// <summary>
    /// 击杀奖励
    /// </summary>
    public C_Item killReward;
    /// <summary>
    /// 参与奖励
    /// </summary>
    public C_Item attendReward;
    /// <summary>
    /// 总击杀数
    /// </summary>
    public int killNum;
}
