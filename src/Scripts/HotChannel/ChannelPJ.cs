/*
 * Declares login, logout, purchase, user data submission and exit entry points; each body is
 * empty, so calls have no effect.
 */
using UnityEngine;

public class ChannelPJ : MonoBehaviour {

    public static void Login()
    {
    }

    public static void Logout()
    {
    }

    public static void PurchaseGoods(string goodsName, string orderID, float amount, string extra)
    {
    }

    public static void SubmitUserData(string userName, int userLV, string serverName, int money)
    {
    }

    public static void ExitGame()
    {
    }
}
