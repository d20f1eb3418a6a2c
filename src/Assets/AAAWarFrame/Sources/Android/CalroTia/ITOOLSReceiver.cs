/*
 * Receives login, logout and purchase-result callbacks, logs each one and forwards it to the
 * matching handler on the shared GameMain instance, which holds the actual handling.
 */
using UnityEngine;

public class ITOOLSReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("ITOOLS____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.ITOOLS_LoginEvent( msg );
	}
	
	public void LogoutEvent( string msg )
	{
		Debug.Log("ITOOLS____LogoutEvent!");
		Debug.Log(msg);
		// The logout message is only logged, because the forwarded handler takes no argument.
		GameMain.instance.ITOOLS_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("ITOOLS____PurchaseCancel!");
		GameMain.instance.ITOOLS_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("ITOOLS____PurchaseSuccess!");
		GameMain.instance.ITOOLS_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("ITOOLS____PurchaseFailed!");
		GameMain.instance.ITOOLS_PurchaseFailed();
	}
}
