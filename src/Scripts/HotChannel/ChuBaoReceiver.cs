/*
 * Logs login, logout and purchase result callbacks and forwards each one to its handler on
 * GameMain.instance. That instance must be set before any callback arrives.
 */
using UnityEngine;

public class ChuBaoReceiver : MonoBehaviour
{

    public void LoginEvent(string msg)
    {
        Debug.Log("CB____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.CB_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
    {
        Debug.Log("CB___LogoutEvent msg = " + msg);
        GameMain.instance.CB_Logout();
    }

    /// <summary>
    /// A cancel is forwarded as a failure, because it calls the same handler as PurchaseFailed.
    /// </summary>
    public void PurchaseCancel()
    {
        Debug.Log("CB____PurchaseCancel!");
        GameMain.instance.CB_PurchaseFailed();
    }

    public void PurchaseSuccess()
    {
        Debug.Log("CB____PurchaseSuccess!");
        GameMain.instance.CB_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("CB____PurchaseFailed!");
        GameMain.instance.CB_PurchaseFailed();
    }
}
