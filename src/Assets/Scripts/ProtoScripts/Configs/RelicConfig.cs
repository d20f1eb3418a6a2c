/*
 * Loads the relic tables through LoadPoto into static dictionaries. Each protobuf row is wrapped
 * in a nested config class, and the getters answer lookups by type, rank and level, position,
 * attribute and resonance tier. Init must run before any getter, because every lookup reads those
 * dictionaries and they start empty. The three resonance getters share one pattern: count a
 * player's activated relics by level, rank or star, then walk the tier table until a tier's
 * requirement fails. The GetNext methods step one tier past a given level and fall back to the
 * last tier.
 */
using System.Collections.Generic;
using UnityEngine;

public class RelicConfigManager : ProtoBase
{
    public static Dictionary<int, RelicConfig> relicConfigDic = new Dictionary<int, RelicConfig>();
    /// <summary>
    /// Keyed by rank * 100 + level, the same key GetRelicLevelConfig builds from its two arguments.
    /// </summary>
    public static Dictionary<int, RelicLevelConfig> relicLevelConfigDic = new Dictionary<int, RelicLevelConfig>();
    public static Dictionary<int, RelicPosConfig> relicPosConfigDic = new Dictionary<int, RelicPosConfig>();
    /// <summary>
    /// Keyed by AttributeID rather than a separate ID field; read by GetRandomStatesConfig.
    /// </summary>
    public static Dictionary<int, RelicRandomStatesConfig> relicRandomStateDic = new Dictionary<int, RelicRandomStatesConfig>();
    /// <summary>
    /// These three tier tables are keyed by tier level, and the resonance getters read them in
    /// enumeration order.
    /// </summary>
    public static Dictionary<int, RelicQRConfig> relicQRConfigDic = new Dictionary<int, RelicQRConfig>();
    public static Dictionary<int, RelicSRConfig> relicSRConfigDic = new Dictionary<int, RelicSRConfig>();
    public static Dictionary<int, RelicERConfig> relicERConfigDic = new Dictionary<int, RelicERConfig>();

    /// <summary>
    /// Call once at startup. The dictionaries are never cleared and Add throws ArgumentException on
    /// a repeated key, so a second call fails as soon as any table has rows.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Each block below has the same shape: load the rows, wrap each row in its nested class,
        // and add it under its key. A duplicate key inside one table throws, and no later tables
        // get loaded.
        List<m.RelicTypeConfig> relicTypeConfigs = LoadPoto<m.RelicTypeConfig>("RelicTypeConfig");
        for (var i = 0; i < relicTypeConfigs.Count; i++)
        {
            var c = relicTypeConfigs[i];
            RelicConfig tmpRelicType = new RelicConfig(c);

            relicConfigDic.Add(tmpRelicType.typeID, tmpRelicType);
        }

        List<m.RelicLevelConfig> relicLevelConfigs = LoadPoto<m.RelicLevelConfig>("RelicLevelConfig");
        for (var i = 0; i < relicLevelConfigs.Count; i++)
        {
            var c = relicLevelConfigs[i];
            RelicLevelConfig tmpRelicLevel = new RelicLevelConfig(c);

            // ID packs rank and level; the RelicLevelConfig constructor shows when two rows
            // collide.
            relicLevelConfigDic.Add(tmpRelicLevel.ID, tmpRelicLevel);
        }

        List<m.RelicPosConfig> relicPosConfigs = LoadPoto<m.RelicPosConfig>("RelicPosConfig");
        for (var i = 0; i < relicPosConfigs.Count; i++)
        {
            var c = relicPosConfigs[i];
            RelicPosConfig tmpRelicPos = new RelicPosConfig(c);

            relicPosConfigDic.Add(tmpRelicPos.ID, tmpRelicPos);
        }

        List<m.RelicRandomStatesConfig> relicRandomStatesConfigs = LoadPoto<m.RelicRandomStatesConfig>("RelicRandomStatesConfig");
        for (var i = 0; i < relicRandomStatesConfigs.Count; i++)
        {
            var c = relicRandomStatesConfigs[i];
            RelicRandomStatesConfig tmpRelicRandomStates = new RelicRandomStatesConfig(c);

            relicRandomStateDic.Add(tmpRelicRandomStates.AttributeID, tmpRelicRandomStates);
        }

        List<m.RelicQRConfig> relicQRConfigs = LoadPoto<m.RelicQRConfig>("RelicQRConfig");
        for (var i = 0; i < relicQRConfigs.Count; i++)
        {
            var c = relicQRConfigs[i];
            RelicQRConfig tmpRelicQR = new RelicQRConfig(c);

            // With only Add calls, enumeration follows load order, so rows should load in
            // ascending tier level for the resonance getters' early break to work.
            relicQRConfigDic.Add(tmpRelicQR.RelicQRLevel, tmpRelicQR);
        }
        List<m.RelicSRConfig> relicSRs = LoadPoto<m.RelicSRConfig>("RelicSRConfig");
        for (var i = 0; i < relicSRs.Count; i++)
        {
            var c = relicSRs[i];
            RelicSRConfig tmpRelicSR = new RelicSRConfig(c);

            relicSRConfigDic.Add(tmpRelicSR.RelicSRLevel, tmpRelicSR);
        }
        List<m.RelicERConfig> relicERs = LoadPoto<m.RelicERConfig>("RelicERConfig");
        for (var i = 0; i < relicERs.Count; i++)
        {
            var c = relicERs[i];
            RelicERConfig tmpRelicER = new RelicERConfig(c);

            relicERConfigDic.Add(tmpRelicER.RelicERLevel, tmpRelicER);
        }
    }

    public class RelicConfig
    {
        public int typeID;
        public string name;
        public string icon;
        public string set2EffectDesc;
        public int set2EffectType;
        public int set2EffectValue;
        public string set4EffectDesc;
        public int set4EffectValue;
        /// <summary>
        /// Builds a placeholder from a bare type number. The name is the number as text and the
        /// icon is 59000 plus it, so type 7 gives name "7" and icon "59007".
        /// </summary>
        public RelicConfig(int inputType)
        {
            typeID = inputType;
            name = inputType.ToString();
            icon = (59000 + inputType).ToString();
        }

        public RelicConfig(m.RelicTypeConfig s)
        {
            typeID = s.ID;
            name = s.Name;
            icon = s.Icon;
            set2EffectDesc = s.Set2EffectDesc;
            set2EffectType = s.Set2EffectType;
            set2EffectValue = s.Set2EffectValue;
            set4EffectDesc = s.Set4EffectDesc;
            set4EffectValue = s.Set4EffectValue;
        }

        /// <summary>
        /// typeID -1 marks the value GetRelicByType returns on a miss, so callers can test for it
        /// instead of null.
        /// </summary>
        public RelicConfig()
        {
            typeID = -1;
        }
    }

    public class RelicLevelConfig
    {
        public int ID;
        public int relicRank;
        public int relicLevel;
        public int relicSpiritCostForLevelUp;
        public int PeakSelfDamagePerMillUp;
        public int PeakSelfHPPerMillUp;
        public int PeakSelfCriticalRateNumUp;
        public int PeakSelfCriticalDamageNumUp;
        public int PeakSelfAntiCriticalRateNumUp;
        public int PeakSelfHitRateNumUp;
        public int PeakSelfEvadeRateNumUp;
        public int PeakSelfEffectSuccessRateNumUp;
        public int PeakSelfEffectResistRateNumUp;
        public int PeakARNumUp;
        public int PeakDRNumUp;
        public int PeakHRNumUp;
        public int PeakERNumUp;
        public int PeakCRNumUp;
        public int PeakWRNumUp;
        public int PeakGPNumUp;
        public int PeakSRNumUp;

        public RelicLevelConfig(m.RelicLevelConfig s)
        {
            // Packs rank and level into one key, e.g. rank 3 level 15 gives 315. Keys stay
            // distinct only while level is below 100: rank 2 level 100 and rank 3 level 0 both
            // give 300, and the second Add in ReadData would throw.
            ID = s.RelicRank * 100 + s.RelicLevel;
            relicRank = s.RelicRank;
            relicLevel = s.RelicLevel;
            relicSpiritCostForLevelUp = s.RelicSpiritCostForLevelUp;
            PeakSelfDamagePerMillUp = s.PeakSelfDamagePerMillUp;
            PeakSelfHPPerMillUp = s.PeakSelfHPPerMillUp;
            PeakSelfCriticalRateNumUp = s.PeakSelfCriticalRateNumUp;
            PeakSelfCriticalDamageNumUp = s.PeakSelfCriticalDamageNumUp;
            // The source field is spelled differently here; every other field is copied name for
            // name.
            PeakSelfAntiCriticalRateNumUp = s.PeakSelfAnitCriticalRateNumUp;
            PeakSelfHitRateNumUp = s.PeakSelfHitRateNumUp;
            PeakSelfEvadeRateNumUp = s.PeakSelfEvadeRateNumUp;
            PeakSelfEffectSuccessRateNumUp = s.PeakSelfEffectSuccessRateNumUp;
            PeakSelfEffectResistRateNumUp = s.PeakSelfEffectResistRateNumUp;
            PeakARNumUp = s.PeakARNumUp;
            PeakDRNumUp = s.PeakDRNumUp;
            PeakHRNumUp = s.PeakHRNumUp;
            PeakERNumUp = s.PeakERNumUp;
            PeakCRNumUp = s.PeakCRNumUp;
            PeakWRNumUp = s.PeakWRNumUp;
            PeakGPNumUp = s.PeakGPNumUp;
            PeakSRNumUp = s.PeakSRNumUp;
        }

        /// <summary>
        /// Left all zero. GetRelicLevelConfig returns this on a miss, so every stat bonus and the
        /// level-up cost read as 0.
        /// </summary>
        public RelicLevelConfig()
        {
        }
    }

    public class RelicPosConfig
    {
        public int ID;
        public string positionName;

        public RelicPosConfig(m.RelicPosConfig s)
        {
            ID = s.ID;
            positionName = s.PositionName;
        }

        public RelicPosConfig()
        {
        }
    }

    public class RelicRandomStatesConfig
    {
        public int AttributeID;
        public string AttributeName;
        public string attributeDescription;
        public int AttributeFloor;
        public int AttributeCeiling;

        public RelicRandomStatesConfig(m.RelicRandomStatesConfig s)
        {
            AttributeID = s.AttributeID;
            AttributeName = s.AttributeName;
            attributeDescription = s.AttributeDescription;
            AttributeFloor = s.AttributeFloor;
            AttributeCeiling = s.AttributeCeiling;
        }

        public RelicRandomStatesConfig()
        {
        }
    }

    public class RelicQRConfig
    {
        public int RelicQRLevel;
        public int NumNeeded;
        public int rankNeeded;
        public BigDecimal attributeMultiplier;

        public RelicQRConfig(m.RelicQRConfig s)
        {
            RelicQRLevel = s.RelicQRLevel;
            NumNeeded = s.NumNeeded;
            // Stored as rankNeeded although the source calls it quality; GetRelicQRConfig compares
            // it against each relic's rank.
            rankNeeded = s.QualityNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }

        /// <summary>
        /// RelicQRLevel -1 marks an empty result; GetNextRelicQRConfig returns it when the table
        /// has no rows.
        /// </summary>
        public RelicQRConfig()
        {
            RelicQRLevel = -1;
        }
    }
    public class RelicSRConfig
    {
        public int RelicSRLevel;
        public int NumNeeded;
        public int StarNeeded;
        public BigDecimal attributeMultiplier;

        public RelicSRConfig(m.RelicSRConfig s)
        {
            RelicSRLevel = s.RelicSRLevel;
            NumNeeded = s.NumNeeded;
            StarNeeded = s.StarNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }

        /// <summary>
        /// RelicSRLevel -1 marks an empty result; GetNextRelicSRConfig returns it when the table
        /// has no rows.
        /// </summary>
        public RelicSRConfig()
        {
            RelicSRLevel = -1;
        }
    }

    public class RelicERConfig
    {
        public int RelicERLevel;
        public int NumNeeded;
        public int enhanceLevelNeeded;
        public BigDecimal attributeMultiplier;

        public RelicERConfig(m.RelicERConfig s)
        {
            RelicERLevel = s.RelicERLevel;
            NumNeeded = s.NumNeeded;
            enhanceLevelNeeded = s.EnhanceLevelNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }

        /// <summary>
        /// RelicERLevel -1 marks an empty result; GetNextRelicERConfig returns it when the table
        /// has no rows.
        /// </summary>
        public RelicERConfig()
        {
            RelicERLevel = -1;
        }
    }

    /// <summary>
    /// Returns the stored instance, so a caller's changes persist in the shared table. On a miss it
    /// logs an error and returns a fresh RelicConfig with typeID -1 rather than null.
    /// </summary>
    public static RelicConfig GetRelicByType(int inputType)
    {
        if (relicConfigDic.ContainsKey(inputType))
        {
            return relicConfigDic[inputType];
        }

        Debug.LogError("inputType NotFound inputType = " + inputType);
        return new RelicConfig();
    }

    public static RelicLevelConfig GetRelicLevelConfig(int relicRank, int relicLevel)
    {
        // Must match the key formula in RelicLevelConfig's constructor, or valid rows will never
        // be found.
        int ID = relicRank * 100 + relicLevel;

        if (relicLevelConfigDic.ContainsKey(ID))
        {
            return relicLevelConfigDic[ID];
        }

        Debug.LogError("inputLevel NotFound ID = " + ID);
        return new RelicLevelConfig();
    }

    public static RelicPosConfig GetRelicPosConfig(int inputPos)
    {
        if (relicPosConfigDic.ContainsKey(inputPos))
        {
            return relicPosConfigDic[inputPos];
        }

        Debug.LogError("inputPos NotFound inputPos = " + inputPos);
        // The default has ID 0 and a null positionName, so callers that read the name on a miss
        // get null.
        return new RelicPosConfig();
    }

    public static RelicRandomStatesConfig GetRandomStatesConfig(int inputAttributeID)
    {
        if (relicRandomStateDic.ContainsKey(inputAttributeID))
        {
            return relicRandomStateDic[inputAttributeID];
        }

        Debug.LogError("inputAttributeID NotFound inputAttributeID = " + inputAttributeID);
        // The default has zero floor and ceiling and null name and description.
        return new RelicRandomStatesConfig();
    }

    /// <summary>
    /// Finds the highest enhancement resonance tier the player's activated relics reach. Relics are
    /// first bucketed by level; for example, levels 10, 12 and 5 give one relic each under keys 10,
    /// 12 and 5.
    /// </summary>
    public static RelicERConfig GetRelicERConfig(C_PlayerInfo inputPlayerInfo)
    {
        List<C_Relic> relicList = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();

        Dictionary<int, int> relicLevelCount = new Dictionary<int, int>();

        for (int i = 0; i < relicList.Count; i++)
        {
            int targetRelicLevel = relicList[i].lv;
            if (relicLevelCount.ContainsKey(targetRelicLevel))
            {
                relicLevelCount[targetRelicLevel] = relicLevelCount[targetRelicLevel] + 1;
            }
            else
            {
                relicLevelCount.Add(targetRelicLevel, 1);
            }
        }

        // Starts at tier 0, which is returned when no tier is met. The table must hold a row keyed
        // 0, or the final lookup throws KeyNotFoundException.
        int currentlyActivatedRelicERLevel = 0;

        // Tiers are checked in enumeration order, and the loop stops at the first unmet tier, so
        // no later tier is considered after one fails. With the buckets above, a tier needing 3
        // relics at level 5 passes with count 3. A tier needing 3 at level 10 then fails with
        // count 2, so the first tier is returned.
        foreach (var itor in relicERConfigDic)
        {
            var relicERConfig = itor.Value;
            var levelNeededForCheck = relicERConfig.enhanceLevelNeeded;

            var actualCount = 0;
            // Counts every relic at or above the threshold, so one relic counts toward every lower
            // threshold too.
            foreach (var itor2 in relicLevelCount)
            {
                if (itor2.Key >= levelNeededForCheck)
                {
                    actualCount += itor2.Value;
                }
            }

            if (actualCount >= itor.Value.NumNeeded)
            {
                // Records the dictionary key, which equals RelicERLevel because ReadData keys the
                // table by it.
                currentlyActivatedRelicERLevel = itor.Key;
            }
            else
            {
                break;
            }
        }
        return relicERConfigDic[currentlyActivatedRelicERLevel];
    }


    /// <summary>
    /// Uses the same walk as GetRelicERConfig, but buckets relics by rank and checks them against
    /// rankNeeded. A tier keyed 0 must exist for the same reason.
    /// </summary>
    public static RelicQRConfig GetRelicQRConfig(C_PlayerInfo inputPlayerInfo)
    {
        List<C_Relic> relicList = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();

        Dictionary<int, int> relicRankCount = new Dictionary<int, int>();

        for (int i = 0; i < relicList.Count; i++)
        {
            int targetRelicRank = relicList[i].rank;
            if (relicRankCount.ContainsKey(targetRelicRank))
            {
                relicRankCount[targetRelicRank] = relicRankCount[targetRelicRank] + 1;
            }
            else
            {
                relicRankCount.Add(targetRelicRank, 1);
            }
        }

        int currentlyActivatedRelicQRLevel = 0;

        foreach (var itor in relicQRConfigDic)
        {
            var relicQRConfig = itor.Value;
            var rankNeededForCheck = relicQRConfig.rankNeeded;

            var actualCount = 0;
            // Sums the relics whose rank is at or above the tier's rankNeeded.
            foreach (var itor2 in relicRankCount)
            {
                if (itor2.Key >= rankNeededForCheck)
                {
                    actualCount += itor2.Value;
                }
            }

            if (actualCount >= itor.Value.NumNeeded)
            {
                currentlyActivatedRelicQRLevel = itor.Key;
            }
            else
            {
                break;
            }
        }
        return relicQRConfigDic[currentlyActivatedRelicQRLevel];
    }

    /// <summary>
    /// Uses the same walk again, bucketing relics by star and checking them against StarNeeded. A
    /// tier keyed 0 must exist.
    /// </summary>
    public static RelicSRConfig GetRelicSRConfig(C_PlayerInfo inputPlayerInfo)
    {
        List<C_Relic> relicList = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();

        Dictionary<int, int> relicStarCount = new Dictionary<int, int>();

        for (int i = 0; i < relicList.Count; i++)
        {
            int targetRelicStar = relicList[i].star;
            if (relicStarCount.ContainsKey(targetRelicStar))
            {
                relicStarCount[targetRelicStar] = relicStarCount[targetRelicStar] + 1;
            }
            else
            {
                relicStarCount.Add(targetRelicStar, 1);
            }
        }

        int currentlyActivatedRelicSRLevel = 0;

        foreach (var itor in relicSRConfigDic)
        {
            var relicSRConfig = itor.Value;
            var starNeededForCheck = relicSRConfig.StarNeeded;

            var actualCount = 0;
            // Sums the relics whose star is at or above the tier's StarNeeded.
            foreach (var itor2 in relicStarCount)
            {
                if (itor2.Key >= starNeededForCheck)
                {
                    actualCount += itor2.Value;
                }
            }

            if (actualCount >= itor.Value.NumNeeded)
            {
                currentlyActivatedRelicSRLevel = itor.Key;
            }
            else
            {
                break;
            }
        }
        return relicSRConfigDic[currentlyActivatedRelicSRLevel];
    }

    /// <summary>
    /// Returns the tier whose level is one above the input, e.g. input 2 gives tier 3. Each entry
    /// is assigned in turn, so if none matches the last enumerated tier comes back; for the top
    /// level of an ascending table that is the top tier itself. An empty table yields the default
    /// with level -1.
    /// </summary>
    public static RelicERConfig GetNextRelicERConfig(int inputERConfigLevel)
    {
        RelicERConfig retRelicERConfig = new RelicERConfig();
        foreach (var itor in relicERConfigDic)
        {
            retRelicERConfig = itor.Value;
            if (itor.Value.RelicERLevel == inputERConfigLevel + 1)
            {
                return retRelicERConfig;
            }
        }
        return retRelicERConfig;
    }

    /// <summary>
    /// Same search over the QR tiers, with the same fallback to the last entry or to level -1 when
    /// the table is empty.
    /// </summary>
    public static RelicQRConfig GetNextRelicQRConfig(int inputQRConfigLevel)
    {
        RelicQRConfig retRelicQRConfig = new RelicQRConfig();
        foreach (var itor in relicQRConfigDic)
        {
            retRelicQRConfig = itor.Value;
            if (itor.Value.RelicQRLevel == inputQRConfigLevel + 1)
            {
                return retRelicQRConfig;
            }
        }
        return retRelicQRConfig;
    }

    /// <summary>
    /// Same search over the SR tiers, with the same fallback to the last entry or to level -1 when
    /// the table is empty.
    /// </summary>
    public static RelicSRConfig GetNextRelicSRConfig(int inputSRConfigLevel)
    {
        RelicSRConfig retRelicSRConfig = new RelicSRConfig();
        foreach (var itor in relicSRConfigDic)
        {
            retRelicSRConfig = itor.Value;
            if (itor.Value.RelicSRLevel == inputSRConfigLevel + 1)
            {
                return retRelicSRConfig;
            }
        }
        return retRelicSRConfig;
    }

}
