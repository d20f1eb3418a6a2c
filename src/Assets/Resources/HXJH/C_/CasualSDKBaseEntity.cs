/*
 * Plain data holders for activity features: equipment draws, retinue draws, special item changes
 * and activity ranks. Most of them pair an integer result with counters, scores and nested lists.
 * The classes nest into one another; for example, the equipment response holds block entries and
 * rank reward entries, which in turn hold items and rewards. Each constructor here creates its
 * list fields empty, so a new instance has collections to add to rather than null.
 */
using System.Collections.Generic;

public class C_DrawActivityEquipmentResponse
{
    public int result;
    public int diamond;
    public int freeDrawTimes;
    public int roundDrawTimes;
    public int score;
    public int rank;
    public List<C_ActivityEquipment_BlockItem> blockItemList;
    public List<C_Item> nextItemList;
    /// <summary>
    /// Creates both lists empty so callers can add to or loop over a new instance without a null
    /// check.
    /// </summary>
    public C_DrawActivityEquipmentResponse()
    {
        blockItemList = new List<C_ActivityEquipment_BlockItem>();
        nextItemList = new List<C_Item>();
    }
}

/// <summary>
/// Pairs one item with an integer block value.
/// </summary>
public class C_ActivityEquipment_BlockItem
{
     public int block;
     public C_Item item;
}

public class C_ActivitySepcialItemChange
{
    public int mainID;
    public List<C_Item> specialItemList;
    public C_ActivitySepcialItemChange()
    {
        specialItemList = new List<C_Item>();
    }
}

public class C_ActivityRankInfo
{
    public int result;
    public int mainID;
    public List<C_RankListResponseDetail> rankDetailList;
    public C_ActivityRankInfo()
    {
        rankDetailList = new List<C_RankListResponseDetail>();
    }

}

public class C_ActivityEquipmentResponse
{
    public int result;
    public int tabID;
    public int score;
    public int freeDrawTimes;
    public int roundDrawTimes;
    public int rank;
    public string startTime;
    public string endTime;
    public List<C_ActivityEquipment_BlockItem> blockItemList;
    public List<C_Item> itemList;
    public List<C_ActivityRankRewardDetail> rewardList;
    /// <summary>
    /// Creates all three lists empty; startTime and endTime stay null until they are assigned.
    /// </summary>
    public C_ActivityEquipmentResponse()
    {
        blockItemList = new List<C_ActivityEquipment_BlockItem>();
        itemList = new List<C_Item>();
        rewardList = new List<C_ActivityRankRewardDetail>();
    }
}

public class C_ActivityRankRewardDetail
{
    public int rank;

    public C_Reward reward;
}

public class C_DrawActivityRetinueResponse
{
    public int result;
    public int type;
    public int diamond;
    public List<C_Item> itemList;
    public int score;
    public int rank;
    public long lastFreeDrawTime;
    public double currentRate;
    public string currentRateDescription;
    public double nextRate;
    public string nextRateDescription;
    public int nextScoreNeeded;
    public int singleDrawDiamondCost;
    /// <summary>
    /// Held as a double, unlike the integer single-draw cost.
    /// </summary>
    public double nextTenDrawDiamondCost;
}

public class C_ActivityRetinueResponse
{
    public int result;
    public int tabID;
    public int score;
    public int rank;
    public long freeDrawTimes;
    public double currentRate;
    public string currentRateDescription;
    public double nextRate;
    public string nextRateDescription;
    public int nextScoreNeeded;
    public int singleDrawDiamondCost;
    public double nextTenDrawDiamondCost;
    public long coolDownDrawTime;
    public C_Item rareItem;

    public string startTime;
    public string endTime;

    public List<C_ActivityRankRewardDetail> rewardList;

    /// <summary>
    /// Only the reward list is created here; rareItem and the two time strings stay null until they
    /// are assigned.
    /// </summary>
    public C_ActivityRetinueResponse()
    {
        rewardList = new List<C_ActivityRankRewardDetail>();
    }
}
