/*
 * Declares login, purchase and exit entry points; all three have empty bodies.
 */
using UnityEngine;

public class ChannelPYW : MonoBehaviour {

    public static void Login()
    { 
    }


    public static void PurchaseGoods(float RMBinYuan, long gameCurrency, string orderID, string productID, string cpInfo)
    {
    }

    public static void ExitGame()
    { 
    }
}
