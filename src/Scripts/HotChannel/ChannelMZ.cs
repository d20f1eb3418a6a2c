/*
 * Holds shared static identifiers and an exit flag, and exposes init, login, purchase and exit
 * calls. Only the purchase overloads log their inputs, and only ExitGame changes state.
 */
using UnityEngine;

public class ChannelMZ : MonoBehaviour {

    public static string mUID = string.Empty;
	public static string GAME_ID = "YOUR_GAME_ID";
	public static string GAME_KEY = "YOUR_GAME_KEY";
	
	/// <summary>
	/// ExitGame sets this to true, and nothing in this class resets it, so it stays true after the
	/// first exit call.
	/// </summary>
	public static bool waitingExit = false;
	
	/**
	 * 初始化
	 */
	public static void Init(){
	}
	
	/**
	 * 登录
	 */
	public static void Login() {
	}

    /// <summary>
    /// Writes every argument to the error log in one line and does nothing else.
    /// </summary>
    public static void PurchaseGoods(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo) 
    {
        Debug.LogError("PurchaseGoods inputOrderID " + inputOrderID +
                                          " inputProductID = " + inputProductID +
                                          " inputTitle = " + inputTitle +
                                          " inputTotalPrice = " + inputTotalPrice +
                                          " inputTimeSteamp = " + inputTimeStamp +
                                          " inputCPInfo = " + inputCpInfo);

    }

    public static void RegisterPurchasePara(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo)
    {
    }


    /// <summary>
    /// This overload takes a single signature string and only logs it.
    /// </summary>
    public static void PurchaseGoods(string inputSign)
    {
        Debug.LogError("PurchaseGoods inputSign " + inputSign);
    }

	/**
	 * 退出游戏
	 */
	public static void ExitGame() {
		waitingExit = true;
	}
}
