/*
 * Each public method receives a callback from the native side, logs it, and hands it to the
 * matching method on GameMain. Nothing is stored except the cached component reference. Handlers
 * are found by their method name, so a rename on either side stops delivery.
 */
using UnityEngine;

public class GooglePlayReceiver : MonoBehaviour
{
    /// <summary>
    /// 单例写法2
    /// </summary>
    protected static GooglePlayReceiver sInstance = null;
    /// <summary>
    /// Resolves lazily. The first read looks up the scene object named "LowerAPI" and caches its
    /// component. Unity's null comparison also treats a destroyed component as null, so a read
    /// after destruction looks it up again.
    /// </summary>
    public static GooglePlayReceiver instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = GameObject.Find("LowerAPI").GetComponent<GooglePlayReceiver>();
            }
            return sInstance;
        }
    }
    // Use this for initialization
    void Start()
    {
    }

    public void LoginEvent(string msg)
    {
        Debug.Log("GP____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.GP_LoginEvent(msg);
    }

    public void BindEvent(string msg)
    {
        Debug.Log("GP____BindEvent!");
        Debug.Log(msg);
        GameMain.instance.GP_BindEvent(msg);
    }

    /// <summary>
    /// Only logs the event. Nothing is forwarded to GameMain, and KeyBackEvent below behaves the
    /// same way.
    /// </summary>
    public void ShareEvent()
    {
        Debug.Log("GP____ShareEvent!");
    }
    public void CannelPurchase()
    {
        Debug.Log("GP____CannelPurchase!");
        GameMain.instance.GP_CannelPurchase();
    }
    public void FinishedPurchase(string msg)
    {
        Debug.Log("GP____FinishedPurchase!");
        Debug.Log(msg);
        GameMain.instance.GP_FinishedPurchase(msg);
    }
    public void ReceiveGoodsPrice(string msg)
    {
        Debug.Log("GP____ReceiveGoodsPrice!");
        Debug.Log(msg);
        GameMain.instance.GP_ReceiveGoodsPrice(msg);
    }
    public void KeyBackEvent()
    {
        Debug.Log("GP____KeyBackEvent!");
    }
    public void KeyBackConfirm()
    {
        Debug.Log("GP____KeyBackConfirm!");
        GameMain.instance.GP_KeyBackConfirm();
    }

    public void UnityLog(string msg)
    {
        Debug.LogError(msg);
    }
}
