/*
 * Declares login, two purchase overloads, exit and player info reporting, and all bodies are
 * empty. One purchase takes an int price in fen and the other a float price.
 */
using UnityEngine;

public class ChannelOPPO : MonoBehaviour {

    public static void Login()
    {
    }

    public static void PurchaseGoods(string inputOrderID, int goodsPriceInFen, string inputProductDescription, string inputProductName, string inputCPInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

    public static void ExitGame()
    {
    }

    public static void ReportUserGameInfoData(string inputServerID, string inputPlayerName, string inputPlayerLevel)
    {
    }

}
