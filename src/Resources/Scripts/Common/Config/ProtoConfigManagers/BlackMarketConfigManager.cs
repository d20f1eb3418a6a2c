/*
 * Loads black market item offers and a refresh cost ladder into static dictionaries, then derives
 * prices and refresh limits from the ladder. The ladder is keyed by consumeTimes, and the methods
 * index it directly from 1 up to Count. They therefore rely on keys running without gaps from 1,
 * since a missing key throws KeyNotFoundException. GetBlackMarketCostConfig calls
 * GetBlackMarketRefreshTimesByVipLevel(20) to learn how far past the last row pricing continues.
 */
using UnityEngine;
using System.Collections.Generic;

public class BlackMarketConfigManager : ProtoBase
{
    public static Dictionary<int, BlackMarketConfig> blackMarketConfigDic = new Dictionary<int, BlackMarketConfig>();
    public static Dictionary<int, BlackMarketCostConfig> blackMarketCostConfigDic = new Dictionary<int, BlackMarketCostConfig>();

    public static void Init()
    {
        ReadData();
    }

    static private void ReadData()
    {
        List<m.BlackMarketConfig> listData = LoadPoto<m.BlackMarketConfig>("BlackMarketConfig");
        for (int i = 0; i < listData.Count; i++)
        {
            m.BlackMarketConfig blackMarketConfigInMem = listData[i];
            BlackMarketConfig blackMarketConfig = new BlackMarketConfig(blackMarketConfigInMem);
            blackMarketConfigDic.Add(blackMarketConfig.ID, blackMarketConfig);
        }

        List<m.BlackMarketCostConfig> listData1 = LoadPoto<m.BlackMarketCostConfig>("BlackMarketCostConfig");
        for (int i = 0; i < listData1.Count; i++)
        {
            m.BlackMarketCostConfig blackMarketCostConfigInMem = listData1[i];
            BlackMarketCostConfig blackMarketCostConfig = new BlackMarketCostConfig(blackMarketCostConfigInMem);
            blackMarketCostConfigDic.Add(blackMarketCostConfig.consumeTimes, blackMarketCostConfig);
        }
    }

    static public BlackMarketConfig GetBlackMarketConfig(int ID)
    {
        if (blackMarketConfigDic.ContainsKey(ID) == true)
        {
            return blackMarketConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetBlackMarketConfig failed ID = " + ID);

            return new BlackMarketConfig();
        }
    }

    /// <summary>
    /// Returns the price of the given refresh. Up to the last row's count an exact row is needed,
    /// otherwise it logs and returns 0. Past that row, each refresh below the VIP 20 limit costs
    /// the same as the last row. Example: if the last row is count 10 at cost 50 and the VIP 20
    /// limit is 30, count 12 costs 50 and count 30 logs and costs 0.
    /// </summary>
    static public int GetBlackMarketCostConfig(int consumeTimes)
    {
        int consumeGold = 0;

        if (consumeTimes <= blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consumeTimes)
        {
            if (blackMarketCostConfigDic.ContainsKey(consumeTimes) == true)
            {
                consumeGold = blackMarketCostConfigDic[consumeTimes].consume;
            }
            else
            {
                Debug.LogError("GetBlackMarketCostConfig ConsumeTimes = " + consumeTimes);

                consumeGold = 0;
            }
        }
        else if (consumeTimes < GetBlackMarketRefreshTimesByVipLevel(20))
        {
            consumeGold = blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consume;
        }
        else
        {
            Debug.LogError("GetBlackMarketCostConfig ConsumeTimes = " + consumeTimes);
            consumeGold = 0;
        }

        return consumeGold;
    }

    static public int GetBlackMarketFreeHitPotTimes()
    {
        int count = 0;

        // Counts zero-cost rows from key 1 and stops at the first paid row, so costs of 0, 0, 20,
        // 0 give 2.
        for (int i = 1; i <= blackMarketCostConfigDic.Count; ++i)
        {
            if (blackMarketCostConfigDic[i].consume == 0)
            {
                count++;
            }
            else
            {
                break;
            }
        }

        return count;
    }

    /// <summary>
    /// Returns the refresh allowance for a VIP level from 0 to 20; any other level logs and returns
    /// 0. Levels below the viplevel at key Count-1 are read from the ladder. Higher levels are
    /// extrapolated from the last row at 4 refreshes per level.
    /// </summary>
    static public int GetBlackMarketRefreshTimesByVipLevel(int vipLevel)
    {
        int refreshTimes = 0;

        if (vipLevel < 0
            || vipLevel > 20)
        {
            Debug.LogError("GetBlackMarketRefreshTimesByVipLevel fail vipLevel = " + vipLevel);
            return refreshTimes;
        }

        if (vipLevel >= 0
            && vipLevel < blackMarketCostConfigDic[blackMarketCostConfigDic.Count - 1].viplevel)
        {
            for (int i = 1; i < blackMarketCostConfigDic.Count; ++i)
            {
                if (blackMarketCostConfigDic[i].viplevel == vipLevel)
                {
                    // Only the last row of a level sets the result, so a level with no rows in
                    // this range keeps 0. That row gives the next row's count minus one, or its
                    // own count at key Count-1. Example: keys 1 to 3 at VIP 0 and key 4 at VIP 1
                    // with count 4 give VIP 0 a limit of 3.
                    if (blackMarketCostConfigDic.Count-1 == i)
                    {
                        refreshTimes = blackMarketCostConfigDic[i].consumeTimes;
                    }
                    else if (blackMarketCostConfigDic[i+1].viplevel != vipLevel)
                    {
                        refreshTimes = blackMarketCostConfigDic[i+1].consumeTimes-1;
                    }
                }
            }
        }
        else
        {
            // Example: a last row at VIP 5 with count 10 gives VIP 8 a limit of (8 - 5) * 4 + 10 =
            // 22.
            refreshTimes = (vipLevel - blackMarketCostConfigDic[blackMarketCostConfigDic.Count].viplevel) * 4
                    + blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consumeTimes;
        }

        return refreshTimes;
    }

    public class BlackMarketConfig
    {
        public int ID;
        public C_Item item;
        public int itemLevel;
        public int probabilityPercentage;

        public BlackMarketConfig(m.BlackMarketConfig s)
        {
            ID = s.ID;

            item = new C_Item();
            // The Item text is split on ':' into type, item ID and amount, such as "1:2005:3".
            // Fewer than three parts, or a part that is not numeric, throws during loading.
            item.type = int.Parse(s.Item.Split(':')[0]);
            item.ItemID = int.Parse(s.Item.Split(':')[1]);
            item.Num = int.Parse(s.Item.Split(':')[2]);

            itemLevel = s.ItemLevel;

            probabilityPercentage = s.ProbabilityPercentage;
        }

        public BlackMarketConfig()
        {
        }
    }

    public class BlackMarketCostConfig
    {
        public int consumeTimes;
        public int consume;
        public int viplevel;

        public BlackMarketCostConfig(m.BlackMarketCostConfig s)
        {
            consumeTimes = s.ConsumeTimes;
            consume = s.Consume;
            viplevel = s.VIPlevel;
        }

        public BlackMarketCostConfig()
        {
        }
    }
}
