/*
 * Declares login, logout and two purchase entry points, one taking server and price details and
 * one taking goods and order IDs; all bodies are empty.
 */
using UnityEngine;

public class ChannelMMY : MonoBehaviour{
    public static void Login() {}

    public static void Logout() {}

    public static void PurchaseGoods(int serverID, string userName, int
        level, string goodsName, float goodsPrice, string goodsDesc)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }
}
