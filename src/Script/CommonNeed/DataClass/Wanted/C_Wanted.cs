/*
 * Holds the wanted-boss state and derives two badge counts from it. One count is rewards reached
 * but not yet claimed. The other is shared bosses this player attacked that now have no health
 * left. The constructor creates all four lists, so both counters work on a fresh, empty state.
 */
using System.Collections.Generic;

public class C_Wanted {
    /// <summary>
    /// 悬赏boss列表
    /// </summary>
    public List<C_WantedBoss> wantedList;
    /// <summary>
    /// 共享boss列表
    /// </summary>
    public List<C_WantedBoss> shareList;
    /// <summary>
    /// 领奖列表
    /// </summary>
    public List<C_WantedReward> rewardList;
    /// <summary>
    /// 已领奖励id列表
    /// </summary>
    public List<int> alreadyGotList;
    /// <summary>
    /// 已钻石刷新次数
    /// </summary>
    public int diamondTimes;
    /// <summary>
    /// 总击杀boss数
    /// </summary>
    public int killNum;

    public C_Wanted()
    {
        wantedList = new List<C_WantedBoss>();
        shareList = new List<C_WantedBoss>();
        rewardList = new List<C_WantedReward>();
        alreadyGotList = new List<int>();
    }

    /// <summary>
    /// 领奖界面提示数字
    /// </summary>
    /// <returns></returns>
    public int AlertNumOnReward()
    {
        int alertNum = 0;
        for (int i = 0; i < rewardList.Count;i++)
        {
            // A reward counts when killNum reaches its threshold and its id is not in
            // alreadyGotList. For example, killNum 5 counts thresholds 3 and 5 but not 8, unless
            // one of them is already claimed.
            if (killNum >= rewardList[i].killNum && !alreadyGotList.Contains(rewardList[i].id))
            {
                alertNum++;
            }
        }
        return alertNum;
    }

    /// <summary>
    /// boss列表界面提示数字
    /// </summary>
    /// <returns></returns>
    public int AlertNumOnBossList()
    {
        int alertNum = 0;
        for (int i = 0; i < shareList.Count; i++)
        {
            // Counts a shared boss when curHp is zero or below and isAttack is set.
            if (shareList[i].curHp <= 0 && shareList[i].isAttack)
            {
                alertNum++;
            }
        }
        return alertNum;
    }
}
