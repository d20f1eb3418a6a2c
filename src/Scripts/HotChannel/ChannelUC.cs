/*
 * Declares login, logout, purchase, back-key and player info calls, plus a public table that maps
 * goods IDs to another numbering. Only the table and SetPlayerInfo do anything beyond returning.
 */
using UnityEngine;

public class ChannelUC
{
    public static void Login()
    {
    }

    public static void Logout()
    {

    }

    public static void PurchaseGoods(string characterID, string characterName,
        string characterLevel, float rechargeValueInYuan, string orderID, string inputCPInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }


    /// <summary>
    /// Logs the input, then maps 20001–20003 to 2–4 and 10001–10007 to 5–11; every other ID,
    /// including 20004, gives 1. Example: 10004 gives 8.
    /// </summary>
    public static int TranslateGoodsIdToABs(int goodsID)
    {
        Debug.LogError(goodsID);

        int tmpGoodsID = 1;

        switch (goodsID)
        {
            case 10001:
                tmpGoodsID = 5;
                break;
            case 10002:
                tmpGoodsID = 6;
                break;
            case 10003:
                tmpGoodsID = 7;
                break;
            case 10004:
                tmpGoodsID = 8;
                break;
            case 10005:
                tmpGoodsID = 9;
                break;
            case 10006:
                tmpGoodsID = 10;
                break;
            case 10007:
                tmpGoodsID = 11;
                break;
            case 20001:
                tmpGoodsID = 2;
                break;
            case 20002:
                tmpGoodsID = 3;
                break;
            case 20003:
                tmpGoodsID = 4;
                break;
        }

        return tmpGoodsID;
    }

    public static void BackKeyDown()
    {
    }

    /// <summary>
    /// Only writes the character creation time to the log.
    /// </summary>
    public static void SetPlayerInfo(string playerID, string playerName, string playerLv, int serverID, string serverName, long characterCreateTime)
    {
        Debug.Log("UC_SubmitExtendData characterCreateTime = " + characterCreateTime.ToString());
    }
}
