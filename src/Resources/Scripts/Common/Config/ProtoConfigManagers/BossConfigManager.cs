/*
 * Loads boss definitions into a static dictionary keyed by ID and returns a blank BossConfig for
 * unknown IDs. ReceiveNewData can later add or replace entries in that dictionary. Each BossConfig
 * copies one row and converts its damage delays from frames to seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossConfigManager : ProtoBase
{
    public static Dictionary<int, BossConfig> bossConfigDic = new Dictionary<int, BossConfig>();

    void Start()
    {

    }

    public static void Init()
    {
        ReadData();
    }

    static private void ReadData()
    {
        List<m.BossConfig> listData = LoadPoto<m.BossConfig>("BossConfig");
        for (int i = 0; i < listData.Count; i++)
        {
            m.BossConfig bossConfigInMem = listData[i];

            BossConfig bossConfig = new BossConfig(bossConfigInMem);

            // Add throws on a repeated ID, so a duplicate in the table stops loading, and a second
            // Init fails on its first row.
            bossConfigDic.Add(bossConfig.ID, bossConfig);
        }
    }

    /// <summary>
    /// A miss builds a new blank config and logs nothing: ID is 0, names and prefabs are null, and
    /// all multipliers, skill IDs and delays are zero.
    /// </summary>
    static public BossConfig GetBossConfig(int ID)
    {
        if (bossConfigDic.ContainsKey(ID) == true)
        {
            return bossConfigDic[ID];
        }
        else
        {
            return new BossConfig();
        }
    }

    /// <summary>
    /// Existing keys found in the array are removed first, and then every row is added. A null
    /// array does nothing, and IDs absent from the array survive. A repeated ID inside one array
    /// makes the second Add throw.
    /// </summary>
    static public void ReceiveNewData(m.BossConfig[] bossConfig)
    {
        if (bossConfig != null)
        {
            for (int i = 0; i < bossConfig.Length; i++)
            {
                m.BossConfig bossConfigInMem = bossConfig[i];
                if (bossConfigDic.ContainsKey(bossConfigInMem.ID) == true)
                {
                    bossConfigDic.Remove(bossConfigInMem.ID);
                }
            }
            for (int i = 0; i < bossConfig.Length; i++)
            {
                BossConfig bossConfig_temp = new BossConfig(bossConfig[i]);
                bossConfigDic.Add(bossConfig_temp.ID, bossConfig_temp);
            }
        }
    }

    public class BossConfig
    {
        public int ID;
        public string name;
        public int race;
        public string relatedPrefab;
        public string portrait;

        public string leftWeaponPrefabName;
        public string rightWeaponPrefabName;

        public float attackMultiplier;
        public float HPMultiplier;
        public float skillCoolDownMultiplier;

        public int criticalRateMultiplier;
        public int criticalDamage;

        public int parryRateMultiplier;
        public float parryDamage;

        public int skillID1;
        public int skillID2;
        public int skillID3;
        public int skillID4;

        public int DModeSkillID1;
        public int DModeSkillID2;

        public float attackDamageDelayInSecond;
        public float trickDamageDelayInSecond;
        public float skillDamageDelayInSecond;

        public BossConfig(m.BossConfig s)
        {
            ID = s.ID;
            name = s.Name;
            race = s.race;
            relatedPrefab = s.relatedPrefabName;
            portrait = s.Portrait;

            leftWeaponPrefabName = s.LeftWeaponPrefabName;
            rightWeaponPrefabName = s.RightWeaponPrefabName;

            attackMultiplier = s.AttackMultiplier;
            HPMultiplier = s.HPMultiplier;
            skillCoolDownMultiplier = s.SkillCooldownMultiplier;

            // These fields hold the source CriticalRate and ParryRate values unchanged, despite
            // the multiplier names.
            criticalRateMultiplier = s.CriticalRate;
            criticalDamage = s.CriticalDamage;

            parryRateMultiplier = s.ParryRate;
            parryDamage = s.ParryDamage;

            skillID1 = s.SkillID1;
            skillID2 = s.SkillID2;
            skillID3 = s.SkillID3;
            skillID4 = s.SkillID4;

            DModeSkillID1 = s.DModeSkillID1;
            DModeSkillID2 = s.DModeSkillID2;

            // Frame counts become seconds at 30 frames per second using float division, so 15
            // frames gives 0.5 seconds and 1 frame about 0.033 seconds.
            attackDamageDelayInSecond = s.AttackDamageDelayInFrame / 30.0f;
            trickDamageDelayInSecond = s.TrickDamageDelayInFrame / 30.0f;
            skillDamageDelayInSecond = s.SkillDamageDelayInFrame / 30.0f;
        }

        public BossConfig()
        {
        }
    }
}
