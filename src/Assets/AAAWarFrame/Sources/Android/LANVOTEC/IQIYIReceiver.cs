/*
 * Relays login, logout and purchase outcomes into IQIYI-prefixed GameMain handlers, one per
 * outcome. Only login carries a message. Logout, cancel, success and failure are parameterless
 * signals that GameMain receives without any detail.
 */
using UnityEngine;

public class IQIYIReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("IQIYI____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.IQIYI_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("IQIYI____LogoutEvent!");
		GameMain.instance.IQIYI_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("IQIYI____PurchaseCancel!");
		GameMain.instance.IQIYI_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("IQIYI____PurchaseSuccess!");
		GameMain.instance.IQIYI_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("IQIYI____PurchaseFailed!");
		GameMain.instance.IQIYI_PurchaseFailed();
	}
}
