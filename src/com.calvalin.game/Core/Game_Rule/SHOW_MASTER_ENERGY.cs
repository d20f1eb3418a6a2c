/// <summary>
/// 显示大师怒气值
/// </summary>
public class SHOW_MASTER_ENERGY
{
    /// <summary>
    /// 我或者敌人，或者两者都有
    /// </summary>
    public BATTLE_CAMP Camp;

    /// <summary>
    /// 怒气值
    /// </summary>
    public int Energy;

    /// <summary>
    /// 初始化
    /// </summary>
    public SHOW_MASTER_ENERGY(BATTLE_CAMP camp, int energy)
    {
        Camp = camp;
        Energy = energy;
    }
}
