/*
 * Loads three talent tables into static lookups keyed by talent ID, talent level and talent count.
 * It also derives, from the level table, a list of the cumulative talent points needed to reach
 * each level. Init must run before any getter, and ReceiveNewData later replaces entries by key
 * and rebuilds the cumulative list from the level dictionary. When a key is absent, each getter
 * returns a fresh default object instead of throwing, and two of the getters also log an error.
 */
using UnityEngine;
using System.Collections.Generic;
using m;
public class TalentConfigManger : ProtoBase
{

    /// <summary>
    /// Runtime copy of one talent row. The parameterless constructor builds the fallback returned
    /// for unknown IDs, which is marked by ID -1 and maxLevel 100.
    /// </summary>
    public class TalentConfig
    {
        public int ID;
        public string icon;
        public string talentName;
        public string talentDescript;
        public float primaryAttibutes;
        public float attributeGrowth;
        public int maxLevel;
        public TalentConfig(m.TalentConfig s)
        {
            this.ID = s.ID;
            this.icon = s.Icon;
            this.talentName = s.TalentName;
            this.talentDescript = s.TalentDescript;
            this.primaryAttibutes = s.PrimaryAttibutes;
            this.attributeGrowth = s.AttributeGrowth;
            this.maxLevel = s.MaxLevel;
        }
        public TalentConfig()
        {
            this.ID = -1;
            this.talentName = string.Empty;
            this.talentDescript = string.Empty;
            this.primaryAttibutes = 0;
            this.attributeGrowth = 0;
            this.maxLevel = 100;
        }

        public override string ToString()
        {
            return string.Format("ID = {0} talentName = {1} talentDescript {2} primaryAttibutes {3} attributeGrowth {4}", this.ID, this.talentName, this.talentDescript, this.primaryAttibutes, this.attributeGrowth);
        }
    }

    /// <summary>
    /// Cost of one level step. The fallback has talentLevel -1 and a zero cost.
    /// </summary>
    public class TalentLevelConfig
    {
        public int talentLevel;
        public double talentLevelUpNeedCount;
        public TalentLevelConfig(m.TalentLevelConfig s)
        {
            this.talentLevel = s.TalentLevel;
            this.talentLevelUpNeedCount = s.TalentLevelUpNeedCount;
        }
        public TalentLevelConfig()
        {
            this.talentLevel = -1;
            this.talentLevelUpNeedCount = 0d;
        }

        public override string ToString()
        {
            return string.Format("talentLevel = {0} talentLevelUpNeedCount = {1}", this.talentLevel, this.talentLevelUpNeedCount);
        }
    }

    /// <summary>
    /// Cost tied to a talent count. The fallback returned for a missing count is all zeros.
    /// </summary>
    public class TalentCreateConfig
    {
        public int talentCount;
        public long createNeTalentNeedCount;
        public TalentCreateConfig(m.TalentCreateConfig s)
        {
            this.talentCount = s.TalentCount;
            this.createNeTalentNeedCount = s.CreateNeTalentNeedCount;
        }
        public TalentCreateConfig()
        {
            this.talentCount = 0;
            this.createNeTalentNeedCount = 0;
        }

        public override string ToString()
        {
            return string.Format("talentCount = {0} createNeTalentNeedCount = {1}", this.talentCount, this.createNeTalentNeedCount);
        }
    }


    /// <summary>
    /// Kept equal to the number of entries in talentConfigDic: it goes up once per added row and
    /// down once per replaced row.
    /// </summary>
    public static int totalTalentConfigNum = 0;
    public static Dictionary<int, TalentConfig> talentConfigDic = new Dictionary<int, TalentConfig>();
    public static Dictionary<int, TalentLevelConfig> talentLevelConfigDic = new Dictionary<int, TalentLevelConfig>();
    /// <summary>
    /// Index k holds the running total of points needed to reach level k. Indexes 0 and 1 are
    /// always 0, so index 2 holds the first level row's cost.
    /// </summary>
    public static List<double> talentLevelUpToNeedHowMuchTalentPtList = new List<double>();
    public static Dictionary<int, TalentCreateConfig> talentCreateConfigDic = new Dictionary<int, TalentCreateConfig>();
    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.TalentConfig> list = LoadPoto<m.TalentConfig>("TalentConfig");
        for (int i = 0; i < list.Count; i++)
        {
            m.TalentConfig talent = list[i];
            TalentConfig talentData = new TalentConfig(talent);
            // Dictionary.Add throws on a repeated key, so talent IDs in the table must be
            // distinct.
            talentConfigDic.Add(talentData.ID, talentData);
            totalTalentConfigNum += 1;
        }
        List<m.TalentLevelConfig> list2 = LoadPoto<m.TalentLevelConfig>("TalentLevelConfig");
        double totalTalentNum = 0;
        talentLevelUpToNeedHowMuchTalentPtList.Add(0);//talentlevel=0这是初始值
        talentLevelUpToNeedHowMuchTalentPtList.Add(0);//talentlevel=1这是初始值,升级到talentlevel=1需要0个talentpt
        for (int i = 0; i < list2.Count; i++)
        {
            m.TalentLevelConfig talent = list2[i];
            TalentLevelConfig talentData = new TalentLevelConfig(talent);
            talentLevelConfigDic.Add(talentData.talentLevel, talentData);

            // Rows are summed in table order, not sorted by level. For example, rows costing 10
            // then 20 give the list 0, 0, 10, 30, so reaching level 3 costs 30 in total.
            totalTalentNum += talentData.talentLevelUpNeedCount;
            talentLevelUpToNeedHowMuchTalentPtList.Add(totalTalentNum);
        }
        List<m.TalentCreateConfig> list3 = LoadPoto<m.TalentCreateConfig>("TalentCreateConfig");
        for (int i = 0; i < list3.Count; i++)
        {
            m.TalentCreateConfig talent = list3[i];
            TalentCreateConfig talentData = new TalentCreateConfig(talent);
            talentCreateConfigDic.Add(talentData.talentCount, talentData);
        }
    }
    //根据ID从全局获取Talent数据
    public static TalentConfig GetTalentConfig(int ID)
    {
        if (talentConfigDic.ContainsKey(ID))
        {
            return talentConfigDic[ID];
        }
        // An unknown ID is logged and answered with a default whose ID is -1, so callers can test
        // ID rather than null.
        Debug.LogError("GetTalentConfig failed ID = " + ID.ToString());
        return new TalentConfig();
    }
    public static TalentLevelConfig GetTalentLevelConfig(int levelID)
    {
        if (talentLevelConfigDic.ContainsKey(levelID))
        {
            return talentLevelConfigDic[levelID];
        }
        Debug.LogError("TalentLevelConfig failed ID = " + levelID.ToString());
        return new TalentLevelConfig();
    }
    public static TalentCreateConfig GetTalentCreateConfig(int createID)
    {
        if (talentCreateConfigDic.ContainsKey(createID))
        {
            return talentCreateConfigDic[createID];
        }
        // Unlike the talent and level getters, a missing count returns a zero default without
        // logging.
        return new TalentCreateConfig();
    }

    /// <summary>
    /// 读取升级到指定等级累计需要多少个天赋点
    /// </summary>
    public static double GetLevelUpTargetLevelNeedTalentPtNum(int targetTalentLevel)
    {
        // Targets past the end of the list are clamped to the last total; with 0, 0, 10, 30, a
        // target of 7 yields 30. After loading the list holds at least two entries, so the last
        // index exists.
        if (targetTalentLevel < talentLevelUpToNeedHowMuchTalentPtList.Count)
        {
            return talentLevelUpToNeedHowMuchTalentPtList[targetTalentLevel];
        }
        else
        {
            return talentLevelUpToNeedHowMuchTalentPtList[talentLevelUpToNeedHowMuchTalentPtList.Count - 1];
        }
        
    }

    /// <summary>
    /// Applies a batch of updated rows. Each non-null array first removes every matching key and
    /// then adds all its rows, so keys not in the batch survive, and a key repeated within one
    /// array makes Add throw. The cumulative list is rebuilt at the end even when all three arrays
    /// are null.
    /// </summary>
    public static void ReceiveNewData(m.TalentConfig[] talentConfig, m.TalentCreateConfig[] talentCreateConfig, m.TalentLevelConfig[] talentLevelConfig)
    {
        if (talentConfig != null)
        {
            for (int i = 0; i < talentConfig.Length; i++)
            {
                m.TalentConfig _talentConfig = talentConfig[i];
                if (talentConfigDic.ContainsKey(_talentConfig.ID))
                {
                    talentConfigDic.Remove(_talentConfig.ID);
                    // This decrement, paired with the increment below, keeps totalTalentConfigNum
                    // equal to the dictionary count.
                    totalTalentConfigNum -= 1;
                }
            }
            for (int i = 0; i < talentConfig.Length; i++)
            {
                TalentConfig talentData = new TalentConfig(talentConfig[i]);
                talentConfigDic.Add(talentData.ID, talentData);
                totalTalentConfigNum += 1;
            }
        }

        if (talentCreateConfig != null)
        {
            for (int i = 0; i < talentCreateConfig.Length; i++)
            {
                m.TalentCreateConfig _talentCreateConfig = talentCreateConfig[i];
                if (talentCreateConfigDic.ContainsKey(_talentCreateConfig.TalentCount))
                {
                    talentCreateConfigDic.Remove(_talentCreateConfig.TalentCount);
                }
            }
            for (int i = 0; i < talentCreateConfig.Length; i++)
            {
                TalentCreateConfig talentData = new TalentCreateConfig(talentCreateConfig[i]);
                talentCreateConfigDic.Add(talentData.talentCount, talentData);
            }
        }

        if (talentLevelConfig != null)
        {
            for (int i = 0; i < talentLevelConfig.Length; i++)
            {
                m.TalentLevelConfig _talentLevelConfig = talentLevelConfig[i];
                if (talentLevelConfigDic.ContainsKey(_talentLevelConfig.TalentLevel))
                {
                    talentLevelConfigDic.Remove(_talentLevelConfig.TalentLevel);
                    
                }
            }
            for (int i = 0; i < talentLevelConfig.Length; i++)
            {
                TalentLevelConfig talentData = new TalentLevelConfig(talentLevelConfig[i]);
                talentLevelConfigDic.Add(talentData.talentLevel, talentData);
            }
        }

        //根据新的talentLevelConfig重新计算talentLevelUpToNeedHowMuchTalentPtList
        talentLevelUpToNeedHowMuchTalentPtList.Clear();
        double totalTalentNum = 0;
        talentLevelUpToNeedHowMuchTalentPtList.Add(0);//talentlevel=0这是初始值
        talentLevelUpToNeedHowMuchTalentPtList.Add(0);//talentlevel=1这是初始值,升级到talentlevel=1需要0个talentpt
        // Visits keys 0 through Count in ascending order and appends a running total for each
        // level present. For example, levels 1 and 2 costing 10 and 20 give Count 2, so keys 0 to
        // 2 are checked and the list is rebuilt as 0, 0, 10, 30. A level key above Count is not
        // visited.
        for (int i = 0; i < talentLevelConfigDic.Count + 1; i++)
        {
            if (talentLevelConfigDic.ContainsKey(i))
            {
                TalentLevelConfig talent = talentLevelConfigDic[i];
                totalTalentNum += talent.talentLevelUpNeedCount;
                talentLevelUpToNeedHowMuchTalentPtList.Add(totalTalentNum);
            }
            
        }
    }
}
