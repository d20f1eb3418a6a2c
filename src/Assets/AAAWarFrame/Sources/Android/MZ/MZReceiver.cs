/*
 * Relays login, purchase and exit-cancel callbacks. The login success and error messages reach
 * GameMain unchanged, while purchase messages are only logged. The empty Start has no effect.
 */
using UnityEngine;

public class MZReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}

    public void LoginEvent(string msg)
    {
        Debug.Log("MZ____LoginEvent");
        Debug.Log(msg);
        GameMain.instance.MZ_LoginEvent(msg);
    }

    public void LoginError(string msg)
    {
        Debug.Log("MZ____LoginError");
        Debug.Log(msg);
        GameMain.instance.MZ_LoginError(msg);
    }
	
	public void PurchaseCancel()
	{
		Debug.Log("MZ____PurchaseCancel!");
		GameMain.instance.MZ_PurchaseCancel();
	}
	
	public void PurchaseSuccess( string orderID )
	{
		Debug.Log("MZ____PurchaseSuccess!");
        Debug.Log("orderID = " + orderID);
		// The order ID is logged but not passed on, so GameMain cannot match this success to a
		// specific order.
		GameMain.instance.MZ_PurchaseSuccess();
	}
	
	public void PurchaseFailed( string msg )
	{
		Debug.Log("MZ____PurchaseFailed!");
		Debug.LogError(msg);
		GameMain.instance.MZ_PurchaseFailed();
		// Shown after GameMain's failure handler has run, with the raw failure text as the body.
		UIMain.Instance.PopUpSingelBtnMessageBox( "购买错误" , msg );
	}

    public void ExitCancel(string msg)
    {
        Debug.Log("MZ___ExitCancel");
        // Clears the shared static flag ChannelMZ.waitingExit, so later code that reads it sees no
        // exit pending.
        ChannelMZ.waitingExit = false;
    }

}
