/*
 * Relays login, logout and purchase results into GameMain. Each handler takes a message, but only
 * login forwards it. With no cancel handler here, only success and failure reach GameMain.
 */
using UnityEngine;

public class MMYReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("MMY____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.MMY_LoginEvent( msg );
	}
	
	public void LogoutEvent( string msg )
	{
		Debug.Log("MMY____LogoutEvent!");
		GameMain.instance.MMY_LogoutEvent();
	}
	
	public void PurchaseSuccess( string msg )
	{
		Debug.Log("MMY____PurchaseSuccess!");
		GameMain.instance.MMY_PurchaseSuccess();
	}
	
	public void PurchaseFailed( string msg )
	{
		Debug.Log("MMY____PurchaseFailed!");
		GameMain.instance.MMY_PurchaseFailed();
	}
}
