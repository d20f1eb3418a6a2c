/*
 * Builds two static lookup tables of monster skill settings, active and passive, keyed by skill
 * ID, from two loaded config tables. Init must run once before any lookup, and server pushes can
 * later replace single rows. Each active row also turns its packed debuff string into a list of
 * DebuffStruct entries. Lookups that miss log an error and return a placeholder whose ID is -1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

/// <summary>
/// 怪物技能配置数据
/// </summary>
public class MosASkillConfigManager : ProtoBase
{
    /// <summary>
    /// Active skill rows keyed by ID, shared by every caller through this static field; ReadData
    /// fills it and ReceiveNewData patches it.
    /// </summary>
    public static Dictionary<int, MonsterActiveSkillConfig> monsterActiveConfigDic = new Dictionary<int, MonsterActiveSkillConfig>();

    /// <summary>
    /// Passive skill rows are kept in their own dictionary, so the same ID may appear in both
    /// tables.
    /// </summary>
    public static Dictionary<int, MonsterPassiveSkillConfig> monsterPassiceConfigDic = new Dictionary<int, MonsterPassiveSkillConfig>();

    /// <summary>
    /// Call only once: ReadData uses Dictionary.Add, so a second call would throw on the first ID
    /// already loaded.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Each loaded row becomes one MonsterActiveSkillConfig; a duplicate row ID makes Add
        // throw, and the passive table is then never loaded.
        List<m.MosASkillConfig> configs =
            LoadPoto<m.MosASkillConfig>("MosASkillConfig");

        for (int i = 0; i < configs.Count; i++)
        {
            m.MosASkillConfig item = configs[i];
            MonsterActiveSkillConfig skillConfig = new MonsterActiveSkillConfig(item);
            monsterActiveConfigDic.Add(skillConfig.ID, skillConfig);
        }


        List<m.MosPSkillConfig> monsterConfigs =
            LoadPoto<m.MosPSkillConfig>("MosPSkillConfig");

        for (int i = 0; i < monsterConfigs.Count; i++)
        {
            m.MosPSkillConfig item = monsterConfigs[i];
            MonsterPassiveSkillConfig monsterConfig = new MonsterPassiveSkillConfig(item);
            monsterPassiceConfigDic.Add(monsterConfig.ID, monsterConfig);
        }
    }

    /// <summary>
    /// 获取怪物技能配置数据 主动技能
    /// </summary>
    public static MonsterActiveSkillConfig GetMonsterActiveSkill(int skillID)
    {
        // On a miss this logs and returns a new placeholder with ID -1, so callers test ID instead
        // of null; the placeholder is not stored, so each miss builds a fresh one.
        if (monsterActiveConfigDic.ContainsKey(skillID))
        {
            return monsterActiveConfigDic[skillID];
        }

        Debug.LogError("try to find skillID = " + skillID + " NotFound in MonsterActiveSkill");
        return new MonsterActiveSkillConfig();
    }

    /// <summary>
    /// 获取怪物技能配置数据 被动技能
    /// </summary>
    public static MonsterPassiveSkillConfig GetMonsterPassiveSkill(int skillID)
    {
        // Same rule as the active lookup: a miss logs and yields a fresh placeholder with ID -1.
        if (monsterPassiceConfigDic.ContainsKey(skillID))
        {
            return monsterPassiceConfigDic[skillID];
        }

        Debug.LogError("try to find skillID = " + skillID + " NotFound in MonsterPassiveSkill");
        return new MonsterPassiveSkillConfig();
    }

    /// <summary>
    /// 接收到服务器新的推送数据
    /// </summary>
    public static void ReceiveNewData(m.MosASkillConfig[] mosASkillConfig, m.MosPSkillConfig[] mosPSkillConfig)
    {

        // A null array leaves that table untouched, and IDs not in the push keep their current
        // rows.
        if (mosASkillConfig != null)
        {
            // All pushed IDs are removed before any are added, so a pushed row replaces an
            // existing one instead of making Add throw; IDs must still be unique within one array.
            for (int i = 0; i < mosASkillConfig.Length; i++)
            {
                m.MosASkillConfig newMAConfigItem = mosASkillConfig[i];
                if (monsterActiveConfigDic.ContainsKey(newMAConfigItem.ID))
                {
                    monsterActiveConfigDic.Remove(newMAConfigItem.ID);
                }
            }
            for (int i = 0; i < mosASkillConfig.Length; i++)
            {
                // Each pushed row becomes a new instance, so a config object fetched earlier keeps
                // its old values.
                MonsterActiveSkillConfig newMAConfigItem = new MonsterActiveSkillConfig(mosASkillConfig[i]);
                monsterActiveConfigDic.Add(newMAConfigItem.ID, newMAConfigItem);
            }
        }

        if (mosPSkillConfig != null)
        {
            for (int i = 0; i < mosPSkillConfig.Length; i++)
            {
                m.MosPSkillConfig newPAConfigItem = mosPSkillConfig[i];
                if (monsterPassiceConfigDic.ContainsKey(newPAConfigItem.ID))
                {
                    monsterPassiceConfigDic.Remove(newPAConfigItem.ID);
                }
            }

            for (int i = 0; i < mosPSkillConfig.Length; i++)
            {
                MonsterPassiveSkillConfig newPAConfigItem = new MonsterPassiveSkillConfig(mosPSkillConfig[i]);
                monsterPassiceConfigDic.Add(newPAConfigItem.ID, newPAConfigItem);
            }
        }
    }

    /// <summary>
    /// One debuff entry parsed from an active skill's debuff string, with its three integers in the
    /// order they appear there.
    /// </summary>
    public class DebuffStruct
    {
        public int debuffID;
        public int debuffMult;
        public int debuffDuration;

        public DebuffStruct()
        {

        }

        public override string ToString()
        {
            return "debuffID = " + debuffID + " debuffMult = " + debuffMult + " debuffDuration = " + debuffDuration;
        }
    }


    public class MonsterActiveSkillConfig
    {
        public int ID;
        public string skillIcon;
        public string name;
        public string description;
        public bool breakShield;
        public bool dispel;
        public float damageMultiplier;//伤害倍率
        public float avoidDamageReduction;//已触发规避减伤比例
        public List<DebuffStruct> debuffList = new List<DebuffStruct>();//debuff列表
        public float coolDownInMilliSecondForFirstRound;//战斗开始时玩家的冷却时间（单位毫秒）
        public float coolDownInMilliSecond;//冷却时间（单位毫秒）
        public int chargeTimeInMilliSeconds;//蓄力技能时间（单位毫秒）
        public int avoidDifficulty;//规避技能规避强度
        public int continuousTimeInMilliSecond;//溅射和持续伤害技能的持续时间（单位毫秒）
        public int damageIntervalInMilliSecond;//溅射和持续伤害技能的伤害间隔（单位毫秒）
        public int breakPointNum;//破防技能破防点总数
        public int breakDifficulty;//破防技能破防强度
        public int weakPointTimeInMilliSecond;//弱点技能弱点时间（单位毫秒）
        public int floatingShieldNum;//破漂浮盾技能漂浮盾总数
        public int floatingShieldCapacity;//破漂浮盾强度


        public MonsterActiveSkillConfig(m.MosASkillConfig s)
        {
            ID = s.ID;
            skillIcon = s.skillIcon;
            name = s.Name;
            this.description = s.Description;
            breakShield = s.BreakShield;
            dispel = s.Dispel;
            damageMultiplier = s.DamageMultiplier;
            avoidDamageReduction = s.AvoidDamageReduction;

            // Entries are packed as id:mult:duration and joined by ';'; for example
            // "3:150:5000;7:20:3000" yields two entries, the first with debuffID 3, debuffMult 150
            // and debuffDuration 5000. An empty string leaves debuffList empty.
            if(s.DebuffString != string.Empty)
            {
                string[] debuffInfoGroup1 = s.DebuffString.Split(';');

                for(int i = 0; i < debuffInfoGroup1.Length; i ++)
                {
                    // Only the first three fields of an entry are read, and each must parse as an
                    // integer for Convert.ToInt32.
                    string[] debuffInfoGroup2 = debuffInfoGroup1[i].Split(':');
                    DebuffStruct debuffItem = new DebuffStruct();
                    debuffItem.debuffID = Convert.ToInt32(debuffInfoGroup2[0]);
                    debuffItem.debuffMult = Convert.ToInt32(debuffInfoGroup2[1]);
                    debuffItem.debuffDuration = Convert.ToInt32(debuffInfoGroup2[2]);
                    debuffList.Add(debuffItem);
                }
            }

            coolDownInMilliSecondForFirstRound = s.CoolDownTimeFirstRound;
            coolDownInMilliSecond = s.CooldownTime;
            chargeTimeInMilliSeconds = s.ChargeTimeInMiliSeconds;
            avoidDifficulty = s.AvoidDifficulty;
            continuousTimeInMilliSecond = s.ContinuousTimeInMilliSecond;
            damageIntervalInMilliSecond = s.DamageIntervalInMilliSecond;
            breakPointNum = s.BreakPointNum;
            breakDifficulty = s.BreakDifficulty;
            weakPointTimeInMilliSecond = s.weakPointTimeInMilliSecond;
            floatingShieldNum = s.FloatingShieldNum;
            // The row's difficulty value is stored under the capacity name.
            floatingShieldCapacity = s.FloatingShieldDifficulty;


        }

        /// <summary>
        /// Placeholder for a lookup miss: ID -1 marks it, every other field keeps its default and
        /// the debuff list is empty.
        /// </summary>
        public MonsterActiveSkillConfig()
        {
            ID = -1;
        }
    }


    public class MonsterPassiveSkillConfig
    {
        public int ID;
        public string icon;
        public string name;
        public string description;
        public MonsterPassiveSkillConfig(m.MosPSkillConfig s)
        {
            ID = s.ID;
            this.icon = s.Icon;
            this.name = s.Name;
            this.description = s.Description;
        }

        /// <summary>
        /// Placeholder for a lookup miss, marked by ID -1.
        /// </summary>
        public MonsterPassiveSkillConfig()
        {
            ID = -1;
        }
    }
}
