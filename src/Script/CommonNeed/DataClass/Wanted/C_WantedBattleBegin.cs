/// <summary>
/// bossInfo holds the boss state for the battle being started.
/// </summary>
public class C_WantedBattleBegin {
    public int result;
    /// <summary>
    /// 0,伤害型 1,回血型
    /// </summary>
    public int battleType;
    /// <summary>
    /// boss信息
    /// </summary>
    public C_WantedBossInfo bossInfo;
}
