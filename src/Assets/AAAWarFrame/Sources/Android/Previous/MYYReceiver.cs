/*
 * Relays login, logout and purchase outcomes into MYY-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through. Logout, cancel, success and failure are parameterless
 * signals that carry no detail.
 */
using UnityEngine;

public class MYYReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("MYY____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.MYY_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("MYY____LogoutEvent!");
		GameMain.instance.MYY_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("MYY____PurchaseCancel!");
		GameMain.instance.MYY_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("MYY____PurchaseSuccess!");
		GameMain.instance.MYY_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("MYY____PurchaseFailed!");
		GameMain.instance.MYY_PurchaseFailed();
	}
}
