/*
 * Relays login, logout and purchase outcomes into GameMain, with one handler per outcome. Only
 * login forwards a message; every other handler takes no data and just signals its result.
 */
using UnityEngine;

public class JZReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("JZ____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.JZ_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("JZ____LogoutEvent!");
		GameMain.instance.JZ_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("JZ____PurchaseCancel!");
		GameMain.instance.JZ_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("JZ____PurchaseSuccess!");
		GameMain.instance.JZ_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("JZ____PurchaseFailed!");
		GameMain.instance.JZ_PurchaseFailed();
	}
}
