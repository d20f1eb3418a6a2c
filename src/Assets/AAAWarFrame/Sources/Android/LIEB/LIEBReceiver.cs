/*
 * Relays login, logout, return-to-start and purchase callbacks into GameMain. Only the login
 * message is forwarded; every other message is logged and then dropped.
 */
using UnityEngine;

public class LIEBReceiver : MonoBehaviour 
{
    public void LoginEvent(string msg)
    {
        Debug.Log("LIEB____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.LIEB_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
    {
        Debug.Log("LEB____LogoutEvent");
        Debug.Log(msg);
        GameMain.instance.LIEB_LogoutEvent();
    }

    public void ReturnToStartScene(string msg)
    {
        Debug.Log("ReturnToStartScene");
        Debug.Log(msg);
        // Unlike the other handlers, this one calls GameMain's shared, unprefixed
        // ReturnToStartScene. Any channel that triggers it leaves the current scene the same way.
        GameMain.instance.ReturnToStartScene();
    }

	public void PurchaseSuccess( string msg )
	{
		Debug.Log("LIEB____PurchaseSuccess!");
        Debug.Log(msg);
		GameMain.instance.LIEB_PurchaseSuccess();
	}
	
	public void PurchaseFailed( string msg )
	{
		Debug.Log("LIEB____PurchaseFailed!");
        Debug.Log(msg);
        GameMain.instance.LIEB_PurchaseFailed();
	}
}
