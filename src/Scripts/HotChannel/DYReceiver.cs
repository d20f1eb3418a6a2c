/*
 * Logs login, logout and purchase callbacks and forwards each one to a matching GameMain.instance
 * handler, which must exist before any callback arrives.
 */
using UnityEngine;

public class DYReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log("DY____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.DY_LoginEvent(msg);
    }

    /// <summary>
    /// The logout message is only logged, because DY_LogoutEvent takes no arguments.
    /// </summary>
    public void LogoutEvent(string msg)
    {
        Debug.Log("DY____LogoutEvent!");
        Debug.Log(msg);
        GameMain.instance.DY_LogoutEvent();
    }

    public void PurchaseCancel()
    {
        Debug.Log("DY____PurchaseCancel!");
        GameMain.instance.DY_PurchaseCancel();
    }

    public void PurchaseSuccess()
    {
        Debug.Log("DY____PurchaseSuccess!");
        GameMain.instance.DY_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("DY____PurchaseFailed!");
        GameMain.instance.DY_PurchaseFailed();
    }

}
