/*
 * Forwards the login, logout and purchase callbacks to IOSQuick_ methods on GameMain.instance
 * after logging an IOSQUICK____ tag.
 */
using UnityEngine;

public class IOS_QuickReceiver : MonoBehaviour
{
	
	/// <summary>
	/// The message is logged on its own line, then passed on unchanged.
	/// </summary>
	public void LoginEvent (string msg) //登录返回处理
	{
		Debug.Log ("IOSQUICK____LoginEvent!");
		Debug.Log (msg);
		GameMain.instance.IOSQuick_LoginEvent (msg);
	}
	
	public void LogoutEvent () //登出返回处理
	{
		Debug.Log ("IOSQUICK____LogoutEvent!");
        GameMain.instance.IOSQuick_LogoutEvent();
    }

	public void PurchaseCancel () //交易被取消时返回处理
	{
		Debug.Log ("IOSQUICK____PurchaseCancel!");
        GameMain.instance.IOSQuick_PurchaseCancel();
    }
	
	/// <summary>
	/// returnInfo goes only into the log; the forwarded call takes no arguments.
	/// </summary>
	public void PurchaseSuccess (string returnInfo) //11033充值成功返回处理
	{
		Debug.Log ("IOSQUICK____PurchaseSuccess! returnInfo = " + returnInfo);
        GameMain.instance.IOSQuick_PurchaseSuccess();
    }
	
	public void PurchaseFailed () //充值失败返回处理
	{
		Debug.Log ("IOSQUICK____PurchaseFailed!");
        GameMain.instance.IOSQuick_PurchaseFailed();
    }
	
}
