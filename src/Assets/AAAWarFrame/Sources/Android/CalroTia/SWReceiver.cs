/*
 * Relays login, logout and purchase results into GameMain. Each purchase result has two entry
 * points, one with the On prefix and one without. Both in a pair do the same thing, so either
 * caller spelling is handled, and every purchase message is dropped.
 */
using UnityEngine;


public class SWReceiver : MonoBehaviour
{
    /// <summary>
    /// 失效
    /// </summary>
    /// <param name="ticketPlusUserID"></param>
    public void OnTicketBack(string ticketPlusUserID)
    {
        // Only logs the value as errors. Nothing reaches GameMain, so a login reported through
        // this callback leaves the game's state unchanged.
        Debug.LogError("SW____LoginEvent!");
        Debug.LogError(ticketPlusUserID);
    }

    /// <summary>
    /// 不需要透传msg，兼容5.0使用此方法
    /// </summary>
    /// <param name="guid"></param>
    public void OnLoginSucceed(string guid)
    {
        Debug.Log("SW___OnLoginSucceed = " + guid);
        // The guid becomes the whole login payload.
        GameMain.instance.SW_LoginEvent(guid);
    }


    /// <summary>
    /// 用于IOS调用Unity的Debug输出
    /// </summary>
    /// <param name="inputLog"></param>
    public void UnityLog(string inputLog)
    {
        Debug.LogError("UnityLog = " + inputLog);
    }

    public void OnPurchaseSuccess(string msg)
    {
        Debug.Log("SW___OnPurchaseSuccess");
        // Must stay identical to PurchaseSuccess below. If only one is changed, the two caller
        // spellings behave differently; the same holds for the two failure handlers.
        GameMain.instance.SW_PurchaseSuccess();
    }
    /// <summary>
    /// 适用于Android5.0使用的接口名称
    /// </summary>
    /// <param name="msg"></param>
    public void PurchaseSuccess(string msg)
    {
        Debug.Log("SW___OnPurchaseSuccess");
        GameMain.instance.SW_PurchaseSuccess();
    }

    public void OnPurchaseFailed(string msg)
    {
        Debug.Log("SW___PurchaseFailed");
        GameMain.instance.SW_PurchaseFailed();
    }

    /// <summary>
    /// 用于Android V5.0支持
    /// </summary>
    /// <param name="msg"></param>
    public void PurchaseFailed(string msg)
    {
        Debug.Log("SW___PurchaseFailed");
        GameMain.instance.SW_PurchaseFailed();
    }

    public void OnLogOut()
    {
        Debug.Log("SW___OnLogOut");
        GameMain.instance.SW_Logout();
    }
}
