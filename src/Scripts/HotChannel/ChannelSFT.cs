/*
 * Declares one purchase entry point with an empty body; the class is not a MonoBehaviour.
 */
using UnityEngine;

public class ChannelSFT
{
    public static void PurchaseGoods(string orderID, string amount, string productName, string extra)
    {
    }
}
