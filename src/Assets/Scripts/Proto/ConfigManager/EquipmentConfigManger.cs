/*
 * Loads equipment tables from proto data into static collections and answers queries against them.
 * Init runs ReadData, which fills the equipment list and dictionary, then the level, rank, raise,
 * enchant and shine dictionaries. Equipment entries need a second pass, PosetProcess, once every
 * entry is stored, because each set-bonus entry looks up another equipment's name through
 * GetEquipmentConfig. Each Get...Config lookup returns a fresh default object on a miss rather
 * than null. ReceiveNewData replaces equipment entries by ID at runtime, and UpdateEquipmentENnum
 * recounts, per equipment, how many of its set targets the player currently has equipped.
 */
using System.Linq;
using System.Collections.Generic;

public class EquipmentConfigManger : ProtoBase
{
    /// <summary>
    /// Must run only once per load: ReadData only adds, and Dictionary.Add throws ArgumentException
    /// on a key that is already present.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    /// <summary>
    /// Holds the same EquipmentConfig objects as equipmentConfigDic, in load order. The crack
    /// lookup, ENnum counting and post-processing all walk this list, so the list and the
    /// dictionary must be updated together.
    /// </summary>
    public static List<EquipmentConfig> equipmentConfigList = new List<EquipmentConfig>();
    public static Dictionary<int, EquipmentConfig> equipmentConfigDic = new Dictionary<int, EquipmentConfig>();
    /// <summary>
    /// Keyed by levelID. GetEquipmentLevelGoldCost reads it both as hundreds rows and as
    /// within-hundred rows, and uses its Count to bound the priced level range.
    /// </summary>
    public static Dictionary<int, EquipmentLevelConfig> equipmentLevelConfigDic = new Dictionary<int, EquipmentLevelConfig>();
    public static Dictionary<int, EquipmentRankConfig> equipmentRankConfigDic = new Dictionary<int, EquipmentRankConfig>();
    public static Dictionary<int, EquipmentRaiseConfig> equipmentRaiseConfigDic = new Dictionary<int, EquipmentRaiseConfig>();
    public static Dictionary<int, EquipmentEnchantConfig> equipmentEnchantConfigDic = new Dictionary<int, EquipmentEnchantConfig>();
    /// <summary>
    /// ReadData puts an all-zero entry at key 0 before adding the table rows.
    /// </summary>
    public static Dictionary<int, EquipmentShinningConfig> equipmentShinningConfigDic = new Dictionary<int, EquipmentShinningConfig>();

    static void ReadData()
    {
        // Rows with an ID of 0 or below are skipped. A duplicate positive ID makes Dictionary.Add
        // throw, which aborts the rest of the load.
        List<m.EquipmentConfig> equipmentConfigFromProto = LoadPoto<m.EquipmentConfig>("EquipmentConfig");
        for (int i = 0; i < equipmentConfigFromProto.Count; i++)
        {
            m.EquipmentConfig s = equipmentConfigFromProto[i];
            if (s.ID > 0)
            {
                EquipmentConfig equipmentConfig = new EquipmentConfig(s);
                equipmentConfigDic.Add(equipmentConfig.ID,equipmentConfig);
                equipmentConfigList.Add(equipmentConfig);
            }
        }
        // This pass runs only after every entry is in equipmentConfigDic, because each set info
        // resolves its target's name by ID. If it ran inside the first loop, targets later in the
        // table would not be found yet: they would log errors and get empty names.
        for (int i = 0; i < equipmentConfigList.Count; i++)
        {
            equipmentConfigList[i].PosetProcess();
        }

        // Unlike equipment rows, level, rank, raise, enchant and shine rows are not filtered. Each
        // key must be unique, or Add throws.
        List<m.EquipmentLevelConfig> equipmentLevelConfigFromProto = LoadPoto<m.EquipmentLevelConfig>("EquipmentLevelConfig");
        for (int i = 0; i < equipmentLevelConfigFromProto.Count; i++)
        {
            m.EquipmentLevelConfig s = equipmentLevelConfigFromProto[i];
            EquipmentLevelConfig equipmentLevelConfig = new EquipmentLevelConfig(s);
            equipmentLevelConfigDic.Add(equipmentLevelConfig.levelID, equipmentLevelConfig);
        }

        List<m.EquipmentRankConfig> equipmentRankConfigFromProto = LoadPoto<m.EquipmentRankConfig>("EquipmentRankConfig");
        for (int i = 0; i < equipmentRankConfigFromProto.Count; i++)
        {
            m.EquipmentRankConfig s = equipmentRankConfigFromProto[i];
            EquipmentRankConfig equipmentRankConfig = new EquipmentRankConfig(s);
            equipmentRankConfigDic.Add(equipmentRankConfig.rankID,equipmentRankConfig);
        }

        List<m.EquipmentRaiseConfig> equipmentRaiseConfigFromProto = LoadPoto<m.EquipmentRaiseConfig>("EquipmentRaiseConfig");
        for (int i = 0; i < equipmentRaiseConfigFromProto.Count; i++)
        {
            m.EquipmentRaiseConfig s = equipmentRaiseConfigFromProto[i];
            EquipmentRaiseConfig equipmentRaiseConfig = new EquipmentRaiseConfig(s);
            equipmentRaiseConfigDic.Add(equipmentRaiseConfig.raiseID,equipmentRaiseConfig);
        }

        List<m.EquipmentEnchantConfig> equipmentEnchantConfigFromProto = LoadPoto<m.EquipmentEnchantConfig>("EquipmentEnchantConfig");
        for (int i = 0; i < equipmentEnchantConfigFromProto.Count; i++)
        {
            m.EquipmentEnchantConfig s = equipmentEnchantConfigFromProto[i];
            EquipmentEnchantConfig equipmentEnchantConfig = new EquipmentEnchantConfig(s);
            equipmentEnchantConfigDic.Add(equipmentEnchantConfig.equipmentEnchantType,equipmentEnchantConfig);
        }


        List<m.EquipmentShineConfig> equipmentShinningConfigFromProto = LoadPoto<m.EquipmentShineConfig>("EquipmentShineConfig");
        // The default entry at key 0 makes level 0 a valid lookup with a zero threshold and zero
        // bonus. A table row with level 0 would collide with it and throw.
        equipmentShinningConfigDic.Add(0, new EquipmentShinningConfig());
        for (int i = 0; i < equipmentShinningConfigFromProto.Count; i++)
        {
            m.EquipmentShineConfig s = equipmentShinningConfigFromProto[i];
            EquipmentShinningConfig equipmentShinningConfig = new EquipmentShinningConfig(s);
            equipmentShinningConfigDic.Add(equipmentShinningConfig.equipmentShinningLevel, equipmentShinningConfig);
        }
    }

    /// <summary>
    /// On a hit, returns the shared stored object. On a miss, logs an error and returns a new
    /// default with ID -1, so changes made to that fallback are not kept anywhere.
    /// </summary>
    public static EquipmentConfig GetEquipmentConfig(int ID)
    {
        if (equipmentConfigDic.ContainsKey(ID))
        {
            return equipmentConfigDic[ID];
        }
        else
        {
            UnityEngine.Debug.LogError("GetEquipmentConfig failed ID = " + ID);
            return new EquipmentConfig();
        }
    }

    //获取升级到该等级需花费的金币数目
    public static double GetEquipmentLevelGoldCost(int levelID)
    {
        // Splits levelID into hundreds and remainder and combines two rows: the hundreds row
        // supplies a base and a multiplier, and the remainder row supplies a per-level amount.
        // Example: levelID 356 gives hundred 3 and decade 56, so the cost is
        // row3.hundredNeedGoldNum + row3.needGoldNumMultiplier × row56.needGoldNum. Levels above
        // (Count − 1) × 100 − 1 are priced as level Count − 1. With 100 rows that bound is 9899,
        // so level 10000 is priced as level 99 (hundred 0, decade 99). A missing row logs an error
        // and contributes zeros.
        if (levelID <= (equipmentLevelConfigDic.Count - 1) * 100 - 1)
        {
            int hundredLevelID = levelID / 100;
            int decadeLevelID = levelID - hundredLevelID * 100;
            EquipmentLevelConfig hundredLevelConfig = GetEquipmentLevelConfig(hundredLevelID);
            EquipmentLevelConfig decadeLevelConfig = GetEquipmentLevelConfig(decadeLevelID);
            return hundredLevelConfig.hundredNeedGoldNum + hundredLevelConfig.needGoldNumMultiplier * decadeLevelConfig.needGoldNum;
        }
        else
        {
            return GetEquipmentLevelGoldCost(equipmentLevelConfigDic.Count - 1);
        }
    }

    /// <summary>
    /// On a miss, logs an error and returns a fresh default whose gold values are all 0.
    /// </summary>
    public static EquipmentLevelConfig GetEquipmentLevelConfig(int levelID)
    {
        if (equipmentLevelConfigDic.ContainsKey(levelID))
        {
            return equipmentLevelConfigDic[levelID];
        }
        else
        {
            UnityEngine.Debug.LogError("GetEquipmentLevelConfig failed ID = " + levelID);
            return new EquipmentLevelConfig();
        }
    }

    /// <summary>
    /// Scans ranks in the dictionary's enumeration order and returns the multiplier of the first
    /// rank whose rarityColorID is at least currentBreakThrough + 7. For example,
    /// currentBreakThrough 2 needs rarityColorID 9 or more. Returns 1 when no rank qualifies,
    /// including when the dictionary is empty.
    /// </summary>
    public static int GetRecentBreakThroughMaxApptitudeMultiplier(int currentBreakThrough)
    {
        foreach (var item in equipmentRankConfigDic)
        {
            if (currentBreakThrough + 7 <= item.Value.rarityColorID)  
            {
                return item.Value.maxBreakThroughApptitudeMultiplier;
            }
        }
        return 1;
    }

    /// <summary>
    /// On a miss, returns without logging a default with attributeMultiplier 1, rarityColorID 1,
    /// suffix "+0" and a break-through multiplier of 0.
    /// </summary>
    public static EquipmentRankConfig GetEquipmentRankConfig(int rankID)
    {
        if (equipmentRankConfigDic.ContainsKey(rankID))
        {
            return equipmentRankConfigDic[rankID];
        }
        else
        {
            return new EquipmentRankConfig();
        }
    }

    /// <summary>
    /// Returns the first rank, in enumeration order, whose maxBreakThroughApptitudeMultiplier is
    /// strictly greater than the given rank's. If no rank is, it returns the given rank's config
    /// itself. An unknown recentRankID starts from the default's multiplier of 0, so any rank with
    /// a positive multiplier qualifies.
    /// </summary>
    public static EquipmentRankConfig GetNextHigherApptitudeCapRankConfig(int recentRankID)
    {
        EquipmentRankConfig recentRankConfig = GetEquipmentRankConfig(recentRankID);
        int maxBreakThroughApptitudeMultiplier = recentRankConfig.maxBreakThroughApptitudeMultiplier;
        foreach (var item in equipmentRankConfigDic)
        {
            if ((item.Value.maxBreakThroughApptitudeMultiplier) > maxBreakThroughApptitudeMultiplier)
            {
                return item.Value;
            }
        }
        return recentRankConfig;
    }

    /// <summary>
    /// On a miss, returns without logging a default whose attributeMultiplier is 1, so multiplying
    /// by it leaves values unchanged.
    /// </summary>
    public static EquipmentRaiseConfig GetEquipmentRaiseConfig(int raiseID)
    {
        if (equipmentRaiseConfigDic.ContainsKey(raiseID))
        {
            return equipmentRaiseConfigDic[raiseID];
        }
        else
        {
            return new EquipmentRaiseConfig();
        }
    }


    //Get最终目标裂痕的config
    public static EquipmentConfig GetEquipmentConfigForTargetCrack(int crackItemID)
    {
        // Linear scan in load order: the first config whose crackID equals crackItemID wins. A
        // miss returns a default with ID -1.
        for (int i = 0; i < equipmentConfigList.Count; i++)
        {
            if (equipmentConfigList[i].crackID == crackItemID)
            {
                return equipmentConfigList[i];
            }
        }
        return new EquipmentConfig();
    }

    /// <summary>
    /// On a miss, returns without logging a default of type 1 with an empty bonus.
    /// </summary>
    public static EquipmentEnchantConfig GetEquipmentEnchantConfig(int inputType)
    {
        if (equipmentEnchantConfigDic.ContainsKey(inputType))
        {
            return equipmentEnchantConfigDic[inputType];
        }
        return new EquipmentEnchantConfig();
    }


    /// <summary>
    /// Level 0 always resolves here because of the entry ReadData preloads. Other misses log an
    /// error and return the all-zero default.
    /// </summary>
    public static EquipmentShinningConfig GetEquipmentShinningConfig(int inputLevel)
    {
        if (equipmentShinningConfigDic.ContainsKey(inputLevel))
        {
            return equipmentShinningConfigDic[inputLevel];
        }
        else
        {
            UnityEngine.Debug.LogError("GetEquipmentShinningConfig failed inputLevel = " + inputLevel);
            return new EquipmentShinningConfig();
        }
    }

    public static EquipmentShinningConfig GetEquipmentShinningConfigByTotalApptitude(float inputTotalApptitude)
    {
        // Starts from the level-1 entry; the indexer throws KeyNotFoundException if the table has
        // no level 1. Every entry whose totalApptitude threshold the input meets overwrites
        // config, so the last match in enumeration order wins. When thresholds ascend in that
        // order, this is the highest level reached. The preloaded level-0 entry has threshold 0,
        // so a non-negative total below every loaded threshold ends on that entry. Only a negative
        // total keeps the level-1 starting value.
        EquipmentShinningConfig config = equipmentShinningConfigDic[1];
        foreach (var item in equipmentShinningConfigDic)
        {
            if (inputTotalApptitude >= item.Value.totalApptitude)
            {
                config = item.Value;
            }
        }
        return config;
    }






    #region EquipmentSetInfo
    /// <summary>
    /// One set-bonus link from an equipment to another equipment (targetEquipmentID), carrying a
    /// percentage bonus to one attribute. targetEquipmentName stays null until PostProcess runs.
    /// </summary>
    public class EquipmentSetInfo
    {
        public int targetEquipmentID;
        string targetEquipmentName;

        //equipmentEXTRAInfo
        public bool isTriggered = false;
        public BonusBattleInfo bonusBattleInfo;

        /// <summary>
        /// The caller passes the three integers of one "id:type:value" segment. The value goes into
        /// a new BonusBattleInfo as a percentage increase for that attribute type.
        /// </summary>
        public EquipmentSetInfo(int inputTargetEquipmentID, int targetAttributeType, int targetAttributeValue)
        {
            this.targetEquipmentID = inputTargetEquipmentID;
            bonusBattleInfo = new BonusBattleInfo();
            bonusBattleInfo.AddAttributePercentageUP(targetAttributeType, targetAttributeValue);
        }
        public EquipmentSetInfo()
        {

        }

        //通过id获取装备的名字
        public void PostProcess()
        {
            // Resolves the name through the manager's lookup, so it must run after the target is
            // loaded; an unknown target logs an error and gets an empty name. It also clears
            // isTriggered, so every post-processing pass resets the triggered state.
            EquipmentConfig config = GetEquipmentConfig(targetEquipmentID);
            this.targetEquipmentName = config.name;
            this.isTriggered = false;
        }

        public override string ToString()
        {
            string info = string.Empty;
            // The colour tags are bracketed hex codes: green when triggered, grey otherwise. No
            // closing tag is added here.
            if (isTriggered)
            {
                info = "[00FF00]" + targetEquipmentName + "\n";
            }
            else
            {
                info = "[808080]" + targetEquipmentName + "\n";
            }
            return info;
        }

        public string ToStringWithPercentage()
        {
            string info = string.Empty;
            // Triggered lines close each colour run with "[-]", so the name gets its own colour
            // between green parts. Untriggered lines stay grey throughout and end with a single
            // "[-]".
            if (isTriggered)
            {
                info = "[00FF00]·  " + LSCManager.GetLS(LSInfo.装备) + "[-] [ffd995]" + this.targetEquipmentName + "[-] [00FF00]：+" + bonusBattleInfo.GetPercentageUpChineseStringForEquipmentInfo() + "[-]";
            }
            else
            {
                info = "[808080]·  " + LSCManager.GetLS(LSInfo.装备)+" " + this.targetEquipmentName + " ：+" + bonusBattleInfo.GetPercentageUpChineseStringForEquipmentInfo() + "[-]";
            }
            return info;
        }

    }
    #endregion

    #region EquipmentLevelConfig
    /// <summary>
    /// One row of the gold cost table. See GetEquipmentLevelGoldCost for how a hundreds row and a
    /// remainder row combine.
    /// </summary>
    public class EquipmentLevelConfig
        {
            public int levelID;
            public double hundredNeedGoldNum;
            public double needGoldNumMultiplier;
            public long needGoldNum;


            public EquipmentLevelConfig(m.EquipmentLevelConfig s)
            {
                this.levelID = s.Level;
                this.hundredNeedGoldNum = s.HundredNeedGoldNum;
                this.needGoldNumMultiplier = s.NeedGoldNumMultiplier;
                this.needGoldNum = s.NeedGoldNum;
            }

            public EquipmentLevelConfig()
            {

            }
        }

        public class EquipmentRankConfig
        {
            public int rankID;
            public int rarityColorID;
            public string suffix;
            public double attributeMultiplier; // 所有属性的系数
            public float extraAttribute;
            /// <summary>
            /// Filled from the proto's ApptitudeMultiplier field. It is the value compared by both
            /// break-through lookups.
            /// </summary>
            public int maxBreakThroughApptitudeMultiplier;
            public int needPlayerRebornTimes;  //需要觉醒次数（是角色的觉醒）

            public EquipmentRankConfig(m.EquipmentRankConfig s)
            {
                this.rankID = s.RankID;
                this.rarityColorID = s.RarityColorID;
                this.suffix = s.suffix;
                this.attributeMultiplier = s.AttributeMultiplier;
                this.extraAttribute = s.ExtraAttribute;
                this.maxBreakThroughApptitudeMultiplier = s.ApptitudeMultiplier;
                this.needPlayerRebornTimes = s.NeedPlayerRebornTimes;
            }

            /// <summary>
            /// Fallback used on rank lookup misses; attributeMultiplier 1 keeps scaled attributes
            /// unchanged.
            /// </summary>
            public EquipmentRankConfig()
            {
                this.attributeMultiplier = 1;
                this.rarityColorID = 1;
                this.suffix = "+0";
            }
        }

        public class EquipmentRaiseConfig
        {
            public int raiseID;
            public int crackNumNeeded;
            public int raiseStoneNum;
            public double attributeMultiplier;
            public int needPlayerRebornTimes;

            public EquipmentRaiseConfig(m.EquipmentRaiseConfig s)
            {
                this.raiseID = s.RaiseID;
                this.crackNumNeeded = s.CrackNumNeeded;
                this.raiseStoneNum = s.RaiseStoneNum;
                this.attributeMultiplier = s.AttributeMultiplier;
                this.needPlayerRebornTimes = s.NeedPlayerRebornTimes;
            }

            public EquipmentRaiseConfig()
            {
                this.attributeMultiplier = 1;
            }
        }

        public class EquipmentConfig
        {
            public int ID;  //配置表配置ID
            public int realID; //具体装备ID
            public string name;
            public string clickEffectPrefabName;
            public int itemType;
            public string description;
            public string aptitude; // 这里只是用于显示的字符串
            public List<EquipmentSetInfo> equipmentSetInfoList = new List<EquipmentSetInfo>();
            //equipmentInfo
            public int needCrackNum;
            public int startRaise;
            public int HP;
            public int damage;
            public int damageReduction;
            public int criticalRate;
            public int criticalDamage;
            public int parryRate;
            public int parryDamage;
            public int totalAptitudeNum; //加和起来总的数值
            //For Display in List
            public bool showInList = true;
            public int specialEffectNo;
            public int specialEffectValue;

            public float enchantEffectPercentageCeiling; //注魔属性的上限的倍率
            public float enchantEffectPerfentageFloor; //注魔属性的下限的倍率

            public int[] gemSlots;//宝石孔
            //crackInfo
            public int crackID;
            //awakeInfo
            public List<int> awakePowerIDList = new List<int>();//觉醒道具效果id
            public int awakeConsumeItemID;//觉醒材料id

            /// <summary>
            /// Starts at 0 and is set only by UpdateEquipmentENnum.
            /// </summary>
            public int ENnum = 0;

            public EquipmentConfig(m.EquipmentConfig s)
            {
                this.ID = s.ID;
                this.realID = s.RealID;
                this.name = s.Name;
                this.clickEffectPrefabName = s.ClickEffectPrefabName;
                this.itemType = s.ItemType;
                this.description = s.Description;
                this.aptitude = s.Aptitude;
                this.needCrackNum = s.NeedCrackNum;
                this.startRaise = s.StartRaise;
                this.HP = s.HP;
                this.damage = s.Damage;
                this.damageReduction = s.DamageReduction;
                this.criticalRate = s.CriticalRate;
                this.criticalDamage = s.CriticalDamage;
                this.parryRate = s.ParryRate;
                this.parryDamage = s.ParryDamage;
                // totalAptitudeNum is the plain sum of the seven stats: for example, HP 100 and
                // damage 20 with the rest 0 gives 120. specialEffectNo and specialEffectValue are
                // fixed at 1 and 0 regardless of the row.
                this.totalAptitudeNum = this.HP + this.damage + this.damageReduction + this.criticalRate + this.criticalDamage + this.parryRate + this.parryDamage;
                this.specialEffectNo = 1;
                this.specialEffectValue = 0;

                this.enchantEffectPercentageCeiling = s.EnchantEffectPercentageCeiling;
                this.enchantEffectPerfentageFloor = s.EnchantEffectPercentageFloor;

                this.equipmentSetInfoList = new List<EquipmentSetInfo>();
                // SetInfo holds ';'-separated segments of the form "targetID:attributeType:value";
                // for example, "101:3:10;102:3:15" yields two set entries. Each part goes through
                // int.Parse, so a segment with fewer than three parts or a non-numeric part throws
                // and aborts construction. Target names stay unresolved until PosetProcess.
                if (s.SetInfo != string.Empty)
                {
                    string[] setInfoInputArray = s.SetInfo.Split(';');
                    for (int i = 0; i < setInfoInputArray.Length; i++)
                    {
                        string[] partSetInfoInputArray = setInfoInputArray[i].Split(':');
                        EquipmentSetInfo equipmentSetInfo = new EquipmentSetInfo(int.Parse(partSetInfoInputArray[0]), int.Parse(partSetInfoInputArray[1]), int.Parse(partSetInfoInputArray[2]));
                        this.equipmentSetInfoList.Add(equipmentSetInfo);
                    }
                }
                // Always four gem slots, in column order GemSlot1 to GemSlot4.
                this.gemSlots = new int[4];
                this.gemSlots[0] = s.GemSlot1;
                this.gemSlots[1] = s.GemSlot2;
                this.gemSlots[2] = s.GemSlot3;
                this.gemSlots[3] = s.GemSlot4;
                this.crackID = s.CrackID;
                this.awakePowerIDList = new List<int>();
                // AwakePowerString is a ';'-separated list of integer IDs: for example, "5;7"
                // gives [5, 7]. Parsing throws on an empty or non-numeric segment.
                if (s.AwakePowerString != string.Empty)
                {
                    string[] powerIDList = s.AwakePowerString.Split(';');
                    for (int i = 0; i < powerIDList.Length; i++)
                    {
                        awakePowerIDList.Add(int.Parse(powerIDList[i]));
                    }
                }
                this.awakeConsumeItemID = s.AwakeConsumeItemID;
            }

            /// <summary>
            /// Fallback returned by lookups on a miss. ReadData keeps only positive IDs, so -1
            /// never matches a table-loaded entry. gemSlots stays null, and the set-info and awake
            /// lists stay empty.
            /// </summary>
            public EquipmentConfig()
            {
                this.ID = -1;
                this.name = string.Empty;
                this.itemType = 1;
                this.description = string.Empty;
                this.aptitude = string.Empty;
                this.needCrackNum = 0;
                this.startRaise = 0;
                this.HP = 0;
                this.damage = 0;
                this.damageReduction = 0;
                this.criticalRate = 0;
                this.criticalDamage = 0;
                this.parryRate = 0;
                this.parryDamage = 0;
                this.totalAptitudeNum = 0;
            }

            /// <summary>
            /// Can be rerun: each call overwrites every set target's name and clears its
            /// isTriggered flag.
            /// </summary>
            public void PosetProcess()
            {
                for (int i = 0; i < equipmentSetInfoList.Count; i++)
                {
                    equipmentSetInfoList[i].PostProcess();
                }
            }
            public override string ToString()
            {
                return string.Format("ID = {0} name = {1} itemType {2} description {3} aptitude {4} needCrackNum {5} startRaise {6} HP {7} damage {8} damageReduction {9} criticalRate {10} criticalDamage {11} parryRate {12} parryDamage {13}",
                ID, name, itemType, description, aptitude, needCrackNum, startRaise, HP, damage, damageReduction, criticalRate, criticalDamage, parryRate, parryDamage);
            }
        }

    /// <summary>
    /// The bonus adds a percentage increase of 1 to the attribute type equal to
    /// EquipmentEnchantType, so the enchant type also serves as an attribute type.
    /// </summary>
    public class EquipmentEnchantConfig
    {
        public int equipmentEnchantType;
        public string icon;
        public string description;
        public BonusBattleInfo bonusBattleInfo;

        public EquipmentEnchantConfig(m.EquipmentEnchantConfig s)
        {
            this.equipmentEnchantType = s.EquipmentEnchantType;
            this.icon = s.Icon;
            this.description = s.Description;
            this.bonusBattleInfo = new BonusBattleInfo();
            this.bonusBattleInfo.AddAttributePercentageUP(s.EquipmentEnchantType, 1f);
        }

        public EquipmentEnchantConfig()
        {
            equipmentEnchantType = 1;
            bonusBattleInfo = new BonusBattleInfo();
        }
    }

    /// <summary>
    /// totalApptitude is the threshold that GetEquipmentShinningConfigByTotalApptitude compares
    /// against. The parameterless constructor builds the all-zero level-0 entry.
    /// </summary>
    public class EquipmentShinningConfig
    {
        public int equipmentShinningLevel;
        public int totalApptitude;
        public double attributeValueUp;

        public EquipmentShinningConfig(m.EquipmentShineConfig s)
        {
            this.equipmentShinningLevel = s.ShinningLevel;
            this.totalApptitude = s.TotalApptitude;
            this.attributeValueUp = s.AttributeValueUp;
        }

        public EquipmentShinningConfig()
        {
            this.equipmentShinningLevel = 0;
            this.totalApptitude = 0;
            this.attributeValueUp = 0;
        }

    }

    /// <summary>
    /// Gathers the IDs of equipped weapons, plus the special weapons of retinues that are in a
    /// formation (relatedFormationID &gt; -1) and have one (specialWeaponID &gt; 0). For each
    /// equipment config, it then counts how many of its set targets appear in that list. Example:
    /// set targets 101, 102 and 103, with 101 and 103 equipped, give ENnum 2. Each set entry counts
    /// once, so a target listed twice in SetInfo counts twice. Requires
    /// GameData.Instance.playerInfo to be populated.
    /// </summary>
    public static void UpdateEquipmentENnum()
    {
        List<int> realEquipmentIDList = new List<int>();
        for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++)
        {
            realEquipmentIDList.Add(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID);
        }
        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].relatedFormationID > -1 && GameData.Instance.playerInfo.retinueList[i].specialWeaponID > 0)  //已编队
            {
                realEquipmentIDList.Add(GameData.Instance.playerInfo.retinueList[i].specialWeaponID);
            }
        }
        for (int equipmentIndex = 0; equipmentIndex < equipmentConfigList.Count; equipmentIndex++) //for0
        {
            int ENnum = 0;
            for (int setInfoIndex = 0; setInfoIndex < equipmentConfigList[equipmentIndex].equipmentSetInfoList.Count; setInfoIndex++) //for1
            {
                int targetID = equipmentConfigList[equipmentIndex].equipmentSetInfoList[setInfoIndex].targetEquipmentID;
                if (realEquipmentIDList.Contains(targetID))
                {
                    ENnum++; //ENnum++
                }
            }
            equipmentConfigList[equipmentIndex].ENnum = ENnum;
        }
    }
    #endregion

    /* 功能: 用于接收拉取，增量更新机制 */
    public static void ReceiveNewData(m.EquipmentConfig[] equipmentConfig)
    {
        // A null payload is ignored. All old entries are removed before any new ones are added, so
        // an ID that is sent replaces its old entry and entries not in the payload stay. The same
        // ID twice in one payload makes the second Add throw. Unlike ReadData, IDs of 0 or below
        // are not skipped.
        if (equipmentConfig != null)
        {
            for (int i = 0; i < equipmentConfig.Length; i++)
            {
                m.EquipmentConfig equipmentConfigInput = equipmentConfig[i];
                if (equipmentConfigDic.ContainsKey(equipmentConfigInput.ID))
                {
                    equipmentConfigDic.Remove(equipmentConfigInput.ID);
                }
                // RemoveAll takes a predicate, so the ID reaches IDEqual through the static
                // targetID field. It must be set right before each RemoveAll call.
                targetID = equipmentConfigInput.ID;
                equipmentConfigList.RemoveAll(IDEqual);
            }
            for (int i = 0; i < equipmentConfig.Length; i++)
            {
                EquipmentConfig equipmentConfigToAdd = new EquipmentConfig(equipmentConfig[i]);
                equipmentConfigDic.Add(equipmentConfigToAdd.ID, equipmentConfigToAdd);
                equipmentConfigList.Add(equipmentConfigToAdd);
            }
            /* 将所有物体遍历，调用PosetProcess方法，转换数据 */
            for (int i = 0; i < equipmentConfigList.Count; i++)
            {
                // Reruns for every entry, not just the new ones, so set infos elsewhere pick up
                // renamed targets. This also clears every isTriggered flag.
                equipmentConfigList[i].PosetProcess();
            }
        }
    }
    /// <summary>
    /// Scratch value read by IDEqual; ReceiveNewData sets it before each RemoveAll.
    /// </summary>
    private static int targetID = 0;
    private static bool IDEqual(EquipmentConfig equipmentConfig)
    {
        return (equipmentConfig.ID == targetID);
    }

}
