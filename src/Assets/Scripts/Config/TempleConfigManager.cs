/*
 * Loads three temple tables into static dictionaries: temple costs keyed by useTime, statue
 * definitions keyed by statue ID, and statue experience keyed by statue level. Init must run
 * before the getters. Each getter returns a new default object rather than throwing when its key
 * is missing, and none of them logs.
 */
using UnityEngine;
using System.Collections.Generic;
using m;
public class TempleConfigManager : ProtoBase
{
	/// <summary>
	/// One temple use. The fallback marks a missing entry with useTime -1 and leaves the costs and
	/// produce at 0.
	/// </summary>
	public class TempleConfig
    {
        public int useTime;
        public double beliefPtCost;
        public int diamondCost;
        public int relicSpiritProduce;
        public TempleConfig(m.TempleConfig s)
        {
            this.useTime = s.UseTime;
            this.beliefPtCost = s.BeliefPtCost;
            this.diamondCost = s.DiamondCost;
            this.relicSpiritProduce = s.RelicSpiritProduce;

        }
        public TempleConfig()
        {
            this.useTime = -1;
        }
    }
    public class TempleStatueConfig
    {
        public int statueID;
        public string statueIcon;
        public int statueRarity;
        public string statueName;
        public string statueEffectDesc;
        public double effectBaseValue;
        public double effectLvUpValue;
        public TempleStatueConfig(m.TempleStatueConfig s)
        {
            this.statueID = s.StatueID;
            statueRarity = s.Rarity;
            statueIcon = s.Icon;
            statueName = s.StatueName;
            statueEffectDesc = s.StatueEffect;
            this.effectBaseValue = s.EffectBaseValue;
            this.effectLvUpValue = s.EffectLvUpValue;

        }
        /// <summary>
        /// Fallback for unknown statue IDs: every field keeps its default, so the strings are null
        /// and the numbers are 0.
        /// </summary>
        public TempleStatueConfig()
        {
        }
    }
    public class StatueExpConfig
    {
        public int StatueLv;
        public double levelUpExp;
        public StatueExpConfig(m.StatueExpConfig s)
        {
            this.StatueLv = s.StatueLv;
            this.levelUpExp = s.LevelUpExp;
        }
        /// <summary>
        /// Fallback for missing levels, with StatueLv and levelUpExp both 0.
        /// </summary>
        public StatueExpConfig()
        {
        }
    }
    public static Dictionary<int, TempleConfig> templeConfigDic = new Dictionary<int, TempleConfig>();
    public static Dictionary<int, TempleStatueConfig> TempleStatueDic = new Dictionary<int, TempleStatueConfig>();
    public static Dictionary<int, StatueExpConfig> statueExpDic = new Dictionary<int, StatueExpConfig>();
    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        // Keys in each table must be unique, because Dictionary.Add throws on a repeat.
        List<m.TempleConfig> list = LoadPoto<m.TempleConfig>("TempleConfig");
        for (int i = 0; i < list.Count; i++)
        {
            m.TempleConfig temple = list[i];
            TempleConfig templeData = new TempleConfig(temple);
            templeConfigDic.Add(templeData.useTime, templeData);
        }

        List<m.TempleStatueConfig> statueList = LoadPoto<m.TempleStatueConfig>("TempleStatueConfig");
        for (int i = 0; i < statueList.Count; i++)
        {
            m.TempleStatueConfig statue = statueList[i];
            TempleStatueConfig statueData = new TempleStatueConfig(statue);
            TempleStatueDic.Add(statueData.statueID, statueData);
        }
        List<m.StatueExpConfig> list2 = LoadPoto<m.StatueExpConfig>("StatueExpConfig");
        for (int i = 0; i < list2.Count; i++)
        {
            m.StatueExpConfig statuelv = list2[i];
            StatueExpConfig statuelvData = new StatueExpConfig(statuelv);
            statueExpDic.Add(statuelvData.StatueLv, statuelvData);
        }
    }


    /// <summary>
    /// A miss returns a default object, so callers can detect it by useTime being -1.
    /// </summary>
    public static TempleConfig GetTempleConfig(int useTimes)
    {
        if (templeConfigDic.ContainsKey(useTimes))
        {
            return templeConfigDic[useTimes];
        }
        return new TempleConfig();
    }
    public static TempleStatueConfig GetTempleStatueConfig(int targetTempleStatueID)
    {
        if (TempleStatueDic.ContainsKey(targetTempleStatueID))
        {
            return TempleStatueDic[targetTempleStatueID];
        }
        return new TempleStatueConfig();
    }
    public static StatueExpConfig GetStatueExpConfig(int targetStatueLv)
    {
        if (statueExpDic.ContainsKey(targetStatueLv))
        {
            return statueExpDic[targetStatueLv];
        }
        return new StatueExpConfig();
    }
}
