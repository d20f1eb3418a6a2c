/*
 * Relays login, logout and purchase outcomes into KAOPU-prefixed GameMain handlers, one per
 * outcome. Only login carries a message. Logout, cancel, success and failure are parameterless
 * signals that GameMain receives without any detail.
 */
using UnityEngine;

public class KAOPUReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("KAOPU____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.KAOPU_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("KAOPU____LogoutEvent!");
		GameMain.instance.KAOPU_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("KAOPU____PurchaseCancel!");
		GameMain.instance.KAOPU_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("KAOPU____PurchaseSuccess!");
		GameMain.instance.KAOPU_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("KAOPU____PurchaseFailed!");
		GameMain.instance.KAOPU_PurchaseFailed();
	}
}
