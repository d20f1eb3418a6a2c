/*
 * Relays login, logout and purchase outcomes into QS-prefixed GameMain handlers, one per outcome.
 * Only the login message is passed through; logout and the three purchase results carry no data.
 */
using UnityEngine;

public class QSReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("QS____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.QS_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("QS____LogoutEvent!");
		GameMain.instance.QS_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("QS____PurchaseCancel!");
		GameMain.instance.QS_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("QS____PurchaseSuccess!");
		GameMain.instance.QS_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("QS____PurchaseFailed!");
		GameMain.instance.QS_PurchaseFailed();
	}
}
