/// <summary>
/// BossInfo is the boss that changeType applies to.
/// </summary>
public class C_BossListChange {
    /// <summary>
    /// 1.移除悬赏列表中的boss 2.刷新新的boss 3.移除共享boss 4.增加共享boss
    /// 5.此玩家击杀boss 6.此玩家能发现boss 7.此玩家改变boss的状态(删除发现or攻击boss状态)
    /// </summary>
    public int changeType;
    /// <summary>
    /// boss信息
    /// </summary>
    public C_WantedBoss BossInfo; 
}
