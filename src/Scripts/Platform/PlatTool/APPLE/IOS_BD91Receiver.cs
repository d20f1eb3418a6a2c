/*
 * Logs the login message and passes it unchanged to GameMain.instance.
 */
using UnityEngine;

public class IOS_BD91Receiver : MonoBehaviour
{
	
	public void LoginEvent (string msg) //登录返回处理
	{
		Debug.Log ("LoginEvent! msg = " + msg);
		GameMain.instance.IOS_BD91_LoginEvent (msg);
	}
	
}
