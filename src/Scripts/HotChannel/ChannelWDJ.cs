/*
 * Declares login and two purchase entry points, one priced in fen as a long and one with a float
 * price; all bodies are empty.
 */
using UnityEngine;

public class ChannelWDJ : MonoBehaviour {

    public static void Login()
    {
    }

    public static void PurchaseGoods(string inputOrderID, string inputProductID, string goodsName, long inputPriceInFen, string cpUserInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

}
