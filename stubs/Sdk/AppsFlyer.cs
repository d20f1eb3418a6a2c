// Stands in for the AppsFlyer Unity plugin (install and event tracking): each call is only logged.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps no state: key, app ID, currency and user ID are logged, never stored.
/// </summary>
public class AppsFlyer
{
	public static void setAppsFlyerKey(string key)
	{
		Debug.Log("AppsFlyer setAppsFlyerKey " + key);
	}

	public static void setIsDebug(bool isDebug)
	{
		Debug.Log("AppsFlyer setIsDebug " + isDebug);
	}

	public static void setAppID(string appID)
	{
		Debug.Log("AppsFlyer setAppID " + appID);
	}

	public static void setCurrencyCode(string currencyCode)
	{
		Debug.Log("AppsFlyer setCurrencyCode " + currencyCode);
	}

	public static void setCustomerUserID(string customerUserID)
	{
		Debug.Log("AppsFlyer setCustomerUserID " + customerUserID);
	}

	public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
	{
		Debug.Log("AppsFlyer trackRichEvent " + eventName + " " + string.Join(",", eventValues));
	}
}
