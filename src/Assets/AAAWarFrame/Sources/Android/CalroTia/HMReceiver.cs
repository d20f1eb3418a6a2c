/*
 * Relays login, logout, already-logged-in and purchase callbacks into GameMain. Only the login
 * handler forwards its message; the logout and already-logged-in messages are only logged.
 */
using UnityEngine;

public class HMReceiver : MonoBehaviour {

    public void LoginEvent(string msg)
    {
        Debug.Log("HM____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.HM_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
    {
        Debug.Log("HM___LogoutEvent msg = " + msg);
        GameMain.instance.HM_Logout();
    }

    public void AlreadyLogin(string msg)
    {
        Debug.Log("HM____AlreadyLogin");
        Debug.Log(msg);
        GameMain.instance.HM_AlreadyLogin();
    }

    public void PurchaseCancel()
    {
        Debug.Log("HM____PurchaseCancel!");
        // A cancel takes the same GameMain path as a failure, so the game cannot tell the two
        // apart.
        GameMain.instance.HM_PurchaseFailed();
    }

    public void PurchaseSuccess()
    {
        Debug.Log("HM____PurchaseSuccess!");
        GameMain.instance.HM_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("HM____PurchaseFailed!");
        GameMain.instance.HM_PurchaseFailed();
    }
}
