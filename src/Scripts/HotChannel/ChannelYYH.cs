/*
 * Declares login and purchase calls with empty bodies, an IsLogined that always returns false, and
 * a private goods ID table.
 */
using UnityEngine;

public class ChannelYYH
{

    public static void Login()
    {

    }

    public static bool IsLogined()
    {
        return false;
    }

    public static void PurchaseGoods(string OrderID, float Amount, int GoodsID, string GoodsName, string Extra)
    {
    }

    /// <summary>
    /// Maps in reverse order: 10001–10007 go to 7 down to 1 and 20001–20003 go to 10 down to 8, so
    /// 10003 gives 5. Any other ID, such as 20004, gives 11.
    /// </summary>
    private static int TranslateGoodsIdToYYHs(int goodsID)
    {
        int tmpGoodsID = 11;

        switch (goodsID)
        {
            case 10001:
                tmpGoodsID = 7;
                break;
            case 10002:
                tmpGoodsID = 6;
                break;
            case 10003:
                tmpGoodsID = 5;
                break;
            case 10004:
                tmpGoodsID = 4;
                break;
            case 10005:
                tmpGoodsID = 3;
                break;
            case 10006:
                tmpGoodsID = 2;
                break;
            case 10007:
                tmpGoodsID = 1;
                break;
            case 20001:
                tmpGoodsID = 10;
                break;
            case 20002:
                tmpGoodsID = 9;
                break;
            case 20003:
                tmpGoodsID = 8;
                break;
        }

        return tmpGoodsID;
    }
}
