/*
 * Relays login, logout and purchase outcomes into PJ-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through; logout, cancel, failure and success carry no data.
 */
using UnityEngine;

public class PJReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("PJ____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.PJ_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("PJ____LogoutEvent!");
		GameMain.instance.PJ_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("PJ____PurchaseCancel!");
		GameMain.instance.PJ_PurchaseCancel();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("PJ____PurchaseFailed!");
		GameMain.instance.PJ_PurchaseFailed();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("PJ____PurchaseSuccess!");
		GameMain.instance.PJ_PurchaseSuccess();
	}
}
