/*
 * Loads two awakening tables into static dictionaries and serves lookups from them. ReadData fills
 * awakePowerDic, keyed by AwakeID, and awakeBaseDic, keyed by awake level, from the rows LoadPoto
 * returns. ReceiveNewData later adds or replaces single entries in the same shared dictionaries,
 * so both paths write to state that every lookup reads. Lookups never return null: a missing key
 * yields a freshly built empty config. The nested AwakePowerConfig turns one row into fields and
 * builds battle bonuses and a colored description line from them.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class AwakePowerConfigManager : ProtoBase
{
    public static Dictionary<int, AwakePowerConfig> awakePowerDic = new Dictionary<int, AwakePowerConfig>();
    public static Dictionary<int, AwakeBaseConfig> awakeBaseDic = new Dictionary<int, AwakeBaseConfig>();

    /// <summary>
    /// Call this once: the dictionaries are never cleared, and Add throws on a key already present,
    /// so a second Init with the same tables fails on its first row.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    static private void ReadData()
    {
        List<m.AwakePowerConfig> listData = LoadPoto<m.AwakePowerConfig>("AwakePowerConfig");
        for (int i = 0; i < listData.Count; i++)
        {
            m.AwakePowerConfig awakePowerConfigInMem = listData[i];
            AwakePowerConfig awakePowerConfig = new AwakePowerConfig(awakePowerConfigInMem);
            // A repeated AwakeID in the table throws here and stops loading the rest of this table
            // and all of the base table.
            awakePowerDic.Add(awakePowerConfig.AwakeID, awakePowerConfig);
        }

        List<m.AwakeBaseConfig> listData1 = LoadPoto<m.AwakeBaseConfig>("AwakeBaseConfig");
        for (int i = 0; i < listData1.Count; i++)
        {
            m.AwakeBaseConfig awakeBaseConfigInMem = listData1[i];
            AwakeBaseConfig awakeBaseConfig = new AwakeBaseConfig(awakeBaseConfigInMem);
            // This table is keyed by its level rather than a row ID, so GetAwakeBaseConfig takes
            // an awake level.
            awakeBaseDic.Add(awakeBaseConfig.awakeLevel, awakeBaseConfig);
        }
    }

    /// <summary>
    /// A miss returns a new default instance rather than null: every number is zero and both
    /// strings are null. Callers can spot a miss only by values such as an AwakeID of zero. The
    /// instance is not cached, so each miss builds another.
    /// </summary>
    static public AwakePowerConfig GetAwakePowerConfig(int targetAwakePowerID)
    {
        if (awakePowerDic.ContainsKey(targetAwakePowerID) == true)
        {
            return awakePowerDic[targetAwakePowerID];
        }
        else
        {
            return new AwakePowerConfig();
        }
    }

    /// <summary>
    /// Follows the same miss rule as GetAwakePowerConfig: an unknown level yields a blank config
    /// whose requirements are all zero.
    /// </summary>
    static public AwakeBaseConfig GetAwakeBaseConfig(int targetAwakeLevel)
    {
        if (awakeBaseDic.ContainsKey(targetAwakeLevel) == true)
        {
            return awakeBaseDic[targetAwakeLevel];
        }
        else
        {
            return new AwakeBaseConfig();
        }
    }

    /// <summary>
    /// Merges pushed rows into the live tables. Each array is handled on its own, and a null array
    /// leaves its dictionary untouched. Keys absent from the arrays are kept, so this method adds
    /// or replaces entries but never deletes one.
    /// </summary>
    static public void ReceiveNewData(m.AwakePowerConfig[] awakePowerConfig, m.AwakeBaseConfig[] awakeBaseConfig)
    {
        // Matching keys are all removed in a first pass and the rows are added in a second. The
        // first pass only clears keys that existed before the call, so two rows with the same
        // AwakeID in one array make the second Add throw.
        if (awakePowerConfig != null)
        {
            for (int i = 0; i < awakePowerConfig.Length; i++)
            {
                m.AwakePowerConfig awakePowerConfigInMem = awakePowerConfig[i];
                if (awakePowerDic.ContainsKey(awakePowerConfigInMem.AwakeID) == true)
                {
                    awakePowerDic.Remove(awakePowerConfigInMem.AwakeID);
                }
            }
            for (int i = 0; i < awakePowerConfig.Length; i++)
            {
                AwakePowerConfig awakePowerConfig_temp = new AwakePowerConfig(awakePowerConfig[i]);
                awakePowerDic.Add(awakePowerConfig_temp.AwakeID, awakePowerConfig_temp);
            }
        }

        if (awakeBaseConfig != null)
        {
            for (int i = 0; i < awakeBaseConfig.Length; i++)
            {
                m.AwakeBaseConfig awakeBaseConfigInMem = awakeBaseConfig[i];
                // The removal reads the level from the source row, and the add below uses the
                // copied awakeLevel. The constructor takes awakeLevel from that same field, so
                // both passes agree on the key.
                if (awakeBaseDic.ContainsKey(awakeBaseConfigInMem.AwakeLevel) == true)
                {
                    awakeBaseDic.Remove(awakeBaseConfigInMem.AwakeLevel);
                }
            }
            for (int i = 0; i < awakeBaseConfig.Length; i++)
            {
                AwakeBaseConfig awakeBaseConfig_temp = new AwakeBaseConfig(awakeBaseConfig[i]);
                awakeBaseDic.Add(awakeBaseConfig_temp.awakeLevel, awakeBaseConfig_temp);
            }
        }
    }

    /// <summary>
    /// Holds one awakening power row. Only the fields prefixed Self feed
    /// GetBonusBattleInfoForNormalBattle; the Peak values, leader and ability levels, multipliers
    /// and equipment boosts are only stored here. Percentage-style stats are doubles, while levels,
    /// multipliers and equipment boosts are ints.
    /// </summary>
    public class AwakePowerConfig
    {
        public int AwakeID;
        public string AwakePowerName;
        public string AwakePowerDes;
        public int AlternativeActiveSkillID;
        public int AlternativePeakSkillID;
        public int PeakBattleSkillRate;
        public double SelfDPSPercentageUp;
        public double SelfHPPercentageUp;
        public double SelfHPPSPercentageUp;
        public double SelfClickDamagePercentageUp;
        public double SelfDamageReductionPercentageUP;
        public double SelfCriticalRatePercentageUp;
        public double SelfCriticalDamagePercentageUp;
        public double SelfParryRatePercentageUp;
        public double SelfParryDamagePercentageUp;
        public double PeakSelfDamagePercentageUp;
        public double PeakSelfHPPercentageUp;
        public double PeakARNumUp;
        public double PeakDRNumUp;
        public double PeakHRNumUp;
        public double PeakERNumUp;
        public double PeakCRNumUp;
        public double PeakWRNumUp;
        public double PeakSRNumUp;
        public double PeakGPNumUp;
        public int AllLeaderLevel;
        public int AngelLeaderLevel;
        public int DevilLeaderLevel;
        public int HeroLeaderLevel;
        public int AssistAttackLevel;
        public int MultiStrikeLevel;
        public int BlessingLevel;
        public int ResistanceLevel;
        public int multiplierForMainSlotRetinue;
        public int multiplierForSubSlotRetinue;
        public int multiplierForSoulContractRetinue;
        public int multiplierForEquippedEquipment;
        public int multiplierForExlusiveEquipment;
        public int EquipmentType_1_5_PercentageUp;
        public int EquipmentType_10_9_PercentageUp;
        public int EquipmentType_3_2_PercentageUp;
        public int EquipmentType_6_7_PercentageUp;
        public int EquipmentType_8_4_PercentageUp;
        public int ActiveSkillDamagePercentageUp;

        /// <summary>
        /// Each source field is copied by hand because several source names differ from the local
        /// ones; for example, the equipment boosts drop their underscores. A new field needs its
        /// own line here, or it stays at its default value.
        /// </summary>
        public AwakePowerConfig(m.AwakePowerConfig s)
        {
            AwakeID = s.AwakeID;
            AwakePowerName = s.AwakePowerName;
            AwakePowerDes = s.AwakePowerDes;
            AlternativeActiveSkillID = s.AlternativeActiveSkillID;
            AlternativePeakSkillID = s.AlternativePeakSkillID;

            PeakBattleSkillRate = s.PeakBattleSkillRate;

            SelfDPSPercentageUp = s.SelfDPSPercentageUp;
            SelfHPPercentageUp = s.SlefHPPercentageUp;
            SelfHPPSPercentageUp = s.SelfHPPSPercentageUp;
            SelfClickDamagePercentageUp = s.SelfClickDamagePercentageUp;
            SelfDamageReductionPercentageUP = s.SelfDamageReductionPercentageUP;

            SelfCriticalRatePercentageUp = s.SelfCriticalRatePercentageUp;
            SelfCriticalDamagePercentageUp = s.SelfCriticalDamagePercentageUp;
            SelfParryRatePercentageUp = s.SelfParryRatePercentageUp;
            SelfParryDamagePercentageUp = s.SelfParryDamagePercentageUp;


            PeakSelfDamagePercentageUp = s.PeakSelfDamagePercentageUp;
            PeakSelfHPPercentageUp = s.PeakSelfHPPercentageUp;
            PeakARNumUp = s.PeakARNumUp;
            PeakDRNumUp = s.PeakDRNumUp;
            PeakHRNumUp = s.PeakHRNumUp;
            PeakERNumUp = s.PeakERNumUp;
            PeakCRNumUp = s.PeakCRNumUp;
            PeakWRNumUp = s.PeakWRNumUp;
            PeakSRNumUp = s.PeakSRNumUp;
            PeakGPNumUp = s.PeakGPNumUp;

            AllLeaderLevel = s.AllLeaderLevel;
            AngelLeaderLevel = s.AngelLeaderLevel;
            DevilLeaderLevel = s.DevilLeaderLevel;
            HeroLeaderLevel = s.HeroLeaderLevel;

            AssistAttackLevel = s.AssistAttackLevel;
            MultiStrikeLevel = s.MultiStrikeLevel;
            BlessingLevel = s.BlessingLevel;
            ResistanceLevel = s.ResistanceLevel;

            multiplierForMainSlotRetinue = s.multiplierForMainSlotRetinue;
            multiplierForSubSlotRetinue = s.multiplierForSubSlotRetinue;
            multiplierForSoulContractRetinue = s.multiplierForSoulContractRetinue;
            multiplierForEquippedEquipment = s.multiplierForEquippedEquipment;
            multiplierForExlusiveEquipment = s.multiplierForExlusiveEquipment;

            EquipmentType_1_5_PercentageUp = s.EquipmentType15PercentageUp;
            EquipmentType_10_9_PercentageUp = s.EquipmentType109PercentageUp;
            EquipmentType_3_2_PercentageUp = s.EquipmentType32PercentageUp;
            EquipmentType_6_7_PercentageUp = s.EquipmentType67PercentageUp;
            EquipmentType_8_4_PercentageUp = s.EquipmentType84PercentageUp;

            ActiveSkillDamagePercentageUp = s.ActivteSkillDamagePercentageUp;
        }

        public AwakePowerConfig()
        {
        }

        /// <summary>
        /// Copies only the nine Self stats into a new BonusBattleInfo, and
        /// SelfClickDamagePercentageUp goes to damagePercentageUp. Peak values, levels, multipliers
        /// and equipment boosts are not carried over. Any other BonusBattleInfo fields keep
        /// whatever its constructor sets.
        /// </summary>
        public BonusBattleInfo GetBonusBattleInfoForNormalBattle()
        {
            BonusBattleInfo result = new BonusBattleInfo();
            result.HPPercentageUp = SelfHPPercentageUp;
            result.dpsPercentageUp = SelfDPSPercentageUp;
            result.hppsPercentageUp = SelfHPPSPercentageUp;
            result.damagePercentageUp = SelfClickDamagePercentageUp;
            result.damageReducePercentageUp = SelfDamageReductionPercentageUP;
            result.criticalRatePercentageUp = SelfCriticalRatePercentageUp;
            result.criticalDamagePercentageUp = SelfCriticalDamagePercentageUp;
            result.parryRatePercentageUp = SelfParryRatePercentageUp;
            result.parryDamagePercentageUp = SelfParryDamagePercentageUp;

            return result;
        }

        /// <summary>
        /// Builds a tagged line in which the outer tag colors the description and the inner tag
        /// colors the bracketed name, closed by [-]. Example: when available, name "A" and
        /// description "B" give "[FFFFFF][FDD794]【A】[-]:B". When unavailable, both tags are
        /// [7F7F7F], so name and description share one color. On a blank config both strings are
        /// null and format as empty text.
        /// </summary>
        public string GetDesc(bool available)
        {
            String colorString = available ? "[FFFFFF]" : "[7F7F7F]";
            String titleString = available ? "[FDD794]" : "[7F7F7F]";
            return colorString + string.Format("{0}【{1}】[-]:{2}", titleString, AwakePowerName, AwakePowerDes);
        }
    }

    /// <summary>
    /// Holds the requirements for one awake level: rank, raise and level thresholds plus a material
    /// amount, copied unchanged from the source row.
    /// </summary>
    public class AwakeBaseConfig
    {
        public int awakeLevel;
        public int rankNeeded;
        public int raiseNeeded;
        public int levelNeeded;
        public int materialAmountNeeded;

        public AwakeBaseConfig(m.AwakeBaseConfig s)
        {
            awakeLevel = s.AwakeLevel;
            rankNeeded = s.RankNeeded;
            raiseNeeded = s.RaiseNeeded;
            levelNeeded = s.LevelNeeded;
            materialAmountNeeded = s.MaterialAmountNeeded;
        }

        public AwakeBaseConfig()
        {
        }
    }
}
