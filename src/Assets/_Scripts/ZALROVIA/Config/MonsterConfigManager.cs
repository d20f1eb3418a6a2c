/*
 * Builds five static lookup tables, for challenge skills, monsters, altars, chests and buffs, from
 * loaded config tables in one ReadData pass, and lets server pushes replace monster, altar and
 * chest rows. Init must run once before any getter. Each row is wrapped in a runtime class that
 * copies its fields, with a few derived values: monster damage delays are converted from frames to
 * seconds, and each buff row fills a BonusBattleInfo chosen by attribute type. On a miss the
 * getters return a new default object, and all but the buff getter also log an error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

/// <summary>
/// 怪物配置数据
/// </summary>
public class MonsterConfigManager : ProtoBase
{
    /// <summary>
    /// Challenge skill rows keyed by ID; only ReadData fills this table, since ReceiveNewData takes
    /// no array for it.
    /// </summary>
    public static Dictionary<int, SkillsChallengeMConfig> skillConfigDic = new Dictionary<int, SkillsChallengeMConfig>();

    public static Dictionary<int, MonsterConfig> monsterConfigDic = new Dictionary<int, MonsterConfig>();

    public static Dictionary<int, AltarConfig> altarConfigDic = new Dictionary<int, AltarConfig>();

    public static Dictionary<int, ChestConfig> chestConfigDic = new Dictionary<int, ChestConfig>();
    
    /// <summary>
    /// Keyed by buffID rather than ID, and like the skill table it is filled only at load time.
    /// </summary>
    public static Dictionary<int, BuffConfig> buffConfigDic = new Dictionary<int, BuffConfig>();
    
    private void Start()
    {
    }

    /// <summary>
    /// Call only once: every ReadData loop uses Dictionary.Add, so a repeat call would throw on the
    /// first ID already loaded.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Tables load in a fixed order: skills, monsters, altars, chests, buffs. A duplicate ID in
        // any of them throws out of ReadData, and the tables after it are never loaded.
        List<m.SkillsChallengeMConfig> configs =
            LoadPoto<m.SkillsChallengeMConfig>("SkillsChallengeMConfig");

        for (int i = 0; i < configs.Count; i++)
        {
            m.SkillsChallengeMConfig item = configs[i];
            SkillsChallengeMConfig skillConfig = new SkillsChallengeMConfig(item);
            skillConfigDic.Add(skillConfig.ID, skillConfig);
        }
        
        List<m.MonsterConfig> monsterConfigs =
            LoadPoto<m.MonsterConfig>("MonsterConfig");

        for (int i = 0; i < monsterConfigs.Count; i++)
        {
            m.MonsterConfig item = monsterConfigs[i];
            MonsterConfig monsterConfig = new MonsterConfig(item);
            monsterConfigDic.Add(monsterConfig.ID, monsterConfig);
        }

        List<m.AltarConfig> altarConfigs =
            LoadPoto<m.AltarConfig>("AltarConfig");

        for (int i = 0; i < altarConfigs.Count; i++)
        {
            m.AltarConfig item = altarConfigs[i];
            AltarConfig altarConfig = new AltarConfig(item);
            altarConfigDic.Add(altarConfig.ID, altarConfig);
        }


        List<m.ChestConfig> chestConfigs =
            LoadPoto<m.ChestConfig>("ChestConfig");

        for (int i = 0; i < chestConfigs.Count; i++)
        {
            m.ChestConfig item = chestConfigs[i];
            ChestConfig chestConfig = new ChestConfig(item);
            chestConfigDic.Add(chestConfig.ID, chestConfig);
        }
        
        List<m.BuffConfig> buffConfigs =
            LoadPoto<m.BuffConfig>("BuffConfig");

        for (int i = 0; i < buffConfigs.Count; i++)
        {
            m.BuffConfig item = buffConfigs[i];
            var buffConfig = new BuffConfig(item);
            buffConfigDic.Add(buffConfig.buffID, buffConfig);
        }
    }

    /// <summary>
    /// 获取技能配置数据
    /// </summary>
    public static SkillsChallengeMConfig GetSkillConfig(int ID)
    {
        // A miss logs and returns a new default instance whose ID stays 0, since this constructor
        // sets nothing; the monster, altar and chest getters work the same way.
        if (skillConfigDic.ContainsKey(ID))
        {
            return skillConfigDic[ID];
        }

        Debug.LogError("GetSkillConfig failed ID = " + ID);
        return new SkillsChallengeMConfig();
    }

    /// <summary>
    /// 获取怪物配置数据
    /// </summary>
    public static MonsterConfig GetMonsterConfig(int ID)
    {
        if (monsterConfigDic.ContainsKey(ID))
        {
            return monsterConfigDic[ID];
        }

        Debug.LogError("GetMonsterConfig failed ID = " + ID);
        return new MonsterConfig();
    }

    /// <summary>
    /// 获取祭坛配置数据
    /// </summary>
    public static AltarConfig GetAltarConfig(int ID)
    {
        if (altarConfigDic.ContainsKey(ID))
        {
            return altarConfigDic[ID];
        }

        Debug.LogError("GetAltarConfig Failed ID = " + ID);
        return new AltarConfig();
    }

    /// <summary>
    /// 获取宝箱配置数据
    /// </summary>
    public static ChestConfig GetChestConfig(int ID)
    {
        if (chestConfigDic.ContainsKey(ID))
        {
            return chestConfigDic[ID];
        }

        Debug.LogError("GetChestConfig Failed ID = " + ID);
        return new ChestConfig();
    }

    /// <summary>
    /// Unlike the other getters this one logs nothing on a miss; its default has buffID -1 and
    /// fixed fallback icon and name values.
    /// </summary>
    public static BuffConfig GetBuffConfig(int ID)
    {
        if (buffConfigDic.ContainsKey(ID))
        {
            return buffConfigDic[ID];
        }
        return new BuffConfig();
    }

    /// <summary>
    /// 接收到服务器新的推送数据
    /// </summary>
    public static void ReceiveNewData(m.MonsterConfig[] monsterConfig, m.AltarConfig[] altarConfig,
        m.ChestConfig[] chestConfig)
    {

        // Each table is patched only when its array is non-null. All pushed IDs are removed first,
        // so the Add pass replaces existing rows instead of throwing, while IDs absent from the
        // push keep their rows. IDs must be unique within one array.
        if (monsterConfig != null)
        {
            for (int i = 0; i < monsterConfig.Length; i++)
            {
                m.MonsterConfig newMonsterConfigItem = monsterConfig[i];
                if (monsterConfigDic.ContainsKey(newMonsterConfigItem.ID))
                {
                    monsterConfigDic.Remove(newMonsterConfigItem.ID);
                }
            }
            for (int i = 0; i < monsterConfig.Length; i++)
            {
                // New instances replace the stored ones, so objects fetched before the push keep
                // their old values.
                MonsterConfig newMonsterConfigItem = new MonsterConfig(monsterConfig[i]);
                monsterConfigDic.Add(newMonsterConfigItem.ID, newMonsterConfigItem);
            }
        }

        if (altarConfig != null)
        {
            for (int i = 0; i < altarConfig.Length; i++)
            {
                m.AltarConfig newAltarConfigItem = altarConfig[i];
                if (altarConfigDic.ContainsKey(newAltarConfigItem.ID))
                {
                    altarConfigDic.Remove(newAltarConfigItem.ID);
                }
            }

            for (int i = 0; i < altarConfig.Length; i++)
            {
                AltarConfig newAltarConfigItem = new AltarConfig(altarConfig[i]);
                altarConfigDic.Add(newAltarConfigItem.ID, newAltarConfigItem);
            }
        }

        if (chestConfig != null)
        {
            for (int i = 0; i < chestConfig.Length; i++)
            {
                m.ChestConfig newChestConfigItem = chestConfig[i];
                if (chestConfigDic.ContainsKey(newChestConfigItem.ID))
                {
                    chestConfigDic.Remove(newChestConfigItem.ID);
                }
            }

            for (int i = 0; i < chestConfig.Length; i++)
            {
                ChestConfig newChestConfigItem = new ChestConfig(chestConfig[i]);
                chestConfigDic.Add(newChestConfigItem.ID, newChestConfigItem);
            }
        }
    }

    /// <summary>
    /// Runtime copy of one challenge skill row; the row's Hp and Damage values are stored as the
    /// two multipliers.
    /// </summary>
    public class SkillsChallengeMConfig
    {
        public int ID;
        public string name;
        public string relatedPrefabName;
        public float scaleRate;
        public float HPMultiplier;//扣血倍率
        public float damageMultiplier;//伤害倍率
        public int beforeAttackTime;

        public SkillsChallengeMConfig(m.SkillsChallengeMConfig s)
        {
            ID = s.ID;
            name = s.Name;
            relatedPrefabName = s.PrefabName;
            scaleRate = s.ScaleRate;
            HPMultiplier = s.Hp;
            damageMultiplier = s.Damage;
            beforeAttackTime = s.BeforeAttackTime;
        }

        public SkillsChallengeMConfig()
        {
        }
    }

    /// <summary>
    /// Runtime copy of one monster row; only the three damage delays are derived, and every other
    /// field is copied as is.
    /// </summary>
    public class MonsterConfig
    {
        public int ID;
        public string name;
        public int race;
        public string relatedPrefabName;
        public string leftWeaponPrefabName;
        public string rightWeaponPrefabName;
        public float damageMultiplier;
        public float HPMultiplier;
        public float skillCoolDownMultiplier;
        public int criticalRateMultiplier;
        public int criticalDamageMultiplier;
        public int parryRateMultiplier;
        public int parryDamageMultiplier;
        public int skillID1;
        public int skillID2;
        public int skillID3;
        public int skillID4;
        public float attackDamageDelayInSecond;
        public float trickDamageDelayInSecond;
        public float skillDamageDelayInSecond;
        public MonsterConfig(m.MonsterConfig s)
        {
            ID = s.ID;
            name = s.Name;
            race = s.race;
            relatedPrefabName = s.relatedPrefabName;
            leftWeaponPrefabName = s.leftWeaponPrefabName;
            rightWeaponPrefabName = s.rightWeaponPrefabName;
            damageMultiplier = s.DamageMultiplier;
            HPMultiplier = s.HPMultiplier;
            skillCoolDownMultiplier = s.SkillCooldownMultiplier;
            criticalRateMultiplier = s.CriticalRate;
            criticalDamageMultiplier = s.CriticalDamage;
            parryRateMultiplier = s.ParryRate;
            parryDamageMultiplier = s.ParryDamage;
            skillID1 = s.SkillID1;
            skillID2 = s.SkillID2;
            skillID3 = s.SkillID3;
            skillID4 = s.SkillID4;

            // Frame counts are divided by 30, which reads them at 30 frames per second; for
            // example 45 frames gives 1.5 seconds. The 30f literal makes this float division even
            // for integer frame counts.
            attackDamageDelayInSecond = s.AttackDamageDelayInFrame / 30f;
            trickDamageDelayInSecond = s.TrickDamageDelayInFrame / 30f;
            skillDamageDelayInSecond = s.SkillDamageDelayInFrame / 30f;
        }

        public MonsterConfig()
        {
        }
    }

    public class AltarConfig
    {
        public int ID;
        public string name;
        public string relatedPrefab;
        public string effectIcon;
        public string effectDescription;
        public int statusID;
        public int buffLevel;
        public int buffDuration;
        public int escapeTimeInSecond;

        public AltarConfig(m.AltarConfig s)
        {
            ID = s.ID;
            name = s.Name;
            relatedPrefab = s.RelatedPrefabName;
            effectIcon = s.EffectIcon;
            effectDescription = s.EffectDescription;
            statusID = s.StatusID;
            buffLevel = s.BuffLevel;
            buffDuration = s.BuffDuration;
            this.escapeTimeInSecond = s.EscapeTimeInSecond;
        }

        public AltarConfig()
        {
        }
    }

    public class ChestConfig
    {
        public int ID;
        public string name;
        public string relatedPrefabName;
        public string icon;
        public int leaveTime;

        public ChestConfig(m.ChestConfig s)
        {
            ID = s.ID;
            name = s.Name;
            relatedPrefabName = s.relatedPrefabName;
            icon = s.Icon;
            leaveTime = s.LeaveTime;
        }

        public ChestConfig()
        {
        }
    }
    
    /// <summary>
    /// Runtime copy of one buff row; besides copying fields, the constructor builds
    /// buffBonusBattleInfo from the attribute type and effect value.
    /// </summary>
    public class BuffConfig
    {
        public int buffID;
        public string buffIcon;
        public string buffName;
        public int buffDisplayType;
        public string buffDescription;
        public int targetType;
        public int attributeType;
        public float singleEffectValue;
        public int maxStackTimes;
        public bool immuneToDebuff;
        public int activatedTriggerID;
        public int multiStrikeLevel;
        public int assistantAttackLevel;
        public int resistanceLevel;
        public int blessingLevel;
        public int activeSkillPercentageUp;
        /// <summary>
        /// The row constructor replaces this initial instance, so only the parameterless
        /// constructor keeps it.
        /// </summary>
        public BonusBattleInfo buffBonusBattleInfo = new BonusBattleInfo();

        public BuffConfig(m.BuffConfig s)
        {
            buffID = s.BuffID;
            buffIcon = s.BuffIcon;
            buffName = s.BuffName;
            buffDisplayType = s.BuffDisplayType;
            buffDescription = s.BuffDescription;
            targetType = s.TargetType;
            attributeType = s.AttributeType;
            singleEffectValue = s.SingleEffectValue;
            buffBonusBattleInfo = new BonusBattleInfo();
            // Attribute types 1 to 13 go in as a percentage increase with the value cut to int, so
            // 12.7 becomes 12. Types 14 and 15 go in through Add with the float value unchanged.
            // Any other type leaves buffBonusBattleInfo as freshly constructed.
            if (s.AttributeType >= 1 &&
                s.AttributeType <= 13)
            {
                buffBonusBattleInfo.AddAttributePercentageUP(s.AttributeType,(int)s.SingleEffectValue);
            }

            if (s.AttributeType == 14 ||
                s.AttributeType == 15)
            {
                buffBonusBattleInfo.Add(s.AttributeType,s.SingleEffectValue);
            }
            
            maxStackTimes = s.MaxStackTimes;
            immuneToDebuff = s.ImmuneToDebuff;
            activatedTriggerID = s.ActivateTriggerID;
            multiStrikeLevel = s.MultiStrikeLevel;
            assistantAttackLevel = s.AssistantAttackLevel;
            resistanceLevel = s.ResistanceLevel;
            blessingLevel = s.BlessingLevel;
            activeSkillPercentageUp =  s.ActiveSkillPercentageUp;
        }
        
        /// <summary>
        /// Default for a lookup miss: buffID -1 marks it, and the icon and name get fixed fallback
        /// values for display.
        /// </summary>
        public BuffConfig()
        {
            buffID = -1;
            buffIcon = "UnknownBuff";
            buffDisplayType = 0;
            buffName = "未知buff";
        }
    }
}
