/*
 * Relays login and purchase results into GameMain. Every handler takes a message, but only login
 * forwards it. Cancel, success and failure messages are dropped without being logged.
 */
using UnityEngine;

public class LXReceiver : MonoBehaviour
{

	public void LoginEvent( string msg )
	{
		Debug.Log("LX____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.LX_LoginEvent( msg );
	}
	
	public void PurchaseCancel( string msg )
	{
		Debug.Log("LX____PurchaseCancel!");
		GameMain.instance.LX_PurchaseCancel();
	}
	
	public void PurchaseSuccess( string msg )
	{
		Debug.Log("LX____PurchaseSuccess!");
		GameMain.instance.LX_PurchaseSuccess();
	}
	
	public void PurchaseFailed( string msg )
	{
		Debug.Log("LX____PurchaseFailed!");
		GameMain.instance.LX_PurchaseFailed();
	}
}
