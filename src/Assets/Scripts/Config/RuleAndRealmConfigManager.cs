/*
 * Loads the rule, rule-level and realm tables into three static dictionaries, keyed by rule ID,
 * rule level and realm level. Init must run before any getter. While loading rule levels, it also
 * records the highest level seen, which GetRuleLevelConfig uses as its fallback. The rule and
 * realm getters log a missing key and return a new default object instead.
 */
using UnityEngine; 
using System.Collections.Generic;

public class RuleAndRealmConfigManager : ProtoBase
{
    #region 玩家的境界，规则配置

    public static Dictionary<int, RuleConfig> ruleConfigDic = new Dictionary<int, RuleConfig>();
    public static Dictionary<int, RuleLevelConfig> ruleLevelConfigDic = new Dictionary<int, RuleLevelConfig>();
    public static Dictionary<int, RealmConfig> realmConfigDic = new Dictionary<int, RealmConfig>();

    /// <summary>
    /// This is the highest ruleLevel loaded so far. It starts at 0 and only grows, so levels at or
    /// below 0 never raise it.
    /// </summary>
    static int ruleLevelMaxValue = 0;

    public static void Init()
    {
        ReadData();
    }
    static void ReadData()
    {
        List<m.RuleConfig> configList = LoadPoto<m.RuleConfig>("RuleConfig");
        for (int i = 0; i < configList.Count; i++)
        {
            m.RuleConfig config = configList[i];
            RuleConfig ruleConfig = new RuleConfig(config);
            ruleConfigDic.Add(ruleConfig.ruleID, ruleConfig);
        }

        List<m.RuleLevelConfig> confList = LoadPoto<m.RuleLevelConfig>("RuleLevelConfig");
        for (int i = 0; i < confList.Count; i++)
        {
            m.RuleLevelConfig config = confList[i];
            RuleLevelConfig ruleConfig = new RuleLevelConfig(config);
            // Add throws ArgumentException on a repeated level, and the same happens if Init runs
            // twice.
            ruleLevelConfigDic.Add(ruleConfig.ruleLevel, ruleConfig);

            if (ruleConfig.ruleLevel > ruleLevelMaxValue)
            {
                ruleLevelMaxValue = ruleConfig.ruleLevel;
            }
        }

        List<m.RealmConfig> configRealmList = LoadPoto<m.RealmConfig>("RealmConfig");
        for (int i = 0; i < configRealmList.Count; i++)
        {
            m.RealmConfig config = configRealmList[i];
            RealmConfig realmConfig = new RealmConfig(config);
            realmConfigDic.Add(realmConfig.realmLevel, realmConfig);
        }
    }
    public static RuleConfig GetRuleConfig(int ruleID)
    {
        if (ruleConfigDic.ContainsKey(ruleID))
        {
            return ruleConfigDic[ruleID];
        }

        Debug.LogError("GetRuleConfig failed ruleID = " + ruleID);

        return new RuleConfig();
    }
    public static RuleLevelConfig GetRuleLevelConfig(int ruleLevel)
    {
        if (ruleLevelConfigDic.ContainsKey(ruleLevel))
        {
            return ruleLevelConfigDic[ruleLevel];
        }
        Debug.LogError("GetRuleLevelConfig ruleLevel = " + ruleLevel);

        // Unlike the other getters, this one falls back to the highest loaded level. For example,
        // asking for level 12 when levels 1 to 10 exist returns level 10's entry. If no level was
        // loaded, key 0 is absent and the indexer throws KeyNotFoundException.
        return ruleLevelConfigDic[ruleLevelMaxValue];
    }
    public static RealmConfig GetRealmConfig(int realmLevel)
    {
        if (realmConfigDic.ContainsKey(realmLevel))
        {
            return realmConfigDic[realmLevel];
        }
        Debug.LogError("GetRealmConfig realmLevel = " + realmLevel);
        // The default realm has level 0 and zero for every requirement and value.
        return new RealmConfig();
    }


    public class RuleConfig
    {
        public int ruleID;
        public string ruleName;
        public string attributeName;
        public int attributeTypeID;
        public int levelUpNeedFruitID;//等级锁定，方便追踪
        public RuleConfig(m.RuleConfig s)
        {
            ruleID = s.RuleID;
            ruleName = s.RuleName;
            attributeName = s.AttributeName;
            attributeTypeID = s.AttributeTypeID;
            levelUpNeedFruitID = s.LevelUpNeedFruitID;
        }
        /// <summary>
        /// The fallback for an unknown rule sets ruleID and levelUpNeedFruitID to -1,
        /// attributeTypeID to 0, and both names to empty strings.
        /// </summary>
        public RuleConfig()
        {
            ruleID = -1;
            ruleName = string.Empty;
            attributeName = string.Empty;
            attributeTypeID = 0;
            levelUpNeedFruitID = -1;
        }
    }
    public class RuleLevelConfig
    {
        public int ruleLevel;
        public float effectValue;//规则加成值
        public int upgradeNeedRealmLevel;
        public int randomTalentNumNeeded;

        public RuleLevelConfig(m.RuleLevelConfig s)
        {
            ruleLevel = s.ruleLevel;
            // effectValue is read from the row's Value column.
            effectValue = s.Value;
            upgradeNeedRealmLevel = s.UpgradeNeedRealmLevel;
            randomTalentNumNeeded = s.RandomTalentNumNeeded;
        }
        public RuleLevelConfig()
        {
            ruleLevel = -1;
            effectValue = 0;
            upgradeNeedRealmLevel = 0;
            randomTalentNumNeeded = 0;
        }

    }

    public class RealmConfig
    {
        public int realmLevel;
        public string realmName;
        public int starNum;
        public float attributeValue;
        public float HPValue;
        public int ruleNumNeeded;
        public int ruleLevelNeeded;
        public int playerRebornTimesNeeded;

        public RealmConfig(m.RealmConfig s)
        {
            realmLevel = s.RealmLevel;
            realmName = s.RealmName;
            starNum = s.StarNum;
            attributeValue = s.AttributeValue;
            HPValue = s.HPValue;
            ruleNumNeeded = s.RuleNumNeeded;
            ruleLevelNeeded = s.RuleLevelNeeded;
            playerRebornTimesNeeded = s.PlayerRebornTimesNeeded;
        }
        public RealmConfig()
        {
            realmLevel = 0;
            realmName = string.Empty;
            starNum = 0;
            attributeValue = 0;
            HPValue = 0;
            ruleNumNeeded = 0;
            ruleLevelNeeded = 0;
            playerRebornTimesNeeded = 0;
        }
    }

    #endregion
}
