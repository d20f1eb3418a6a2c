/*
 * Logs login callbacks and purchase success or failure callbacks and passes each one to its
 * GameMain.instance handler. This receiver has no logout or cancel callback.
 */
using UnityEngine;

public class DTHAReceiver : MonoBehaviour
{

    public void LoginEvent(string msg)
    {
        Debug.Log("DTHA____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.DTHA_LoginEvent(msg);
    }

    public void PurchaseSuccess()
    {
        Debug.Log("DTHA____PurchaseSuccess!");
        GameMain.instance.DTHA_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("DTHA____PurchaseFailed!");
        GameMain.instance.DTHA_PurchaseFailed();
    }

}
