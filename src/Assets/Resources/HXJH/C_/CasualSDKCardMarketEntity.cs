/*
 * Data holders for wishing: a wish response with balances, counts and two integer lists (new item
 * IDs and their ranks) created empty, plus a per-item rank entry.
 */
using System.Collections.Generic;

public class C_WishResponse
{
    public int result;
    public int itemID;
    public int stone;
    public int diamond;
    public int itemTimes;
    public int chargeTimes;
    public int itemTotalTimes;
    public List<int> newItemIDList;
    public List<int> newItemRankList;
    public C_WishResponse()
    {
        newItemIDList = new List<int>();
        newItemRankList = new List<int>();
    }
}

public class C_WishRankDetail
{
    public int rank;
    public int itemID;
    public int totalServerWishedTimes;
    public int myNum;
}
