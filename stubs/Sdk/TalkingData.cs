// Stands in for the TalkingData game analytics SDK (TalkingDataGA, TDGAAccount, TDGAItem, TDGAVirtualCurrency):
// each call is only logged.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps no state but each TDGAAccount's ID, used only to prefix that account's log lines.
/// </summary>
public class TalkingDataGA
{
	public static void OnStart(string appID, string channelID)
	{
		Debug.Log("TalkingData OnStart " + appID + " " + channelID);
	}

	public static void OnEvent(string actionID, Dictionary<string, object> parameters)
	{
		Debug.Log("TalkingData OnEvent " + actionID + " " + string.Join(",", parameters));
	}
}

public class TDGAAccount
{
	private string accountID;

	public static TDGAAccount SetAccount(string accountID)
	{
		Debug.Log("TalkingData SetAccount " + accountID);
		TDGAAccount account = new TDGAAccount();
		account.accountID = accountID;
		return account;
	}

	public void SetLevel(int level)
	{
		Debug.Log("TalkingData " + accountID + " SetLevel " + level);
	}

	public void SetGameServer(string gameServer)
	{
		Debug.Log("TalkingData " + accountID + " SetGameServer " + gameServer);
	}
}

public class TDGAItem
{
	public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
	{
		Debug.Log("TalkingData OnPurchase " + item + " x" + itemNumber + " " + priceInVirtualCurrency);
	}
}

public class TDGAVirtualCurrency
{
	public static void OnChargeRequest(string orderID, string iapID, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
	{
		// currencyType and paymentType are dropped here, not even logged.
		Debug.Log("TalkingData OnChargeRequest " + orderID + " " + iapID + " " + currencyAmount + " " + virtualCurrencyAmount);
	}

	public static void OnChargeSuccess(string orderID)
	{
		Debug.Log("TalkingData OnChargeSuccess " + orderID);
	}

	public static void OnReward(double virtualCurrencyAmount, string reason)
	{
		Debug.Log("TalkingData OnReward " + virtualCurrencyAmount + " " + reason);
	}
}
