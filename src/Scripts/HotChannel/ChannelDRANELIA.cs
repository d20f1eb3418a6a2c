/*
 * Bridges the game to an Android channel build. On its first call per run, it checks whether the
 * Google Play main expansion (OBB) file is present and starts the download if it is missing. It
 * calls Java methods on Unity's current activity for login, the back-key alert and purchases, and
 * it reports level, registration, tutorial and purchase events to AppsFlyer. The private switch
 * lookups turn game goods IDs (10001–10007, 20001–20004) into store product IDs and prices. The
 * purchase call and the purchase event use the same lookups, so the two tables must stay in step.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChannelDRANELIA : MonoBehaviour
{
    /// <summary>
    /// Set on the first call to CheckDownloadObb and never cleared, so every later call returns
    /// true without checking again.
    /// </summary>
    private static bool isCheckObb = false;

    /// <summary>
    /// Returns false only on a first call on Android where an expansion path exists but no main OBB
    /// is found, and by then the download has already been started. A null expansion path, a
    /// non-Android platform and every later call all return true.
    /// </summary>
    public static bool CheckDownloadObb(GeneralPopUpPanel inputPopUpPanel)
    {
        if (isCheckObb)
        {
            return true;
        }
        // The flag is set before the platform checks, so a first call on a non-Android platform
        // also marks the check as done.
        isCheckObb = true;

        if (!GooglePlayDownloader.RunningOnAndroid())
        {
            return true;
        }

        string expPath = GooglePlayDownloader.GetExpansionFilePath();
        Debug.LogError("ExpansionFilePath = " + expPath);
        if (expPath == null)
        {
            return true;
        }

        string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
        Debug.LogError("MainOBBPath = " + mainPath);
        if (mainPath == null)
        {
            Debug.LogError("mainPath = null");
            // The fetch starts here, before false is returned, so the caller does not have to call
            // DownloadObb itself.
            DownloadObb();
            return false;
        }
        return true;
    }

    public static void DownloadObb()
    {
        Debug.LogError("DownloadObb called");
        GooglePlayDownloader.FetchOBB();
    }

    /// <summary>
    /// Looks up Unity's current activity through UnityPlayer and invokes a Java method on it by
    /// name. The using blocks release both Java references after the call. This only works on
    /// Android, where the activity must define that method.
    /// </summary>
    public static void Login()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("LogIn");
            }
        }
    }

    public static void ShowKeyBackAlert()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("ShowKeyBackAlert");
            }
        }
    }

    public static void PurchaseGoods_thirdParty(string ServerID)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("Purchase_ThirdParty", ServerID);
            }
        }
    }

    /// <summary>
    /// Passes the store product ID first and the server ID second. Because of the lookup's default,
    /// an unknown GoodsID is sent as the 10001 product.
    /// </summary>
    public static void PurchaseGoods(string ServerID, int GoodsID)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("Purchase_GP", GetMCIDByID(GoodsID), ServerID);
            }
        }

    }

    /// <summary>
    /// Level thresholds for LevelComplete events. Each one is tested on its own, so the list order
    /// only sets the order in which events are sent.
    /// </summary>
    public static System.Collections.Generic.List<int> keyLevelList = new System.Collections.Generic.List<int>()
    { 
        10,
        30,
        60,
        100,
        150,
    };

    /// <summary>
    /// Sends one LevelComplete event for each threshold t where fromLevel &lt; t &lt;= toLevel, so
    /// a jump over several thresholds reports each of them. Example: going from 25 to 65 sends
    /// af_level 30 and 60, then TutorialComplete because 30 was crossed. Equal or falling levels
    /// send nothing.
    /// </summary>
    public static void APPSFLYER_LevelComplete(int fromLevel, int toLevel)
    {
        for (int i = 0; i < keyLevelList.Count; i++)
        {
            if (fromLevel < keyLevelList[i] && toLevel >= keyLevelList[i])
            {
                Dictionary<string, string> eventValue = new Dictionary<string, string>();
                eventValue.Add("af_level", keyLevelList[i].ToString());
                AppsFlyer.trackRichEvent("LevelComplete", eventValue);
            }
        }
        if (fromLevel < 30 && toLevel >= 30)
        {
            APPSFLYER_TutorialComplete();
        }
    }

    public static void APPSFLYER_RegistrationComplete()
    {
        Dictionary<string, string> eventValue = new Dictionary<string, string>();
        AppsFlyer.trackRichEvent("RegistrationComplete", eventValue);
    }

    public static void APPSFLYER_TutorialComplete()
    {
        Dictionary<string, string> eventValue = new Dictionary<string, string>();
        AppsFlyer.trackRichEvent("TutorialComplete", eventValue);
    }

    public static void APPSFLYER_OnChargeSuccess(string transactionID)
    { 
        NetSender.instance.SEND_SERVERLOG("108:transactionID " + transactionID);

        string goodsIDString = "error";
        int goodsIDInt = 0;
        string tmpMCProductID = string.Empty;
        string tmpGoodsPrice = string.Empty;
        try
        {
            // The goods ID is the text after the last '|'. With no '|', LastIndexOf gives -1 and
            // the whole string is parsed. Example: "abc|10004" gives 10004, product cz_990_diamond
            // and price 990.
            goodsIDString = transactionID.Substring(transactionID.LastIndexOf('|') + 1);
            goodsIDInt = int.Parse(goodsIDString);
            tmpMCProductID = GetMCIDByID(goodsIDInt);
            tmpGoodsPrice = GetMCPriceByID(goodsIDInt);
        }
        catch
        {
            // A parse failure or a null ID is only logged here. The Purchase event below is still
            // sent with whatever values were set before the failure.
            NetSender.instance.SEND_SERVERLOG("108:error catch transactionID " + transactionID);
        }

        Dictionary<string, string> eventValue = new Dictionary<string, string>();
        eventValue.Add("af_currency", "TWD");
        eventValue.Add("af_revenue", tmpGoodsPrice);
        eventValue.Add("af_quantity", "1");
        eventValue.Add("af_content_id", tmpMCProductID);
        AppsFlyer.trackRichEvent("Purchase", eventValue);
    }

    /// <summary>
    /// Maps a goods ID to its store product ID. An unlisted ID keeps the 10001 value set before the
    /// switch, and 20003 and 20004 share one product.
    /// </summary>
    private static string GetMCIDByID(int goodsID)
    {
        string tmpGoodsID = "cz_30_diamond";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsID = "cz_30_diamond";
                break;
            case 10002:
                tmpGoodsID = "cz_150_diamond";
                break;
            case 10003:
                tmpGoodsID = "cz_300_diamond";
                break;
            case 10004:
                tmpGoodsID = "cz_990_diamond";
                break;
            case 10005:
                tmpGoodsID = "cz_1490_diamond";
                break;
            case 10006:
                tmpGoodsID = "cz_1990_diamond";
                break;
            case 10007:
                tmpGoodsID = "cz_2990_diamond";
                break;
            case 20001:
                tmpGoodsID = "cz_150_card";
                break;
            case 20002:
                tmpGoodsID = "cz_300_card";
                break;
            case 20003:
            case 20004:
                tmpGoodsID = "cz_990_card";
                break;
        }
        return tmpGoodsID;
    }


    /// <summary>
    /// Uses the same goods IDs as GetMCIDByID, mapped to a price string, with the same 10001
    /// fallback and the shared 20003/20004 entry.
    /// </summary>
    private static string GetMCPriceByID(int goodsID)
    {
        string tmpGoodsPrice = "30";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsPrice = "30";
                break;
            case 10002:
                tmpGoodsPrice = "150";
                break;
            case 10003:
                tmpGoodsPrice = "300";
                break;
            case 10004:
                tmpGoodsPrice = "990";
                break;
            case 10005:
                tmpGoodsPrice = "1490";
                break;
            case 10006:
                tmpGoodsPrice = "1990";
                break;
            case 10007:
                tmpGoodsPrice = "2990";
                break;
            case 20001:
                tmpGoodsPrice = "150";
                break;
            case 20002:
                tmpGoodsPrice = "300";
                break;
            case 20003:
            case 20004:
                tmpGoodsPrice = "990";
                break;
        }
        return tmpGoodsPrice;
    }


    /// <summary>
    /// Display names by goods ID. Unlike the other two tables, 20003 and 20004 get different
    /// entries here.
    /// </summary>
    private static string GetMCNameByID(int goodsID)
    {
        string tmpGoodsName = "60鑽石";

        switch (goodsID)
        {
            case 10001:
                tmpGoodsName = "60鑽石";
                break;
            case 10002:
                tmpGoodsName = "300鑽石";
                break;
            case 10003:
                tmpGoodsName = "600鑽石";
                break;
            case 10004:
                tmpGoodsName = "1980鑽石";
                break;
            case 10005:
                tmpGoodsName = "2980鑽石";
                break;
            case 10006:
                tmpGoodsName = "3980鑽石";
                break;
            case 10007:
                tmpGoodsName = "5980鑽石";
                break;
            case 20001:
                tmpGoodsName = "月卡";
                break;
            case 20002:
                tmpGoodsName = "豪華月卡";
                break;
            case 20003:
                tmpGoodsName = "終身卡";
                break;
            case 20004:
                tmpGoodsName = "年卡";
                break;
        }
        return tmpGoodsName;
    }
}
