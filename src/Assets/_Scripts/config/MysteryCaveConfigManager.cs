/*
 * Loads three configuration tables for the mystery cave into static collections and answers
 * lookups against them. Init must be called first; it fills a lucky-buff dictionary keyed by ID, a
 * goods list in load order and a rank dictionary keyed by rank. ApplyAgeEffect then toggles each
 * goods entry's isActivated flag, which GetMysteryCaveGoodsRewardItemByCurLevel reads when it
 * filters rewards. Missed lookups log an error and return an empty config instead of null.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 神秘洞府配置数据
/// </summary>
public class MysteryCaveConfigManager : ProtoBase
{

    //幸运投掷数据
    public static Dictionary<int, MysteryCaveLuckyBuffConfig> mysteryCaveLuckyBuffConfigDic = new Dictionary<int, MysteryCaveLuckyBuffConfig>();

    //兑换物资数据
    public static List<MysteryCaveGoodsConfig> mysteryCaveGoodConfigList = new List<MysteryCaveGoodsConfig>();

    //排位数据
    public static Dictionary<int, MysteryCaveLevelConfig> mysteryCaveLevelConfigDic = new Dictionary<int, MysteryCaveLevelConfig>();

    /// <summary>
    /// Call this only once: a second call re-adds the same keys, so Dictionary.Add throws, and the
    /// goods list would hold every entry twice.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.luckybuffconfig> luckybuffconfigs =
            LoadPoto<m.luckybuffconfig>("luckybuffconfig");

        for (int i = 0; i < luckybuffconfigs.Count; i++)
        {
            m.luckybuffconfig item = luckybuffconfigs[i];
            MysteryCaveLuckyBuffConfig LuckyBuffConfig = new MysteryCaveLuckyBuffConfig(item);
            // If two rows share an ID, Dictionary.Add throws an ArgumentException, and the goods
            // and level tables after it are never loaded.
            mysteryCaveLuckyBuffConfigDic.Add(LuckyBuffConfig.ID, LuckyBuffConfig);
        }

        List<m.goodsconfig> goodsconfigs =
            LoadPoto<m.goodsconfig>("goodsconfig");

        for (int i = 0; i < goodsconfigs.Count; i++)
        {
            m.goodsconfig item = goodsconfigs[i];
            MysteryCaveGoodsConfig goodsConfig = new MysteryCaveGoodsConfig(item);
            // Goods are kept as a list, so rows with the same previewID or level all stay and are
            // all checked by the later scans.
            mysteryCaveGoodConfigList.Add(goodsConfig);
        }

        List<m.levelconfig> levelconfigs =
            LoadPoto<m.levelconfig>("levelconfig");

        for (int i = 0; i < levelconfigs.Count; i++)
        {
            m.levelconfig item = levelconfigs[i];
            MysteryCaveLevelConfig levelConfig = new MysteryCaveLevelConfig(item);
            // Ranks follow the same rule as IDs: a repeated rank throws and stops loading.
            mysteryCaveLevelConfigDic.Add(levelConfig.rank, levelConfig);
        }
    }

    /// <summary>
    /// 获取神秘洞府幸运buff配置数据
    /// </summary>
    public static MysteryCaveLuckyBuffConfig GetMysteryCaveLuckyBuffConfig(int ID)
    {
        if (mysteryCaveLuckyBuffConfigDic.ContainsKey(ID))
        {
            return mysteryCaveLuckyBuffConfigDic[ID];
        }

        // On a miss the caller gets a fresh config with every field zero, so it never sees null
        // but cannot tell a miss from a real zero row.
        Debug.LogError("GetMysteryCaveLuckyBuffConfig failed ID = " + ID);
        return new MysteryCaveLuckyBuffConfig();
    }

    /// <summary>
    /// 获取神秘洞府幸运buff配置数据(通过toolType和toolLevel)
    /// </summary>
    public static MysteryCaveLuckyBuffConfig GetMysteryCaveLuckyBuffConfigByTypeAndLevel(int type, int level)
    {
        // A linear scan over all buffs that returns the first one whose type and level both match,
        // in the dictionary's enumeration order.
        foreach (MysteryCaveLuckyBuffConfig config in mysteryCaveLuckyBuffConfigDic.Values)
        {
            if (config.toolType == type &&
                config.toolLevel == level)
            {
                return config;
            }
        }

        Debug.LogError("GetMysteryCaveLuckyBuffConfigByTypeAndLevel failed toolType = " + type + "; toolLevel" + level);
        return new MysteryCaveLuckyBuffConfig();
    }

    /// <summary>
    /// 设置可兑换物资的激活状态
    /// </summary>
    public static void ApplyAgeEffect(List<int> inputActivatedIDList)
    {
        // Each goods entry is set active only if its previewID appears in the input list. For
        // example, with input {3, 5}, an entry with previewID 3 becomes true and one with
        // previewID 4 becomes false. An empty list turns every entry off.
        for (int i = 0; i < mysteryCaveGoodConfigList.Count; i++)
        {
            bool activatedFlag = false;
            for (int j = 0; j < inputActivatedIDList.Count; j++)
            {
                if (mysteryCaveGoodConfigList[i].previewID == inputActivatedIDList[j])
                {
                    activatedFlag = true;
                    mysteryCaveGoodConfigList[i].isActivated = true;
                }
            }
            // The flag is reset explicitly because it keeps its value from the previous call or
            // from its default of true.
            if (!activatedFlag)
            {
                mysteryCaveGoodConfigList[i].isActivated = false;
            }
        }
    }


    /// <summary>
    /// 获取可兑换物资数据
    /// </summary>
    public static List<C_Item> GetMysteryCaveGoodsRewardItemByCurLevel(int curLevel)
    {
        List<C_Item> goodsRewardsList = new List<C_Item>();
        for (int i = 0; i < mysteryCaveGoodConfigList.Count; i++)
        {
            // For example, with curLevel 2 only entries whose level is 2 and that are still active
            // are added. If nothing matches, the result is an empty list, not null.
            if (mysteryCaveGoodConfigList[i].level == curLevel && mysteryCaveGoodConfigList[i].isActivated)
            {
                goodsRewardsList.Add(mysteryCaveGoodConfigList[i].rewardItem);
            }
        }
        return goodsRewardsList;
    }

    /// <summary>
    /// 获取排位配置数据
    /// </summary>
    public static MysteryCaveLevelConfig GetMysteryCaveLevelConfig(int rank)
    {
        if (mysteryCaveLevelConfigDic.ContainsKey(rank))
        {
            return mysteryCaveLevelConfigDic[rank];
        }

        Debug.LogError("GetMysteryCaveLevelConfig failed Rank = " + rank);
        return new MysteryCaveLevelConfig();
    }

    /// <summary>
    /// 幸运投掷数据
    /// </summary>
    public class MysteryCaveLuckyBuffConfig
    {
        public int ID;
        public int toolLevel;
        public int toolType;
        public float gainValue;
        public int openProbability;
        public int openConsume;

        public MysteryCaveLuckyBuffConfig(m.luckybuffconfig s)
        {
            // Each field is copied from the loaded row. No values are checked or converted except
            // as the field types require.
            ID = s.ID;
            this.toolLevel = s.ToolLevel;
            this.toolType = s.ToolType;
            this.gainValue = s.GainValue;
            this.openProbability = s.OpenProbability;
            this.openConsume = s.OpenConsume;
        }

        public MysteryCaveLuckyBuffConfig()
        {
        }
    }

    /// <summary>
    /// 兑换物资数据
    /// </summary>
    public class MysteryCaveGoodsConfig
    {
        public int previewID;
        public int level;
        public C_Item rewardItem;
        /// <summary>
        /// Starts as true, so every goods entry counts as available until ApplyAgeEffect has run.
        /// </summary>
        public bool isActivated = true;

        public MysteryCaveGoodsConfig(m.goodsconfig s)
        {
            this.previewID = s.PreviewID;
            this.level = s.Level;
            // A separate reward item is built for each goods row from its item type, item ID and
            // item count.
            this.rewardItem = new C_Item();
            this.rewardItem.type = s.ItemType;
            this.rewardItem.ItemID = s.ItemID;
            this.rewardItem.Num = s.ItemNum;
    }

        public MysteryCaveGoodsConfig()
        {
        }
    }

    /// <summary>
    /// 神秘洞府排位数据
    /// </summary>
    public class MysteryCaveLevelConfig
    {
        public int rank;
        public int value;

        public MysteryCaveLevelConfig(m.levelconfig s)
        {
            this.rank = s.Rank;
            // Only the rank and its value are kept; rank is the key used by
            // GetMysteryCaveLevelConfig.
            this.value = s.Value;
        }

        public MysteryCaveLevelConfig()
        {
        }
    }
}
