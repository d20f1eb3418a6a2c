// Stand-in for the Unity engine: AndroidJavaClass/AndroidJavaObject reaching a stand-in device (AndroidDevice).
// The device's answers arrive as Unity's do: SendMessage to the "LowerAPI" object, on the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class AndroidDevice
	{
		// The sign-in account (the player's settings give it); LogIn answers "Account|Session|UserType".
		public static string Account = "player";
		public static string Session = "session";
		public static string UserType = "0";

		// Test-only: the message that the next purchase answers with as FinishedPurchase (used once).
		// Left null, a purchase answers unpaid: the cancel callback.
		public static string NextPurchaseReceipt;

		// Every call the game made on the device, as "Method(arg, arg)".
		public static readonly List<string> Calls = new List<string>();

		internal static object Call(string className, string method, object[] args)
		{
			Calls.Add(method + "(" + string.Join(", ", args) + ")");
			Engine.Log("AndroidDevice: " + className + "." + method + "(" + string.Join(", ", args) + ")");
			if (method == "LogIn")
				Answer("LoginEvent", Account + "|" + Session + "|" + UserType);
			else if (method.StartsWith("Purchase"))
			{
				string receipt = NextPurchaseReceipt;
				NextPurchaseReceipt = null;
				if (receipt != null)
					Answer("FinishedPurchase", receipt);
				else
					Answer("CannelPurchase", null);
			}
			return null;
		}

		static void Answer(string message, string value)
		{
			Engine.After(0f, delegate
			{
				GameObject api = GameObject.Find("LowerAPI");
				if (api == null)
					Debug.LogError("AndroidDevice: no LowerAPI object for " + message);
				else
					api.SendMessage(message, value);
			});
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		internal string m_ClassName;

		public AndroidJavaObject(string className, params object[] args)
		{
			m_ClassName = className;
		}

		public void Call(string methodName, params object[] args)
		{
			AndroidDevice.Call(m_ClassName, methodName, args);
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			AndroidDevice.Call(m_ClassName, methodName, args);
			return default(ReturnType);
		}

		// UnityPlayer.currentActivity is the device's activity; other fields are logged and read as default.
		public FieldType GetStatic<FieldType>(string fieldName)
		{
			if (fieldName == "currentActivity" && typeof(FieldType) == typeof(AndroidJavaObject))
				return (FieldType)(object)new AndroidJavaObject("currentActivity");
			Engine.Log("AndroidDevice: get " + m_ClassName + "." + fieldName);
			return default(FieldType);
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
