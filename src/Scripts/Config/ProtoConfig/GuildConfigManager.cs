/*
 * Holds four guild tables in static collections: rank rows by guild level in a list and a
 * dictionary, contribution rows by type, boss damage marks as a list, and boss rank rows as a
 * list. Init loads all four from proto data and clears each collection first. ReceiveNewData later
 * merges changed rows into the same collections, replacing entries whose key matches and adding
 * the rest. The getters read these collections, and the two mark lookups walk the mark list on the
 * assumption that its damage thresholds rise with index.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class GuildConfigManager : ProtoBase {
    public static List<GuildRankConfig> guildRankConfigList = new List<GuildRankConfig>();
    public static Dictionary<int, GuildRankConfig> guildRankConfigDic = new Dictionary<int, GuildRankConfig>();
    public static Dictionary<int, GuildContributionConfig> guildContributionConfigDic = new Dictionary<int, GuildContributionConfig>();
    public static List<GuildBossMarkConfig> guildBossMarkConfigList = new List<GuildBossMarkConfig>();
    public static List<GuildBossRankConfig> guildbossRankConfigList = new List<GuildBossRankConfig>();

    //Guild Rank Config
    public class GuildRankConfig {
        /// <summary>
        /// Key for guildRankConfigDic, and the field ReceiveNewData matches on when it replaces
        /// rows.
        /// </summary>
        public int guildLevel;
        public int guildExp;
        public int guildCapacity;
        public int openBossID;
        public string openBossName;
        public int bossDifficulty;
        public int bossRewardExp;
        public int challengeRewardReputation;
        public int bossRewardReputation;
        public int altarThreshold1;
        public int altarThreshold2;
        public int altarThreshold3;
        public int altarThreshold4;
        public int altarThreshold5;
        public GuildRankConfig(m.GuildRankConfig s){
            guildLevel = s.GuildLevel;
            guildExp = s.GuildExp;
            guildCapacity = s.GuildCapacity;
            openBossID = s.OpenBossID;
            openBossName = s.OpenBossName;
            bossDifficulty = s.BossDifficulty;
            bossRewardExp = s.BossRewardExp;
            challengeRewardReputation = s.ChallengeRewardReputation;
            bossRewardReputation = s.BossRewardReputation;
            altarThreshold1 = s.AltarThreshold1;
            altarThreshold2 = s.AltarThreshold2;
            altarThreshold3 = s.AltarThreshold3;
            altarThreshold4 = s.AltarThreshold4;
            altarThreshold5 = s.AltarThreshold5;
        }

        public GuildRankConfig(){

        }
    }

    //Guild Contribution Config
    public class GuildContributionConfig {
        public int type;
        public int progressAdvance;
        public int guildExpProgress;
        public int contributionGot;
        public string cost;
        public float criticalRate;
        public int criticalMultiplier;
        

        public GuildContributionConfig(m.GuildContributionConfig s) {
            type = s.Type;
            progressAdvance = s.ProgressAdvance;
            guildExpProgress = s.GuildExpProgress;
            contributionGot = s.ContributionGot;
            cost = s.Cost;
            criticalRate = s.CriticalRate;
            criticalMultiplier = s.CriticalMultiplier;
        }

        public GuildContributionConfig() {

        }
    }

    //Guild Boss Mark Config
    public class GuildBossMarkConfig {
        public int Index;
        public double damage;
        public int point;
        public GuildBossMarkConfig(m.GuildBossMarkConfig s){
            damage = s.Damage;
            point = s.Point;
            // Index is the whole part of log10 of damage, which is one less than its digit count
            // for damage of 1 or more: 12000 gives 4.08 and so 4.
            Index = (int)System.Math.Log10(damage);
        }

        public GuildBossMarkConfig(){

        }
    }

    //Guild Boss Rank Config
    public class GuildBossRankConfig{
        public int rank;
        public int guildAttribute;
        public GuildBossRankConfig(m.GuildBossRankConfig s){
            // No becomes rank, the key ReceiveNewData uses to replace rows.
            rank = s.No;
            // Contribution needs at least three ':'-separated fields, the third an integer:
            // "a:b:300" gives guildAttribute 300. Fewer fields throw IndexOutOfRangeException, and
            // a non-number throws FormatException.
            string[] Contribution = s.Contribution.Split(':');
            guildAttribute = System.Convert.ToInt32(Contribution[2]);
        }

        public GuildBossRankConfig(){

        }
    }

    /// <summary>
    /// Each section clears its collections before loading, so running Init again reloads the tables
    /// instead of duplicating rows.
    /// </summary>
    public static void Init(){
        ReadData();
    }

    private static void ReadData(){
        //Guild Rank Config
        guildRankConfigList.Clear();
        guildRankConfigDic.Clear();
        List<m.GuildRankConfig> _GuildRankConfigList = LoadPoto<m.GuildRankConfig>("GuildRankConfig");
        for (int i = 0; i < _GuildRankConfigList.Count; ++i){
            m.GuildRankConfig _data = _GuildRankConfigList[i];

            GuildRankConfig _config = new GuildRankConfig(_data);
            guildRankConfigList.Add(_config);
            // A repeated guildLevel in the table throws here, since Add rejects an existing key.
            guildRankConfigDic.Add(_config.guildLevel,_config);
        }

        //Guild Contirbution Config
        guildContributionConfigDic.Clear();
        List<m.GuildContributionConfig> _GuildContributionConfigList = LoadPoto<m.GuildContributionConfig>("GuildContributionConfig");
        for (int i = 0; i < _GuildContributionConfigList.Count; ++i){
            m.GuildContributionConfig _data = _GuildContributionConfigList[i];

            GuildContributionConfig _config = new GuildContributionConfig(_data);
            guildContributionConfigDic.Add(_config.type,_config);
        }

        //Guild Boss Mark Config
        guildBossMarkConfigList.Clear();
        List<m.GuildBossMarkConfig> _GuildBossMarkConfigList = LoadPoto<m.GuildBossMarkConfig>("GuildBossMarkConfig");
        for (int i = 0; i < _GuildBossMarkConfigList.Count; ++i) {
            m.GuildBossMarkConfig _data = _GuildBossMarkConfigList[i];
            GuildBossMarkConfig _config = new GuildBossMarkConfig(_data);
            // Kept in table order, and the mark lookups rely on that order rising in damage.
            guildBossMarkConfigList.Add(_config);
        }

        guildbossRankConfigList.Clear();
        List<m.GuildBossRankConfig> _GuildBossRankConfigList = LoadPoto<m.GuildBossRankConfig>("GuildBossRankConfig");
        for (int i = 0; i < _GuildBossRankConfigList.Count; i++) {
            m.GuildBossRankConfig _data = _GuildBossRankConfigList[i];

            // Rows with No of 0 or below are dropped here, but ReceiveNewData does not filter
            // them.
            if (_data.No <= 0) continue;
            GuildBossRankConfig _config = new GuildBossRankConfig(_data);
            guildbossRankConfigList.Add(_config);
        }
    }

    /// <summary>
    /// An unknown level falls back to the key equal to the entry count, which is the top level only
    /// when levels run 1..N: with levels 1 to 10, asking for 15 returns level 10. If that key is
    /// absent, the fallback throws KeyNotFoundException.
    /// </summary>
    public static GuildRankConfig GetGuildRankConfig(int inputLevel){
        if(guildRankConfigDic.ContainsKey(inputLevel)){
            return guildRankConfigDic[inputLevel];
        }else{
            Debug.LogError("GetGuildRankConfig failed inputLevel = " + inputLevel);
            return guildRankConfigDic[guildRankConfigDic.Count];
        }
    }

    /// <summary>
    /// An unknown type gets a blank config whose numbers are 0 and whose cost is null.
    /// </summary>
    public static GuildContributionConfig GetGuildContributionConfig(int inputType){
        if(guildContributionConfigDic.ContainsKey(inputType)){
            return guildContributionConfigDic[inputType];
        }else{
            Debug.LogError("GetGuildContributionConfig failed inputType = " + inputType);
            return new GuildContributionConfig();
        }
    }

    /// <summary>
    /// Scans in list order and returns the first row that opens this boss; with no match it logs an
    /// error and returns difficulty 1.
    /// </summary>
    public static int GetGuildBossDifficultyFromGuildBossID(int inputBossID){
        for (int i = 0; i < guildRankConfigList.Count; i++) {
            if(guildRankConfigList[i].openBossID == inputBossID){
                return guildRankConfigList[i].bossDifficulty;
            }
        }
        Debug.LogError("TragetGuildBoss Not Found");
        return 1;
    }

    /// <summary>
    /// Returns the highest threshold the damage reaches and stops at the first one it misses: with
    /// thresholds 1000, 10000 and 100000, damage 50000 gives the 10000 mark. Damage below the first
    /// threshold still returns the first entry, and an empty list throws at index 0.
    /// </summary>
    public static GuildBossMarkConfig GetGuildBossMarkConfig(BigDecimal damage){
        GuildBossMarkConfig tmpPoint = guildBossMarkConfigList[0];
        for (int i = 0; i < guildBossMarkConfigList.Count; i++) {
            if(damage >= (BigDecimal)guildBossMarkConfigList[i].damage){
                tmpPoint = guildBossMarkConfigList[i];
            }else{
                break;
            }
        }
        return tmpPoint;
    }
    //獲得下一個牌子的戰力
    public static GuildBossMarkConfig GetNextGuildBossMarkConfig(BigDecimal damage){
        // Same scan, then one step up, clamped to the last entry: with the thresholds above, 50000
        // gives the 100000 mark and so does 500000. Damage below the first threshold leaves
        // tmpIndex at 0 and so returns the second entry.
        int tmpIndex = 0;
        for (int i = 0; i < guildBossMarkConfigList.Count; i++) {
            if(damage >= (BigDecimal)guildBossMarkConfigList[i].damage){
                tmpIndex = i;
            }else{
                break;
            }
        }
        tmpIndex++;
        if(tmpIndex >= guildBossMarkConfigList.Count){
            tmpIndex = guildBossMarkConfigList.Count-1;
        }
        return guildBossMarkConfigList[tmpIndex];
    }

    /// <summary>
    /// A null array leaves its table unchanged. Rank and contribution rows are replaced by key,
    /// while mark and boss rank rows are replaced in place on a matching damage or rank, or else
    /// appended at the end.
    /// </summary>
    public static void ReceiveNewData(m.GuildRankConfig[] guildRankConfig, m.GuildBossMarkConfig[] guildBossMarkConfig, m.GuildContributionConfig[] guildContributionConfig, m.GuildBossRankConfig[] guildBossRankConfig){
        //Update Guild Rank Config
        if (guildRankConfig != null) {
            //移除有变动的公会等级
            for (int i = 0; i < guildRankConfig.Length; i++) {
                m.GuildRankConfig _data = guildRankConfig[i];
                if (guildRankConfigDic.ContainsKey(_data.GuildLevel)) {
                    guildRankConfigDic.Remove(_data.GuildLevel);
                }
                // RemoveAll reads the level through this static field via GuildLevelEqual, so it
                // must be set before each call.
                targetGuildLevel = _data.GuildLevel;
                // Old entries leave both collections before the second loop adds anything, so
                // re-added levels do not collide with them. Replaced levels re-enter at the end of
                // the list, so the list order no longer follows level order.
                guildRankConfigList.RemoveAll(GuildLevelEqual);
            }
            //新增变更后的公会等级
            for (int i = 0; i < guildRankConfig.Length; i++) {
                GuildRankConfig _config = new GuildRankConfig(guildRankConfig[i]);
                guildRankConfigDic.Add(_config.guildLevel, _config);
                guildRankConfigList.Add(_config);
            }
        }

        //Add Guild Boss Mark Config
        if (guildBossMarkConfig != null) {
            for (int i = 0; i < guildBossMarkConfig.Length; i++) {
                GuildBossMarkConfig _GuildBossMarkConfig = new GuildBossMarkConfig(guildBossMarkConfig[i]);
                bool _isSame = false;
                for (int j = 0; j < guildBossMarkConfigList.Count; j++) {
                    // Thresholds match by exact double equality, and every matching entry is
                    // replaced. New thresholds are appended without sorting, so the rising order
                    // the mark lookups need holds only if each new one exceeds the existing ones.
                    if (guildBossMarkConfigList[j].damage == _GuildBossMarkConfig.damage) {
                        _isSame = true;
                        guildBossMarkConfigList[j] = _GuildBossMarkConfig;
                    }
                }
                if (!_isSame) {
                    guildBossMarkConfigList.Add(_GuildBossMarkConfig);
                }
            }
        }
        
        //Upate Guild Contribution Config
        if (guildContributionConfig != null) {
            //移除更新的單位
            for (int i = 0; i < guildContributionConfig.Length; i++) {
                m.GuildContributionConfig _data = guildContributionConfig[i];
                if (guildContributionConfigDic.ContainsKey(_data.Type)) {
                    guildContributionConfigDic.Remove(_data.Type);
                }
            }
            //新增變更後的單位
            for (int i = 0; i < guildContributionConfig.Length; i++) {
                GuildContributionConfig _config = new GuildContributionConfig(guildContributionConfig[i]);
                // A type that appears twice in the incoming array throws here, because all
                // removals finish before any add.
                guildContributionConfigDic.Add(_config.type, _config);
            }
        }

        //Update Guild Boss Rank Reward Config
        if (guildBossRankConfig != null) {
            for (int i = 0; i < guildBossRankConfig.Length; i++) {
                GuildBossRankConfig _GuildBossRankConfig = new GuildBossRankConfig(guildBossRankConfig[i]);
                bool _isSame = false;
                for (int j = 0; j < guildbossRankConfigList.Count; j++) {
                    if (guildbossRankConfigList[j].rank == _GuildBossRankConfig.rank) {
                        _isSame = true;
                        guildbossRankConfigList[j] = _GuildBossRankConfig;
                    }
                }
                if (!_isSame) {
                    guildbossRankConfigList.Add(_GuildBossRankConfig);
                }
            }
        }
    }

    /// <summary>
    /// Shared argument for GuildLevelEqual, which RemoveAll takes as a one-argument predicate; only
    /// ReceiveNewData sets it.
    /// </summary>
    private static int targetGuildLevel;
    private static bool GuildLevelEqual(GuildRankConfig guildRankConfig) {
        return guildRankConfig.guildLevel == targetGuildLevel;
    }
}
