/*
 * Declares login, binding, share, store, purchase, tracking and exit calls, all with empty bodies,
 * plus a version check that caches its value in a static field.
 */
using UnityEngine;


public class ChannelTWAndroid {

    private static int SDKVersion = 0;
    private static bool isStart = false;

    /// <summary>
    /// Queries only while SDKVersion is 0. QuerySDKVersion leaves it at 0, so every call queries
    /// again and returns false; a true result needs a value above 19.
    /// </summary>
    public static bool CheckAndroid5()
    {
        if (SDKVersion == 0)
        {
            ChannelTWAndroid.QuerySDKVersion();
        }
        return SDKVersion > 19;
    }

    public static void QuerySDKVersion()
    {
    }

    public static void Login()
    {
    }

    public static void Binding()
    {
    }

    public static void FBShare(string name, string caption, string description, string url)
    {
    }

    public static void RMBStore(string userID, string serverID)
    {
    }


    public static void PurchaseGoods(int goodID, string extraData)
    {
    }

    public static void ConsumeGoods(int goodID)
    {
    }

    public static void QueryPrice()
    {
    }


    public static void QueryPurchase()
    {
    }


    public static void ShowKeyBackAlert(string tips)
    {
    }


    public static void ExitGame()
    {
    }


    public static void EventTracking(string eventName, string eventValue)
    {
    }


    public static void TrackingUserID(string userID)
    {
    }


    public static void StartTracking()
    {
    }
}
