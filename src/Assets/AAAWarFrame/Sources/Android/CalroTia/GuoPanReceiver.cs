/*
 * Relays login and purchase results into GameMain. Login passes its message through, while
 * purchase results carry no data. A failed login is only logged and never forwarded.
 */
using UnityEngine;

public class GuoPanReceiver : MonoBehaviour
{
    public void LoginEvent(string msg) {
        Debug.Log("GP____LoginEvent! msg = " + msg);
        Debug.Log(msg);
        GameMain.instance.GuoPan_LoginEvent(msg);
    }

    public void LoginFailed(string msg)
    {
        Debug.Log("GP____LoginFailed!");
    }

    public void PurchaseSuccess() {
        Debug.Log("GP___PurchaseSuccess");
        GameMain.instance.GuoPan_PurchaseSuccess();
    }

    public void PurchaseFailed() {
        Debug.Log("GP___PurchaseFailed");
        GameMain.instance.GuoPan_PurchaseFailed();
    }
}
