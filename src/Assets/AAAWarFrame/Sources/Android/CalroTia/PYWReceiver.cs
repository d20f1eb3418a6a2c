/*
 * Relays login, logout and purchase results into GameMain. The login message is passed through.
 * The logout message is only logged, and GameMain's logout handler is called with no argument.
 * Purchase results carry no data.
 */
#region usage
using UnityEngine;

public class PYWReceiver : MonoBehaviour 
{

	
	public void LoginEvent( string msg )
	{
		Debug.Log("PYW____LoginEvent! msg = " + msg);
		Debug.Log( msg );
		GameMain.instance.PYW_LoginEvent( msg );
	}

    public void LogOut(string msg)
    {
        Debug.Log("PYW____LogOut! msg = " + msg);
        GameMain.instance.PYW_LogoutEvent();
	}

    public void PurchaseSuccess()
    {
        Debug.Log("PYW___PurchaseSuccess");
        GameMain.instance.PYW_PurchaseSuccess();
    }

	public void PurchaseFailed()
	{
		Debug.Log("PYW___PurchaseFailed");
		GameMain.instance.PYW_PurchaseFailed();
	}
}
#endregion
