/*
 * Logs login, logout and purchase cancel, success and failure callbacks and forwards each one to
 * its own GameMain.instance handler. The login message is passed through unchanged.
 */
using UnityEngine;

public class DLReceiver : MonoBehaviour {

    public void LoginEvent(string msg)
    {
        Debug.Log("DL____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.DL_LoginEvent(msg);
    }

    /// <summary>
    /// Takes no message, unlike LoginEvent.
    /// </summary>
    public void LogoutEvent()
    {
        Debug.Log("DL____LogoutEvent!");
        GameMain.instance.DL_LogoutEvent();
    }

    public void PurchaseCancel()
    {
        Debug.Log("DL____PurchaseCancel!");
        GameMain.instance.DL_PurchaseCancel();
    }

    public void PurchaseSuccess()
    {
        Debug.Log("DL____PurchaseSuccess!");
        GameMain.instance.DL_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("DL____PurchaseFailed!");
        GameMain.instance.DL_PurchaseFailed();
    }

}
