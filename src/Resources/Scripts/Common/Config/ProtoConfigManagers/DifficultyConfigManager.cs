/*
 * Loads difficulty records from the proto data named "DifficultyConfig" into a static dictionary
 * keyed by ID, converting each raw record into the nested DifficultyConfig. That class parses the
 * record's delimited strings into item lists and reward items. Init must run before
 * GetDifficultyConfig can find anything. ReceiveNewData later overwrites entries for the IDs it is
 * given and leaves all other entries as they are.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class DifficultyConfigManager : ProtoBase
{
    /// <summary>
    /// Shared by every static method here and filled only through ReadData and ReceiveNewData.
    /// </summary>
    public static Dictionary<int, DifficultyConfig> difficultyConfigDic = new Dictionary<int, DifficultyConfig>();

    void Start()
    {

    }

    public static void Init()
    {
        ReadData();
    }

    static private void ReadData()
    {
        // Each raw record becomes one dictionary entry. Add throws if an ID repeats, so IDs in the
        // data must be unique, and a second Init would hit the IDs already loaded.
        List<m.DifficultyConfig> listData = LoadPoto<m.DifficultyConfig>("DifficultyConfig");
        for (int i = 0; i < listData.Count; i++)
        {
            m.DifficultyConfig difficultyConfigInMem = listData[i];

            DifficultyConfig difficultyConfig = new DifficultyConfig(difficultyConfigInMem);

            difficultyConfigDic.Add(difficultyConfig.ID, difficultyConfig);
        }
    }

    static public DifficultyConfig GetDifficultyConfig(int ID)
    {
        if (difficultyConfigDic.ContainsKey(ID) == true)
        {
            return difficultyConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetDifficultyConfig failed ID = " + ID);

            // Logs the missing ID and returns a blank config instead of null: numbers are zero,
            // the three item lists are empty, and relicDropInfoList and the reward items are null.
            return new DifficultyConfig();
        }
    }

    /// <summary>
    /// A null array is ignored. All incoming IDs are removed in a first pass and re-added in a
    /// second, so an entry already in the dictionary is replaced rather than making Add throw. The
    /// same ID twice within one array would still throw on the second Add.
    /// </summary>
    static public void ReceiveNewData(m.DifficultyConfig[] difficultyConfig)
    {
        if (difficultyConfig != null)
        {
            for (int i = 0; i < difficultyConfig.Length; i++)
            {
                m.DifficultyConfig difficultyConfigInMem = difficultyConfig[i];
                if (difficultyConfigDic.ContainsKey(difficultyConfigInMem.ID) == true)
                {
                    difficultyConfigDic.Remove(difficultyConfigInMem.ID);
                }
            }
            for (int i = 0; i < difficultyConfig.Length; i++)
            {
                DifficultyConfig difficultyConfig_temp = new DifficultyConfig(difficultyConfig[i]);
                difficultyConfigDic.Add(difficultyConfig_temp.ID, difficultyConfig_temp);
            }
        }
    }

    public class DifficultyConfig
    {
        public int ID;

        public int monsterLevelBonous;
        public double monsterHPMultiplier;
        public double monsterAbilityMultiplier;
        public double monsterCriticalParryRateMultiplier;

        public double monsterHPMultiplier_DMode;
        public double monsterAbilityMultiplier_DMode;
        public double monsterCriticalParryRateMultiplier_DMode;

        public double goldMultiplier;
        public List<C_Item> runeDropItemList = new List<C_Item>();

        /// <summary>
        /// Always holds eight lists, at indices 0 to 7, matching DropGroupID1 to DropGroupID8. Any
        /// of them may be empty.
        /// </summary>
        public List<List<C_Item>> dropGroupIDListList = new List<List<C_Item>>();

        public List<C_Item> dropItemList_DMode = new List<C_Item>();

        public int relicDropRate;
        public List<string> relicDropInfoList;

        public C_Item runeEnergyDrop;

        public C_Item starNumReward1;
        public C_Item starNumReward2;
        public C_Item starNumReward3;

        public DifficultyConfig(m.DifficultyConfig s)
        {
            ID = s.ID;
            monsterLevelBonous = s.MonsterLevelBonous;
            monsterHPMultiplier = s.MonsterHpMultiplier;
            monsterAbilityMultiplier = s.MonsterAbilityMultiplier;
            monsterCriticalParryRateMultiplier = s.MonsterCriticalParryRateMultiplier;
            
            monsterHPMultiplier_DMode = s.MonsterHpMultiplierDMode;
            monsterAbilityMultiplier_DMode = s.MonsterAbilityMultiplierDMode;
            monsterCriticalParryRateMultiplier_DMode = s.MonsterCriticalParryRateMultiplierDMode;

            goldMultiplier = s.GoldMultiplier;
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID1));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID2));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID3));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID4));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID5));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID6));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID7));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID8));
            // Unlike the eight groups above, DropGroupIDd is flattened into a single list.
            dropItemList_DMode.AddRange(TranslateConfigToDropGroupIDList(s.DropGroupIDd));
            
            relicDropRate = s.RelicDropRate;
            relicDropInfoList = new List<string>();
            // Empty pieces are dropped, so "a;;b;" yields ["a", "b"].
            string[] tempString = s.RelicDropInfo.Split(';');
            foreach (string tempString1 in tempString)
            {
                if (String.IsNullOrEmpty(tempString1) == false)
                {
                    relicDropInfoList.Add(tempString1);
                }
            }

            // Built from a fixed item ID and type, with only the count taken from the record.
            runeEnergyDrop = new C_Item();
            runeEnergyDrop.ItemID = 13;
            runeEnergyDrop.type = 5;
            runeEnergyDrop.Num = s.RuneEnergyDrop;

            // An empty reward string leaves the star reward null. Callers must check for null
            // before using it.
            if (s.StarNumReward1 != string.Empty)
            {
                starNumReward1 = new C_Item(s.StarNumReward1);
            }
            else
            {
                starNumReward1 = null;
            }
            if (s.StarNumReward2 != string.Empty)
            {
                starNumReward2 = new C_Item(s.StarNumReward2);
            }
            else
            {
                starNumReward2 = null;
            }
            // There is no else branch here, but the field still stays null when the string is
            // empty, because reference fields default to null.
            if (s.StarNumReward3 != string.Empty)
            {
                starNumReward3 = new C_Item(s.StarNumReward3);
            }
        }

        /// <summary>
        /// Used by GetDifficultyConfig as the fallback for a missing ID. Field initializers still
        /// create the empty item lists.
        /// </summary>
        public DifficultyConfig()
        {
        }

        /// <summary>
        /// Parses "type:itemID" pairs separated by ';' into items with Num 1. For example,
        /// "3:101;0:0;" gives one item with type 3 and ItemID 101. The "0:0" pair is skipped and
        /// the trailing empty piece is removed. An empty string gives an empty list.
        /// </summary>
        private List<C_Item> TranslateConfigToDropGroupIDList(string inputDropGroupIDString)
        {
            List<C_Item> resultList = new List<C_Item>();
            if (inputDropGroupIDString != string.Empty)
            {
                string[] tempStrings = inputDropGroupIDString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int j = 0; j < tempStrings.Length; j++)
                {
                    // A pair without ':' or with a non-numeric part throws here, which aborts
                    // building the whole config.
                    int tempTypeOrGroupID = Convert.ToInt32(tempStrings[j].Split(':')[0]);
                    int tempItemID = Convert.ToInt32(tempStrings[j].Split(':')[1]);
                    // A zero item ID marks a pair that adds no item.
                    if (tempItemID != 0)
                    {
                        C_Item tempC_Item = new C_Item();
                        tempC_Item.type = tempTypeOrGroupID;
                        tempC_Item.ItemID = tempItemID;
                        tempC_Item.Num = 1;
                        resultList.Add(tempC_Item);
                    }
                }
            }

            return resultList;
        }
    }
}
