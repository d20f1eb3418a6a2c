/*
 * Keeps product details in public static fields and guards Init so that its Login call runs once
 * per run.
 */
using UnityEngine;

public class ChannelVIVO
{
    public static string ProductName;
    public static string ProductDes;
    public static int ProductPrice;
    public static string Extra;

    private static bool isInit;

    /// <summary>
    /// The flag is set before Login is called, so a second Init, even one reached from inside
    /// Login, returns at once.
    /// </summary>
    public static void Init()
    {
        if (isInit)
        {
            return;
        }
        isInit = true;
        Login();
    }

    public static void Login()
    {
    }

    public static void ShowToolTips()
    {
    }

    public static void HideToolTips()
    {
    }

    public static void PurchaseGoods(string orderNumber, string accessKey)
    {
    }

    public static void ReportRoleInfo(string inputRoleID, string inputRoleLevel, string inputServerID, string inputRoleName, string inputServerName)
    {
    }
}
