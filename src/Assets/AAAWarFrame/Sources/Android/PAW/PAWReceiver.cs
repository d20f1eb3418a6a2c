/*
 * Relays login and purchase results into GameMain. It has no logout or failure handler, so only
 * cancel and success outcomes are forwarded, without any payload.
 */
using UnityEngine;

public class PAWReceiver : MonoBehaviour 
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("PAW____LoginEvent!");
		Debug.Log( msg );
		GameMain.instance.PAW_LoginEvent( msg );
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("PAW____PurchaseCancel!");
		GameMain.instance.PAW_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("PAW____PurchaseSuccess!");
		GameMain.instance.PAW_PurchaseSuccess();
	}
}
