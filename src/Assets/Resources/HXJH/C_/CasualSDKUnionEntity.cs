/*
 * Data holders for the guild boss: starting a challenge, its end with new damage as a BigDecimal,
 * reward info with shown items and claimed boxes, and claiming one box. C_GuildBossRewardInfo
 * creates both of its lists empty, while other reference fields start null.
 */
using System.Collections.Generic;
using DevelopTest;

public class C_GuildBossBegin
{
    public int result;
    public C_UnionSingleBossInfo bossInfo;
}

public class C_GuildBossEnd
{
    public int result;  
    public BigDecimal newDamage;
    public int unionGold;
    public int instID;
    public int challengeTimes;//剩余
    public int contributionPoints; //通关奖励
}

public class C_GuildBossRewardInfo
{
    public int unionGold;
    public long remainTime;
    public List<C_Item> showList;
    public List<C_GuildBossRewardBox> gotRewardList;

    public C_GuildBossRewardInfo()
    {
        showList = new List<C_Item>();
        gotRewardList = new List<C_GuildBossRewardBox>();
    }
}

public class C_GuildBossRewardBox
{
    public C_Item item;
    public int gotPlayerID;
    public int ID;
    public string gotPlayerName;
}

public class C_GuildBossGetRewardResponse
{
    public int result;
    public C_GuildBossRewardBox rewardItem;
    public int boxID;
    public int unionGold;
}
