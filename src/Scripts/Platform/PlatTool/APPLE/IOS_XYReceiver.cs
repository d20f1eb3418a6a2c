/*
 * Forwards the login, logout and purchase callbacks to IOS_XY_ methods on GameMain.instance. Login
 * and logout log and pass their message through. The three purchase callbacks take a message but
 * forward without it.
 */
using UnityEngine;

public class IOS_XYReceiver : MonoBehaviour
{

	public void LoginEvent (string msg) //登录返回处理
	{
		Debug.Log ("LoginEvent! msg = " + msg);
		GameMain.instance.IOS_XY_LoginEvent (msg);
	}
	
	public void LogoutEvent (string msg) //登出返回处理
	{
		Debug.Log ("LogoutEvent! msg = " + msg);
		GameMain.instance.IOS_XY_LogoutEvent (msg);
	}

	public void PurchaseCancel (string msg) //交易被取消时返回处理
	{
		Debug.Log ("PurchaseCancel");
		GameMain.instance.IOS_XY_PurchaseCancel ();
	}
	
	public void PurchaseSuccess (string msg) //11033充值成功返回处理
	{
		Debug.Log ("PurchaseSuccess");
		GameMain.instance.IOS_XY_PurchaseSuccess ();
	}
	
	public void PurchaseFailed (string msg) //充值失败返回处理
	{
		Debug.Log ("PurchaseFailed");
		GameMain.instance.IOS_XY_PurchaseFailed ();
	}

}
