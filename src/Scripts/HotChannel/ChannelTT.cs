/*
 * Declares login, purchase and exit entry points, each with an empty body.
 */
using UnityEngine;

public class ChannelTT : MonoBehaviour {

    public static void Login()
    {
    }

    public static void PurchaseGoods(string ServerID, string OrderID, string GoodsName, float Amount, string Extra)
    {
    }

    public static void ExitGame()
    {
    }
}
