/*
 * Declares init, login, purchase, exit and user data submission; every body is empty, so calls
 * return at once.
 */
using UnityEngine;

public class ChannelPAPA : MonoBehaviour {

    public static void Init()
    {
    }

    public static void Login()
    {
    }

    public static void PurchaseGoods(string goodsID, string goodsName, string Money, string Order, string Extra)
    {
    }

    public static void ExitGame()
    {
    }

    public static void SubmitUserData(int type, string userName, int serverID)
    {
    }
}
