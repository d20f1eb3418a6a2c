/*
 * Declares login and purchase calls with empty bodies, plus a private lookup that maps string
 * goods IDs to three-digit codes.
 */
using UnityEngine;

public class ChannelXW : MonoBehaviour {

    public static void Login()
    {
    }

    public static void PurchaseGoods(string goodsID, string orderID)
    {

    }

    /// <summary>
    /// Matches exact strings: "20001"–"20003" give "001"–"003", and "10001"–"10007" give
    /// "004"–"010". Anything else, including null or "10001 " with a trailing space, keeps "004".
    /// </summary>
    static private string ChangeGoodsID(string goodsID)
    {
        string id = "004";

        switch (goodsID)
        {
            case "10001":
                id = "004";
                break;
            case "10002":
                id = "005";
                break;
            case "10003":
                id = "006";
                break;
            case "10004":
                id = "007";
                break;
            case "10005":
                id = "008";
                break;
            case "10006":
                id = "009";
                break;
            case "10007":
                id = "010";
                break;
            case "20001":
                id = "001";
                break;
            case "20002":
                id = "002";
                break;
            case "20003":
                id = "003";
                break;
        }
        return id;
    }

}
