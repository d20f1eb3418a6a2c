/*
 * Each public callback logs an IOSTAIWAN____ tag and forwards to the matching IOS_TAIWAN_ method
 * on GameMain.instance. Only LoginEvent carries a message, and it passes it on unchanged. Logout
 * and the three purchase outcomes take no arguments.
 */
using UnityEngine;

public class IOSTAIWANReceiver : MonoBehaviour
{


	public void LoginEvent (string msg) //登录返回处理
	{
		Debug.Log ("IOSTAIWAN____LoginEvent!");
        GameMain.instance.IOS_TAIWAN_LoginEvent(msg);
	}

	public void LogoutEvent () //登出返回处理
	{
		Debug.Log ("IOSTAIWAN____LogoutEvent!");
        GameMain.instance.IOS_TAIWAN_Logout();
    }

	
	public void PurchaseSuccess () //11033充值成功返回处理
	{
		Debug.Log ("IOSTAIWAN____PurchaseSuccess!");
        GameMain.instance.IOS_TAIWAN_PurchaseSuccess();
    }
	
	public void PurchaseFailed () //充值失败返回处理
	{
		Debug.Log ("IOSTAIWAN____PurchaseFailed!");
        GameMain.instance.IOS_TAIWAN_PurchaseFailed();
    }
	
	public void PurchaseCancel () //交易被取消时返回处理
	{
		Debug.Log ("IOSTAIWAN____PurchaseCancel!");
        GameMain.instance.IOS_TAIWAN_PurchaseCancel();
    }



}
