/*
 * Relays login and purchase results into GameMain. The login message is passed through and success
 * carries no data.
 */
using UnityEngine;

public class NubiaReceiver : MonoBehaviour
{

    public void LoginEvent(string msg)
    {
        Debug.Log("NUBIA____LoginEvent! msg = " + msg);
        Debug.Log(msg);
        GameMain.instance.NUBIA_LoginEvent(msg);
    }

    public void PurchaseSuccess()
    {
        Debug.Log("NUBIA____PurchaseSuccess!");
        GameMain.instance.NUBIA_PurchaseSuccess();
    }

    public void PurchaseFailed( string msg )
    {
        Debug.Log("NUBIA____PurchaseFailed! + msg = " + msg);
        // The failure text appears only in the log; GameMain receives no detail.
        GameMain.instance.NUBIA_PurchaseFailed();
    }

    /// <summary>
    /// 用于IOS调用Unity的Debug输出
    /// </summary>
    /// <param name="inputLog"></param>
    public void UnityLog(string inputLog)
    {
        Debug.LogError("Nubia_UnityLog = " + inputLog);
    }
}
