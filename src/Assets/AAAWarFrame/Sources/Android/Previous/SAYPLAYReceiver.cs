/*
 * Relays login, logout and a single purchase-end callback into GameMain. All messages are logged
 * but only the login one is forwarded. Purchase end carries no success or failure flag.
 */
using UnityEngine;

public class SAYPLAYReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("SAYPLAY____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.SAYPLAY_LoginEvent( msg );
	}
	
	public void LogoutEvent( string msg )
	{
		Debug.Log("SAYPLAY____LogoutEvent!");
		Debug.Log( msg );
		GameMain.instance.SAYPLAY_LogoutEvent();
	}
	
	public void PurchaseEnd( string msg )
	{
		Debug.Log("SAYPLAY____PurchaseEnd!");
		Debug.Log( msg );
		GameMain.instance.SAYPLAY_PurchaseEnd();
	}
}
