/*
 * Declares login, logout, role info upload, purchase and exit entry points; only Logout acts, and
 * it just writes a log line.
 */
using UnityEngine;

public class ChannelQuick : MonoBehaviour {


    public static void Login()
    {

    }

    public static void Logout()
    {
        Debug.LogError("ChannelQuick Logout");
    }

    public static void UploadRoleInfo(string inputServerID, string inputServerName, string inputRoleName, string inputRoleID, string inputRoleLevel, string inputVIPLevel, string inputRecentGameBalance, string inputGuildName, bool createChar)
    {
    }

    /// <summary>
    /// Takes the same role fields as UploadRoleInfo plus order ID, count, a whole-yuan int amount,
    /// goods ID and names; the body is empty.
    /// </summary>
    public static void PurchaseGoods(string inputServerID, string inputServerName, string inputRoleName, string inputRoleID,
        string inputRoleLevel, string inputVIPLevel, string inputRecentGameBalance, string inputGuildName, string inputCPOrderID, int count,
        int inputRMBInYuan, string inputGoodsID, string inputCPInfo, string goodsName)
    {
    }

    public static void ExitGame()
    {

    }
}
