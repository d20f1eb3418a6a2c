/*
 * Keeps purchase details in public static fields for other code to fill, with uID starting at
 * "9000"; Login and PurchaseGoods have empty bodies.
 */
using UnityEngine;

public class ChannelNubia : MonoBehaviour {

    public static string amountInYuanF2;
    public static string cpOrderID;
    public static string timeStamp;
    public static string number;
    public static string productDes;
    public static string productName;
    public static string productID;
    public static string uID = "9000";

    public static void Login()
    {
    }


    public static void PurchaseGoods(string sign)
    {
    }
}
