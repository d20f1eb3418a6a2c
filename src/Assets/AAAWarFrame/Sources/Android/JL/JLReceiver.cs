/*
 * Relays login and purchase results into GameMain. Only the login message is forwarded, apart from
 * the failure case below.
 */
using UnityEngine;

public class JLReceiver : MonoBehaviour
{

	public void LoginEvent( string msg )
	{
		Debug.Log("JL____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.JL_LoginEvent( msg );
	}
	
	public void PurchaseCancel( string msg )
	{
		Debug.Log("JL____PurchaseCancel!");
		GameMain.instance.JL_PurchaseCancel();
	}
	
	public void PurchaseSuccess( string msg )
	{
		Debug.Log("JL____PurchaseSuccess!");
		GameMain.instance.JL_PurchaseSuccess();
	}
	
	public void PurchaseFailed( string msg )
	{
		Debug.Log("JL____PurchaseFailed!");
		GameMain.instance.JL_PurchaseFailed();
		// Runs after GameMain's failure handler. It shows the raw failure text to the player in a
		// one-button box with a fixed title.
		UIMain.Instance.PopUpSingelBtnMessageBox( "错误" , msg );
	}
}
