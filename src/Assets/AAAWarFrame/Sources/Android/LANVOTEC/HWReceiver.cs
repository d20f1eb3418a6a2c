/*
 * Relays login, logout and purchase outcomes into HW-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through; logout and the three purchase results carry no data.
 */
using UnityEngine;

public class HWReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("HW____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.HW_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("HW____LogoutEvent!");
		GameMain.instance.HW_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("HW____PurchaseCancel!");
		GameMain.instance.HW_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("HW____PurchaseSuccess!");
		GameMain.instance.HW_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("HW____PurchaseFailed!");
		GameMain.instance.HW_PurchaseFailed();
	}
}
