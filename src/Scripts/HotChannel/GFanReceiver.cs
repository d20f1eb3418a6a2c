/*
 * Logs login and purchase callbacks and forwards them to GameMain.instance. The purchase messages
 * are only logged, not passed on.
 */
using UnityEngine;

public class GFanReceiver : MonoBehaviour
{

    public void LoginEvent(string msg)
    {
        Debug.Log("GFan____LoginEvent! msg = " + msg);
        Debug.Log(msg);
        GameMain.instance.GFan_LoginEvent(msg);
    }

    /// <summary>
    /// A failed login is only logged and reaches no GameMain handler.
    /// </summary>
    public void LoginFailed(string msg)
    {
        Debug.Log("GFan____LoginFailed!");
    }

    public void PurchaseSuccess(string msg)
    {
        Debug.Log("GFan___PurchaseSuccess msg = " + msg);
        GameMain.instance.GFan_PurchaseSuccess();
    }

    public void PurchaseFailed(string msg)
    {
        Debug.Log("GFan___PurchaseFailed msg = " + msg);
        GameMain.instance.GFan_PurchaseFailed();
    }
}
