/*
 * Declares login and two purchase entry points, one of which takes order, product and player
 * details as strings; every body is empty, so calls do nothing.
 */
using UnityEngine;

public class ChannelXM : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string orderID, string goodsName, string productCode, string cpUserInfo, string userBalance, string vipLevel, string guildID, string userLv, string userName, string serverName)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }
}
