/*
 * Declares login, logout and purchase entry points, all with empty bodies.
 */
using UnityEngine;

public class ChannelPAW : MonoBehaviour 
{
    public static void Login()
    {
    }

    public static void Logout()
    {
    }

    public static void PurchaseGoods(long amount, string goodsName, string orderID)
    {
    }
}
