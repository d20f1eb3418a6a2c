/*
 * Calls Java methods by name on the Unity player's current activity to schedule and cancel notices
 * and to read network addresses. Each call fetches the activity again and frees the Java
 * references through using.
 */
using UnityEngine;

// 手机本地功能: 定时通知与网络地址, 经由currentActivity调用
public class AndroidAPI
{
	private static AndroidJavaObject CurrentActivity()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			return jc.GetStatic<AndroidJavaObject>("currentActivity");
		}
	}

	public static void PushNotice(int unique, int sec, string msg)
	{
		using (AndroidJavaObject jo = CurrentActivity())
		{
			jo.Call("PushNotice", unique, sec, msg);
		}
	}

	public static void CancelNotice(int unique)
	{
		using (AndroidJavaObject jo = CurrentActivity())
		{
			jo.Call("CancelNotice", unique);
		}
	}

	public static void CancelAllNotice()
	{
		using (AndroidJavaObject jo = CurrentActivity())
		{
			jo.Call("CancelAllNotice");
		}
	}

	// "mac|ip"
	public static string QueryMacIpAddress()
	{
		using (AndroidJavaObject jo = CurrentActivity())
		{
			// A null result from Java is returned as the empty string.
			return jo.Call<string>("QueryMacIpAddress") ?? string.Empty;
		}
	}
}
