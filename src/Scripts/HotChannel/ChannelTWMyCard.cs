/*
 * Offers static OBB, login, player report, exit and purchase entry points, but none of them does
 * anything beyond CheckDownloadObb returning true and DownloadObb writing a log line. It also
 * holds private goods-ID lookups for this channel's store product IDs, prices and names. These use
 * the same goods IDs and prices as the other channel class but different product IDs.
 */
using UnityEngine;

public class ChannelTWMyCard : MonoBehaviour
{
    private static bool isCheckObb = false;

    /// <summary>
    /// Returns true on every call, so a caller never waits for an expansion download on this
    /// channel.
    /// </summary>
    public static bool CheckDownloadObb(GeneralPopUpPanel inputPopUpPanel)
    {
        return true;
    }

    public static void DownloadObb()
    {
        Debug.LogError("DownloadObb called");
    }

    public static void Login()
    {
    }

    public static void ReportPlayerInfo(string inputRoleName, string inputRoleId, string inputServerId, string inputRoleLevel)
    {
    }

    public static void ExitGame()
    {
    }


    public static void PurchaseGoods(string ServerID, string UserName, int GoodsID, string OrderID, string Extra)
    {
    }

    /// <summary>
    /// Maps goods IDs to this channel's product IDs. An unlisted ID falls back to the 10001
    /// product, and 20003 and 20004 share one product. Example: 20002 gives dmd_300card2product.
    /// </summary>
    private static string GetMCIDByID(int goodsID)
    {
        string tmpGoodsID = "dmd_30diamondproduct";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsID = "dmd_30diamondproduct";
                break;
            case 10002:
                tmpGoodsID = "dmd_150diamondproduct";
                break;
            case 10003:
                tmpGoodsID = "dmd_300diamondproduct";
                break;
            case 10004:
                tmpGoodsID = "dmd_990diamondproduct";
                break;
            case 10005:
                tmpGoodsID = "dmd_1490diamondproduct";
                break;
            case 10006:
                tmpGoodsID = "dmd_1990diamondproduct";
                break;
            case 10007:
                tmpGoodsID = "dmd_2990diamondproduct";
                break;
            case 20001:
                tmpGoodsID = "dmd_150card1product";
                break;
            case 20002:
                tmpGoodsID = "dmd_300card2product";
                break;
            case 20003:
            case 20004:
                tmpGoodsID = "dmd_990card3product";
                break;
        }
        return tmpGoodsID;
    }


    /// <summary>
    /// Prices line up with the product table by goods ID and use the same 10001 fallback. When
    /// goods are added, both tables have to be changed together.
    /// </summary>
    private static string GetMCPriceByID(int goodsID)
    {
        string tmpGoodsPrice = "30";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsPrice = "30";
                break;
            case 10002:
                tmpGoodsPrice = "150";
                break;
            case 10003:
                tmpGoodsPrice = "300";
                break;
            case 10004:
                tmpGoodsPrice = "990";
                break;
            case 10005:
                tmpGoodsPrice = "1490";
                break;
            case 10006:
                tmpGoodsPrice = "1990";
                break;
            case 10007:
                tmpGoodsPrice = "2990";
                break;
            case 20001:
                tmpGoodsPrice = "150";
                break;
            case 20002:
                tmpGoodsPrice = "300";
                break;
            case 20003:
            case 20004:
                tmpGoodsPrice = "990";
                break;
        }
        return tmpGoodsPrice;
    }


    /// <summary>
    /// Display names by goods ID. 20003 and 20004 get different names here even though they share a
    /// product and a price, and unlisted IDs get the 10001 name.
    /// </summary>
    private static string GetMCNameByID(int goodsID)
    {
        string tmpGoodsName = "60鑽石";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsName = "60鑽石";
                break;
            case 10002:
                tmpGoodsName = "300鑽石";
                break;
            case 10003:
                tmpGoodsName = "600鑽石";
                break;
            case 10004:
                tmpGoodsName = "1980鑽石";
                break;
            case 10005:
                tmpGoodsName = "2980鑽石";
                break;
            case 10006:
                tmpGoodsName = "3980鑽石";
                break;
            case 10007:
                tmpGoodsName = "5980鑽石";
                break;
            case 20001:
                tmpGoodsName = "月卡";
                break;
            case 20002:
                tmpGoodsName = "豪華月卡";
                break;
            case 20003:
                tmpGoodsName = "終身卡";
                break;
            case 20004:
                tmpGoodsName = "年卡";
                break;
        }
        return tmpGoodsName;
    }
}
