/*
 * Relays login, logout and purchase callbacks into GameMain, with one handler per outcome. Only
 * the login message is forwarded. Cancel, success and failure each reach their own GameMain method
 * with no payload.
 */
using UnityEngine;

public class PAPAReceiver : MonoBehaviour 
{

	
	public void LoginEvent( string msg )
	{
		Debug.Log("PAPA____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.PAPA_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("PAPA____LogoutEvent!");
		GameMain.instance.PAPA_LogoutEvent();
	}
	
    public void PurchaseSuccess()
    {
        Debug.Log("PAPA____PurchaseSuccess!");
        GameMain.instance.PAPA_PurchaseSuccess();
    }

    public void PurchaseFailed()
    {
        Debug.Log("PAPA____PurchaseFailed!");
        GameMain.instance.PAPA_PurchaseFailed();
    }

    public void PurchaseCancel()
    {
        Debug.Log("PAPA____PurchaseCancel!");
        GameMain.instance.PAPA_PurchaseCancel();
    }
}
