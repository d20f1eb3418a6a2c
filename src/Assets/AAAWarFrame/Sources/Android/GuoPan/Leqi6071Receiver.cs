/*
 * Relays login and purchase results into FY6071-prefixed GameMain handlers. The login message is
 * passed through. Both purchase handlers accept a message but only log it, so GameMain learns just
 * the outcome.
 */
using UnityEngine;

public class Leqi6071Receiver : MonoBehaviour
{
    /// <summary>
    /// 5.0使用的函数
    /// </summary>
    /// <param name="msg"></param>
    public void LoginEvent(string msg)
    {
        Debug.Log("6071____LoginEvent! msg = " + msg);
        Debug.Log(msg);
        GameMain.instance.FY6071_LoginEvent(msg);
    }
    public void PurchaseSuccess(string msg)
    {
        Debug.Log("6071____PurchaseSuccess! msg = " + msg);
        GameMain.instance.FY6071_PurchaseSuccess();
    }

    public void PurchaseFailed(string msg)
    {
        Debug.Log("6071____PurchaseFailed! msg = " + msg);
        GameMain.instance.FY6071_PurchaseFailed();
    }
}
