/*
 * Data holders for weekly, daily and one-time gift offers and the responses to claiming them. Each
 * offer class holds a list of tiers. Each tier has a level, an integer hasGot value and a
 * C_ActivityItem list. Each response carries a result, a level and an item list. Every constructor
 * here creates its list empty.
 */
using System.Collections.Generic;

public class C_WeeklyGift
{
    public List<C_WeeklyGiftItem> itemList;
    public C_WeeklyGift()
    {
        itemList = new List<C_WeeklyGiftItem>();
    }

    
}
/// <summary>
/// Only weekly tiers carry prices, as oldPrice and newPrice.
/// </summary>
public class C_WeeklyGiftItem
{
    public int level;
    public int oldPrice;
    public int newPrice;
    public int hasGot;

    public List<C_ActivityItem> activityItemList;

    public C_WeeklyGiftItem()
    {
        activityItemList = new List<C_ActivityItem>();
    }
}

public class C_WeeklyGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> rewardItemList;

    public C_WeeklyGiftResponse()
    {
        rewardItemList = new List<C_ActivityItem>();
    }
}

public class C_DailyGift
{
    public List<C_DailyGiftItem> itemList;
    public C_DailyGift()
    {
        itemList = new List<C_DailyGiftItem>();
    }
}

public class C_DailyGiftItem
{
    public int level;
    public int hasGot;

    public List<C_ActivityItem> itemList;

    public C_DailyGiftItem()
    {
        itemList = new List<C_ActivityItem>();
    }
}

public class C_DailyGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> itemList;

    public C_DailyGiftResponse()
    {
        itemList = new List<C_ActivityItem>();
    }
}

public class C_OnceGift
{
    public List<C_OnceGiftItem> itemList;
    public C_OnceGift()
    {
        itemList = new List<C_OnceGiftItem>();
    }
}

public class C_OnceGiftItem
{
    public int level;
    public int hasGot;
    public List<C_ActivityItem> itemList;
    public C_OnceGiftItem()
    {
        itemList = new List<C_ActivityItem>();
    }
}

public class C_OnceGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> itemList;

    public C_OnceGiftResponse()
    {
          itemList = new List<C_ActivityItem>();
    }
}
