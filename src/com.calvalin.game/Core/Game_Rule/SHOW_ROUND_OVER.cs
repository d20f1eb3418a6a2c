using System.Collections.Generic;

/// <summary>
/// 显示回合结束
/// </summary>
public class SHOW_ROUND_OVER
{
    /// <summary>
    /// 要删除的buff列表
    /// </summary>
    public List<int> RemoveBuffList;

    /// <summary>
    /// 英雄状态变化
    /// </summary>
    public HERO_STATE_TYPE HeroState;

    /// <summary>
    /// 怒气值
    /// </summary>
    public int Energy;

    public SHOW_ROUND_OVER()
    {
        RemoveBuffList = new List<int>();
    }
}
