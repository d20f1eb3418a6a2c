/*
 * Relays login, logout and purchase outcomes into LL-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through; logout and the three purchase results are signals
 * without data.
 */
using UnityEngine;

public class LLReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("LL____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.LL_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("LL____LogoutEvent!");
		GameMain.instance.LL_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("LL____PurchaseCancel!");
		GameMain.instance.LL_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("LL____PurchaseSuccess!");
		GameMain.instance.LL_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("LL____PurchaseFailed!");
		GameMain.instance.LL_PurchaseFailed();
	}
}
