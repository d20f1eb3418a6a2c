/*
 * Loads weekly ranked-reward rows and serves them by their position in the table. Init must run
 * before GetLadderRewardConfig; a miss logs an error and returns an empty reward object.
 */
using m;
using System.Collections.Generic;
using UnityEngine;

//
//排位赛每周奖励实例化管理类
//
public class LadderRewardConfigManager : ProtoBase
{
    //-----------------------------------------------------------------------------------------
    public class LadderRewardConfig
    {
        public int ranking;
        public int ladderCoin;
        public int raiseStone;
        //------------------------------------------------------------------------------
        //构造函数
        //------------------------------------------------------------------------------
        public LadderRewardConfig(m.LadderRewardConfig s)
        {
            // Ranking is copied from the row but plays no part in how the entry is keyed.
            ranking = s.Ranking;
            ladderCoin = s.LadderCoin;
            raiseStone = s.RaiseStone;
        }
        //------------------------------------------------------------------------------
        public LadderRewardConfig()
        {
            
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------

   
    public static Dictionary<int, LadderRewardConfig> ladderRewardConfigDic = new Dictionary<int, LadderRewardConfig>();

    //------------------------------------------------------------------------------
    public static void Init()
    {
        ReadData();
    }
    //------------------------------------------------------------------------------
    private static void ReadData()
    {
        List<m.LadderRewardConfig> ladderRewardConfigList_ = LoadPoto<m.LadderRewardConfig>("LadderRewardConfig");
        for (int i = 0; i < ladderRewardConfigList_.Count; i++)
        {
            m.LadderRewardConfig t = ladderRewardConfigList_[i];
            LadderRewardConfig ladderRewardConfig_ = new LadderRewardConfig(t);
            // The key is the row index in load order, not the row's Ranking value. The first row
            // is key 0 and the second is key 1, so the lookup argument is a zero-based position in
            // the table.
            ladderRewardConfigDic.Add(i, ladderRewardConfig_);
        }
    }

    //------------------------------------------------------------------------------
    public static LadderRewardConfig GetLadderRewardConfig(int ranking)
    {
        if (ladderRewardConfigDic.ContainsKey(ranking))
            return ladderRewardConfigDic[ranking];
        else
        {
            // The returned placeholder has ranking, ladderCoin and raiseStone all 0 and is not
            // stored.
            Debug.LogError("GetLadderRewardConfig failed ID = " + ranking);
            return (new LadderRewardConfig());
        }
    }   
}
