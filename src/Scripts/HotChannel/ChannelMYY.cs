/*
 * Declares login and purchase entry points whose bodies are empty.
 */
using UnityEngine;

public class ChannelMYY : MonoBehaviour {

    public static void Login()
    {
    }

    public static void PurchaseGoods(string orderID, long goodsPrice, string goodsName)
    {
    }
}
