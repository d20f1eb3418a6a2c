/*
 * Loads the SkillsChallengeRankRewardConfig table into a static dictionary and returns reward rows
 * by their position. Init must run before lookups.
 */
using UnityEngine;  
using System.Collections.Generic;

public class SkillRewardConfigManager : ProtoBase
{
    public static Dictionary<int, SkillBattleRewardConfig> skillRewardConfigDic = new Dictionary<int, SkillBattleRewardConfig>();

    public static void Init()
    {
        ReadData();
    }
    static void ReadData()
    {
        List<m.SkillsChallengeRankRewardConfig> configList = LoadPoto<m.SkillsChallengeRankRewardConfig>("SkillsChallengeRankRewardConfig");
        for (int i = 0; i < configList.Count; i++)
        {
            m.SkillsChallengeRankRewardConfig config = configList[i];
            SkillBattleRewardConfig skillRewardConfig = new SkillBattleRewardConfig(config);
            // The key is the row's zero-based position in the loaded list, not its Ranking column.
            // GetSkillBattleRewardConfig(0) therefore returns the first row, whatever its ranking
            // value is.
            skillRewardConfigDic.Add(i, skillRewardConfig);
        }
    }

    public static SkillBattleRewardConfig GetSkillBattleRewardConfig(int ranking)
    {
        if (skillRewardConfigDic.ContainsKey(ranking))
        {
            return skillRewardConfigDic[ranking];
        }

        Debug.LogError("GetSkillBattleRewardConfig failed ID = " + ranking);
        return new SkillBattleRewardConfig();
    }

    public class SkillBattleRewardConfig
    {
        public int ranking;
        public int equipmentRSReward;
        public int retinueRSReward;

        public SkillBattleRewardConfig(m.SkillsChallengeRankRewardConfig s)
        {
            ranking = s.Ranking;
            equipmentRSReward = s.EquipmentRSReward;
            retinueRSReward = s.RetinueRSReward;
        }
        /// <summary>
        /// A missing key gets this object, with all fields left at 0.
        /// </summary>
        public SkillBattleRewardConfig()
        {

        }
    }
}
