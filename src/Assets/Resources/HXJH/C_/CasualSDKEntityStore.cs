/*
 * Data holders for store entry, talent creation, level up and removal, and the zero-clock refresh
 * of several features. C_ZeroClockRefreshResponse initializes its lists at declaration and stores
 * wantedTotalDamage as DevelopTest.BigDecimal. C_EnterStoreResponse has no constructor, so its
 * card bag list starts null.
 */
using UnityEngine;
using System.Collections.Generic;

public class C_EnterStoreResponse
{
    public int result;
    public List<C_CardBagDetail> cardBagDetailList;
     
}

public class C_TalentCreateResponse
{
    public int result;
    public int id;
    public long recentTalentPt;
    public int tabID;
}

public class C_TalentLevelUpResponse
{
    public int result;
    public int id;
    public int level;
    public long talent;
    public int tabID;
}

public class C_TalentRemoveResponse
{
    public int result;
    /// <summary>
    /// No constructor, so idList starts null.
    /// </summary>
    public List<int> idList;
    public long talent;
    public int diamond;
    public int tabID;
}

public class C_ZeroClockRefreshResponse
{
    public double mysteryCaveAdvanceExp;
    public int mysteryCaveCurLevel;
    public int mysteryCaveDayRemain;
    public int mysteryCaveTurnRemain;
    public List<C_Tool> mysteryCaveTool = new List<C_Tool>();
    public int blackMarketCaptureNum;
    public int blackMarketHitNum;
    public int blackMarketRefreshNum;
    public int greateSecretPlaceBattleTimes;
    public DevelopTest.BigDecimal wantedTotalDamage;
    public int wantedChallengeTimes;
    public List<int> wantedAlreadyGot = new List<int>();
    public int wishTimes;
    public int wantedBossKillNum;
    public List<int> weeklyGiftGotList = new List<int>();
    public List<int> dailyGiftGotList = new List<int>();
}
