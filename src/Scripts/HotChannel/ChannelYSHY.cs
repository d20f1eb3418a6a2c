/*
 * Declares login, purchase, exit and user data submission entry points; each body is empty, so
 * calls return at once.
 */
using UnityEngine;

public class ChannelYSHY : MonoBehaviour
{

    public static void Login()
    {

    }

    public static void PurchaseGoods(int Amount, int GoodsID, string GoodsName, string Extra)
    {
    }

    public static void ExitGame()
    {
    }

    public static void SubmitUserData(string type, string userID, string userName, string userLevel,
        string serverID, string serverName, string money, string vip, string GuildName)
    {
    }
}
