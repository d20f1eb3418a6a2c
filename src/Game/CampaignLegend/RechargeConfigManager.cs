/*
 * Loads four configuration tables (VIP levels, recharge items, month cards and per-purchase costs)
 * into static dictionaries and answers lookups against them. Init must run before any getter. It
 * calls ReadData, which turns each row returned by LoadPoto into the matching nested class and
 * keys it by VIP level, recharge ID, month-card ID or purchase count. While loading VIP rows it
 * records the highest level seen in topVIPLevel. The getters use that level as the fallback for
 * out-of-range levels and as the upper bound when scanning for the first level that grants more
 * purchases of some kind.
 */
using System.Collections.Generic;
using UnityEngine;

public class RechargeConfigManager : ProtoBase
{

    /// <summary>
    /// Stays -1 until ReadData reads a VIP row. If the table is empty it remains -1, and every
    /// lookup keyed by it then throws KeyNotFoundException.
    /// </summary>
    public static int topVIPLevel = -1;
    /// <summary>
    /// Keyed by vipLevel. The GetHigher scans index it directly from 0 to topVIPLevel, so the table
    /// must contain every level in that range.
    /// </summary>
    public static Dictionary<int, VipConfig> vipConfigDic = new Dictionary<int, VipConfig>();
    /// <summary>
    /// Holds only rows whose showInClient flag is true.
    /// </summary>
    public static Dictionary<int, RechargeConfig> rechargeConfigDic = new Dictionary<int, RechargeConfig>();
    public static Dictionary<int, MonthCardConfig> monthCardConfigDic = new Dictionary<int, MonthCardConfig>();
    /// <summary>
    /// Keyed by consumeTimes, the purchase count a row applies to.
    /// </summary>
    public static Dictionary<int, ConsumeConfig> consumeConfigDic = new Dictionary<int, ConsumeConfig>();

    public class VipConfig
    {
        public int vipLevel;
        public int vipExp;
        public string description;
        public int ruleForceUpgradeTimes;
        public float stoneRefineCriticalRate;
        public int buyRebornStoneTimes;
        public int buyArenaTimes;
        public int buySingleBossTimes;
        public int buyStaminaTimes;
        public int buyGoblinsTreasuresTimes;
        public int buySecretPlaceTimes;
        public int buyGrandSecretTimes;
        public int buyMineTimes;
        public int paiedSmashPotTimes;
        public int goldDropRateUp;
        public int expDropRateUp;
        public int MFUp;
        public int mysteryStoneBagCapacity;
        public int buyDiceTimes;
        public int buyControlledDiceTimes;
        public int wishTimes;
        public int buyPeakArenaTimes;

        /// <summary>
        /// Copies one loaded row field by field. The three rate fields are converted to whole
        /// percentages.
        /// </summary>
        public VipConfig(m.VipConfig s)
        {
            vipLevel = s.VipLevel;
            vipExp = s.VipExp;
            description = s.Description;
            ruleForceUpgradeTimes = s.RuleForceUpgradeTimes;
            stoneRefineCriticalRate = s.StoneRefineCriticalRate;
            buyRebornStoneTimes = s.BuyRebornStoneTimes;
            buyArenaTimes = s.BuyArenaTimes;
            buySingleBossTimes = s.BuySingleBossTimes;
            buyStaminaTimes = s.BuyStaminaTimes;
            buyGoblinsTreasuresTimes = s.BuyGoblinsTreasuresTimes;
            buySecretPlaceTimes = s.BuySecretPlaceTimes;
            buyGrandSecretTimes = s.BuyGriftTimes;
            buyMineTimes = s.BuyMineTimes;
            paiedSmashPotTimes = s.PaiedSmashPotTimes;
            // The int cast truncates toward zero, so a rate of 0.25 is stored as 25.
            goldDropRateUp = (int)(s.goldDropRateUp * 100);
            expDropRateUp = (int)(s.expDropRateUp * 100);
            MFUp = (int)(s.MFUp * 100);
            mysteryStoneBagCapacity = s.MyateryStoneBagCapacity;
            buyDiceTimes = s.BuyDiceTimes;
            buyControlledDiceTimes = s.BuyControlledDiceTimes;
            wishTimes = s.WishTimes;
            buyPeakArenaTimes = s.BuyPeakArenaTimes;
        }

        /// <summary>
        /// Leaves every field at zero or null. GetVipConfig returns such a blank instance when a
        /// level cannot be resolved, so callers see zero purchase allowances.
        /// </summary>
        public VipConfig()
        {

        }

        /// <summary>
        /// 根据玩家当前功能状态返回正确的文本
        /// </summary>
        public string GetProcessedDescription()
        {
            // Below function version 2, removes one exact line from the description, including its
            // colour tags and trailing newline. If the table text differs by even one character,
            // nothing is removed.
            if (FunctionVersionManager.Instance.FunctionVersion < 2)
            {
                return description.Replace("[ff8200]·提前開啟第二頁天賦頁[-]\n", string.Empty);
            }
            return description;
        }
    }

    public class RechargeConfig
    {
        public int id;
        public int id_ios;
        public int price;
        public string name;
        public string description;
        public string descriptionForFirstCharge;
        public int getCryStal;
        public int vipExp;
        public string mark;

        /// <summary>
        /// The constructor overwrites this default with the row's flag, and ReadData stores only
        /// rows where it stays true.
        /// </summary>
        public bool showInClient = true;

        public RechargeConfig(m.RechargeConfig s)
        {
            id = s.ID;
            price = s.Price;
            name = s.Name;
            description = s.Description;
            descriptionForFirstCharge = s.DescriptionForFirstCharge;
            getCryStal = s.GetCryStal;
            vipExp = s.VipExp;
            mark = s.Mark;
            showInClient = s.ShowInClient;
        }

        public RechargeConfig()
        {

        }
    }

    public class MonthCardConfig
    {
        public int id;
        public string name;
        public int price;
        public int rewardRightNow;
        public int dailyReward;
        public int getDays;

        public MonthCardConfig(m.MonthCardConfig s)
        {
            id = s.ID;
            // The display name is taken from the row's Remark column.
            name = s.Remark;
            price = s.Price;
            rewardRightNow = s.RewardRightNow;
            dailyReward = s.DailyReward;
            getDays = s.GetDays;
        }

        public MonthCardConfig()
        {
        }
    }

    /// <summary>
    /// Holds the costs for the purchase number given by consumeTimes, one row per count.
    /// </summary>
    public class ConsumeConfig
    {
        public int consumeTimes;
        public int buySingleBossConsume;
        public int buyStaminaConsume;
        public int arenaConsume;
        public int secretPlaceConsume;
        public int ladderConsume;
        public int goblinsTreasuresConsume;
        public int mineConsume;
        public int wantedBossConsume;
        public int wishConsume;
        public int buyRebornStoneConsume;
        public int guildBossConsume; //购买公会boss攻击次数消耗
        public int fruitPrice;//珍珠购买价格
        public int buyDicePrice;
        public int buyControlledDicePrice;
        public int peakArenaConsume;

        public ConsumeConfig(m.ConsumeConfig s)
        {
            consumeTimes = s.ConsumeTimes;
            buySingleBossConsume = s.BuySingleBossTimesConsume;
            buyStaminaConsume = s.BuyStaminaConsume;
            arenaConsume = s.ArenaConsume;
            secretPlaceConsume = s.SecretPlaceConsume;
            ladderConsume = s.LadderConsume;
            goblinsTreasuresConsume = s.GoblinsTreasuresConsume;
            mineConsume = s.MineConsume;
            wantedBossConsume = s.WantedConsume;
            wishConsume = s.WishConsume;
            buyRebornStoneConsume = s.RebornStoneConsume;
            guildBossConsume = s.BuyGuildBossConsume;//购买公会boss攻击次数消耗
            fruitPrice = s.FruitPrice;
            buyDicePrice = s.DicePrice;
            buyControlledDicePrice = s.ControlledDicePrice;
            peakArenaConsume = s.PeakArenaConsume;
        }

        public ConsumeConfig()
        {
        }
    }

    /// <summary>
    /// Call this only once. The dictionaries are static and never cleared, so a second load hits
    /// duplicate keys in Add and throws ArgumentException.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.VipConfig> vipConfigList = LoadPoto<m.VipConfig>("VipConfig");
        for (int i = 0; i < vipConfigList.Count;i++)
        {
            m.VipConfig vip = vipConfigList[i];
            VipConfig vipConfig = new VipConfig(vip);
            // Add throws if two rows share a VIP level.
            vipConfigDic.Add(vipConfig.vipLevel, vipConfig);

            // Tracks the maximum rather than the last row, so row order in the table does not
            // matter.
            if (vipConfig.vipLevel > topVIPLevel)
            {
                topVIPLevel = vipConfig.vipLevel;
            }
        }

        List<m.RechargeConfig> rechargeConfigList = LoadPoto<m.RechargeConfig>("RechargeConfig");
        for (int i = 0; i < rechargeConfigList.Count; i++)
        {
            m.RechargeConfig recharge = rechargeConfigList[i];
            global::RechargeConfigManager.RechargeConfig rechargeConfig = new RechargeConfig(recharge);
            // Hidden items are never stored, so lookups by their IDs find nothing.
            if (rechargeConfig.showInClient)
            {
                rechargeConfigDic.Add(recharge.ID, rechargeConfig);
            }
        }

        List<m.MonthCardConfig> monthCardConfigList = LoadPoto<m.MonthCardConfig>("MonthCardConfig");
        for (int i = 0; i < monthCardConfigList.Count; i++)
        {
            m.MonthCardConfig monthCard = monthCardConfigList[i];
            MonthCardConfig monthCardConfig = new MonthCardConfig(monthCard);
            monthCardConfigDic.Add(monthCard.ID, monthCardConfig);
        }

        List<m.ConsumeConfig> consumeConfigList = LoadPoto<m.ConsumeConfig>("ConsumeConfig");
        for (int i = 0; i < consumeConfigList.Count; i++)
        {
            m.ConsumeConfig cc = consumeConfigList[i];
            ConsumeConfig consumeConfig = new ConsumeConfig(cc);
            // A duplicate purchase count throws here, as Add does for the other tables.
            consumeConfigDic.Add(consumeConfig.consumeTimes, consumeConfig);
        }
    }

    /// <summary>
    /// Resolves a level in three steps. An exact match is returned as is. A level above the top
    /// falls back to the top level's config. Anything else, such as a negative level or a gap in
    /// the table, logs an error and returns a blank config. With levels 0 to 15 loaded, 20 gives
    /// level 15's config and -1 gives a blank one.
    /// </summary>
    public static VipConfig GetVipConfig(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
        {
            return vipConfigDic[vipLevel];
        }
        else
        {
            if (vipLevel > topVIPLevel)
            {
                return vipConfigDic[topVIPLevel];
            }

            Debug.LogError("GetVipConfig failed VipLevel = " + vipLevel);
            return new VipConfig();
        }
    }

    /// <summary>
    /// Every level missing from the table maps to the top level's config, including negative
    /// levels.
    /// </summary>
    public static VipConfig GetVipConfigOrTopVIP(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
        {
            return vipConfigDic[vipLevel];
        }
        else
        {
            return vipConfigDic[topVIPLevel];
        }
    }

    public static VipConfig GetTopVIPConfig()
    {
        return vipConfigDic[topVIPLevel];
    }

    /// <summary>
    /// Scans levels in ascending order and returns the first whose allowance is strictly greater
    /// than inputTimes, or -1 if none is. For allowances 1, 1, 2 at levels 0 to 2, an input of 1
    /// gives 2 and an input of 2 gives -1.
    /// </summary>
    public static int GetHigherBuyStaminaTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyStaminaTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buySingleBossTimes.
    /// </summary>
    public static int GetHigherSingleBuyBossTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buySingleBossTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buyArenaTimes.
    /// </summary>
    public static int GetHigherBuyArenaTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyArenaTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buyGoblinsTreasuresTimes.
    /// </summary>
    public static int GetHigherBuyGoblinTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyGoblinsTreasuresTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buySecretPlaceTimes.
    /// </summary>
    public static int GetHigherBuySecretPlaceTimsVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buySecretPlaceTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buyGrandSecretTimes.
    /// </summary>
    public static int GetHigherBuyGrandSecretTimsVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyGrandSecretTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over wishTimes.
    /// </summary>
    public static int GetHigherBuyWishTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].wishTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over buyRebornStoneTimes.
    /// </summary>
    public static int GetHigherBuyRebornStoneVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyRebornStoneTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same ascending scan, over ruleForceUpgradeTimes.
    /// </summary>
    public static int GetHigherBuyRuleTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].ruleForceUpgradeTimes > inputTimes)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Unlike the indexed scans, this one walks the dictionary's own enumeration order and returns
    /// that entry's key. It therefore does not require contiguous levels.
    /// </summary>
    public static int GetHigherBuyDiceTimesVIPConfigLevel(int inputTimes)
    {
        foreach (var info in vipConfigDic)
        {
            if (info.Value.buyDiceTimes > inputTimes)
            {
                return info.Key;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same dictionary walk as the dice lookup, over buyControlledDiceTimes.
    /// </summary>
    public static int GetHigherBuyControlledDiceTimesVIPConfigLevel(int inputTimes)
    {
        foreach (var info in vipConfigDic)
        {
            if (info.Value.buyControlledDiceTimes > inputTimes)
            {
                return info.Key;
            }
        }
        return -1;
    }

    /// <summary>
    /// 获取一键重抽到紫色`金色石头最大等级VIP
    /// </summary>
    public static int GetOneBtnGambleStoneLevel()
    {
        // A fixed level that is not read from any table.
        return 4;
    }

    /// <summary>
    /// Also a fixed level, independent of the loaded data.
    /// </summary>
    public static int GetSummonCainConfigLevel()
    {
        return 9;
    }

    /// <summary>
    /// Returns the row for an exact purchase count. Otherwise it logs an error and falls back to
    /// the entry keyed Count - 1.
    /// </summary>
    public static ConsumeConfig GetConsumeConfig(int consumeTimes)
    {
        if (consumeConfigDic.ContainsKey(consumeTimes))
        {
            return consumeConfigDic[consumeTimes];
        }
        else
        {
            
            Debug.LogError("GetVipConfig failed ConsumeTimes = " + consumeTimes);
            // With ten rows the fallback key is 9. That row exists only when the keys run
            // contiguously from 0.
            return consumeConfigDic[consumeConfigDic.Count - 1];
        }
    }

    /// <summary>
    /// 获取下一个提升了买比武次数的VIP等级
    /// </summary>
    /// <returns>-1: 未找到才更高级的了</returns>
    public static int GetNextPeakBuyTimesRaiseVipLevel(int vipLevel)
    {
        // Goes through GetVipConfig, so a gap in the scanned range yields a blank config and an
        // error log. If level 3 allows 2 purchases, level 4 allows 2 and level 5 allows 3, an
        // input of 3 returns 5.
        int currentBuyPeakTimes = GetVipConfig(vipLevel).buyPeakArenaTimes;
        for (int i = (vipLevel + 1); i <= topVIPLevel; i++)
        {
            if (GetVipConfig(i).buyPeakArenaTimes > currentBuyPeakTimes)
            {
                return i;
            }
        }
        return -1;
    }
}
