/*
 * Relays login, logout and purchase outcomes into KP-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through; every other handler takes no data. The empty Start
 * adds no behaviour.
 */
using UnityEngine;

public class KPReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	public void LoginEvent( string msg )
	{
		Debug.Log("KP____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.KP_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("KP____LogoutEvent!");
		GameMain.instance.KP_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("KP____PurchaseCancel!");
		GameMain.instance.KP_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("KP____PurchaseSuccess!");
		GameMain.instance.KP_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("KP____PurchaseFailed!");
		GameMain.instance.KP_PurchaseFailed();
	}
}
