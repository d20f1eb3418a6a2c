/*
 * Loads deity definitions and per-level costs into static dictionaries. Definitions come from the
 * GodhoodConfig table keyed by deity ID, and costs come from the GodhoodCostConfig table keyed by
 * level. Both lookups log an error on a miss and return a new blank config instead of null.
 */
using UnityEngine;
using System.Collections.Generic;

public class DeityConfigManager : ProtoBase
{
    public static Dictionary<int, DeityConfig> deityConfigDic = new Dictionary<int, DeityConfig>();
    public static Dictionary<int, DeityLevelConfig> deityLevelDic = new Dictionary<int, DeityLevelConfig>();

    /// <summary>
    /// Call this once: the dictionaries are never cleared, and a repeated key makes Add throw.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    static private void ReadData()
    {
        List<m.GodhoodConfig> listData = LoadPoto<m.GodhoodConfig>("GodhoodConfig");
        for (int i = 0; i < listData.Count; i++)
        {
            m.GodhoodConfig godhoodConfigInMem = listData[i];

            DeityConfig deityConfig = new DeityConfig(godhoodConfigInMem);

            deityConfigDic.Add(deityConfig.deityID, deityConfig);
        }

        List<m.GodhoodCostConfig> listData1 = LoadPoto<m.GodhoodCostConfig>("GodhoodCostConfig");
        for (int i = 0; i < listData1.Count; i++)
        {
            m.GodhoodCostConfig godhoodCostConfigInMem = listData1[i];

            DeityLevelConfig deityCostConfig = new DeityLevelConfig(godhoodCostConfigInMem);

            deityLevelDic.Add(deityCostConfig.deityLevel, deityCostConfig);
        }
    }

    static public DeityConfig GetDeityConfig(int ID)
    {
        if (deityConfigDic.ContainsKey(ID) == true)
        {
            return deityConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetDeityConfig failed ID = " + ID);

            return new DeityConfig();
        }
    }

    /// <summary>
    /// A missing level logs an error and yields a config whose deityLevel and deityCost are both 0.
    /// </summary>
    static public DeityLevelConfig GetDeityLevelConfig(int level)
    {
        if (deityLevelDic.ContainsKey(level))
        {
            return deityLevelDic[level];
        }
        else
        {
            Debug.LogError("GetDeityLevelConfig level = " + level);

            return new DeityLevelConfig();
        }
    }

    public class DeityConfig
    {
        public int deityID;
        public string deityIcon;
        public string deityName;

        public DeityConfig()
        {
        }

        public DeityConfig(m.GodhoodConfig s)
        {
            // Source names differ from the local ones, so each mapping is written out. deityID is
            // the key that ReadData and GetDeityConfig use.
            deityID = s.GoodHoodID;
            deityIcon = s.Icon;
            deityName = s.GodHoodName;
        }
    }

    public class DeityLevelConfig
    {
        public int deityLevel;
        public int deityCost;

        public DeityLevelConfig()
        {
        }

        /// <summary>
        /// Each row holds one level's cost, and deityLevelDic is keyed by deityLevel, so a second
        /// row for the same level throws in ReadData.
        /// </summary>
        public DeityLevelConfig(m.GodhoodCostConfig s)
        {
            deityLevel = s.GoodHoodLevel;
            deityCost = s.GoodHoodCost;
        }
    }
}
