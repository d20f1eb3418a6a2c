/*
 * Relays login and purchase callbacks into GameMain. The login success and login error messages
 * are both passed through. The empty Start has no effect.
 */
using UnityEngine;

public class OPPOReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}

	public void LoginEvent( string msg )
	{
        Debug.Log("OPPO____LoginEvent msg = " + msg);
		GameMain.instance.OPPO_LoginEvent( msg );
	}

    public void LoginError(string msg)
    {
        Debug.Log("OPPO____LoginError");
        Debug.Log(msg);
        GameMain.instance.OPPO_LoginError(msg);
    }
	
	public void PurchaseCancel()
	{
		Debug.Log("OPPO____PurchaseCancel!");
		GameMain.instance.OPPO_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("OPPO____PurchaseSuccess!");
		GameMain.instance.OPPO_PurchaseSuccess();
	}

	public void PurchaseFailed( string msg )
	{
		Debug.Log("OPPO____PurchaseFailed!");
        // The failure text is logged as an error but not forwarded, so GameMain learns only that
        // the purchase failed.
        Debug.LogError(msg);
		GameMain.instance.OPPO_PurchaseFailed();
	}
}
