/*
 * Relays login token, payment, back-key, anti-addiction query and exit callbacks into GameMain.
 * Payment results reach one GameMain handler by two routes: PayForCoinResult passes the caller's
 * text, and the three Purchase methods pass a fixed word instead.
 */
using UnityEngine;

public class QH360Receiver : MonoBehaviour
{

	public void ReceiveTokenInfo( string accessToken )
	{
		Debug.Log("QH360____ReceiveTokenInfo");
		Debug.Log( accessToken );
		// The access token is written to the log in full, then handed to GameMain as the login
		// payload.
		GameMain.instance.QH360_LoginEvent( accessToken );
	}

    public void PayForCoinResult(string result)
    {
		Debug.Log("QH360____PayForCoinResult");
        GameMain.instance.QH360_PayForCoinResult(result);
    }

    public void KeyBackEvent( string msg )
    {
        Debug.LogError("QH360____KeyBackEvent!");
        GameMain.instance.QH360_KeyBackEvent();
    }

    /// <summary>
    /// 实际会调用的KeyBackConfirm,会弹出确认后直接退出游戏,此接口启用如果被调用,则告知sdk使用默认退出
    /// </summary>
    public void KeyBackConfirm()
    {
        Debug.LogError("QH360____KeyBackConfirm!");
        GameMain.instance.QH360_KeyBackConfirm();
    }

    public void QH360AntiAddictionQueryResult( string result )
    {
        Debug.LogError("QH360____QH360AntiAddictionQueryResult ");
        GameMain.instance.QH360_AntiAddictionQueryResult( result );
    }

    public void KillYourSelf( string msg )
    {
        // Ends the process at once through the operating system. Unity's quit callbacks do not
        // run, and nothing is saved first.
        System.Diagnostics.Process.GetCurrentProcess().Kill();
    }

    public void ExitCancel(string msg)
    {
        // Only logs. Nothing is forwarded, so the game simply carries on.
        Debug.Log("360___ExitCancel");
        // 当存在方法:public void ExitCancel(string msg)时,点击“取消”，游戏自行处理后续逻辑
    }


    public void PurchaseCancel()
    {
        // The fixed words let one handler serve both routes. For example, a cancel here is
        // indistinguishable from PayForCoinResult receiving "Cancel", and success and failure map
        // the same way to "Success" and "Failed".
        GameMain.instance.QH360_PayForCoinResult("Cancel");
    }

    public void PurchaseSuccess()
    {
        GameMain.instance.QH360_PayForCoinResult("Success");
    }

    public void PurchaseFailed()
    {
        GameMain.instance.QH360_PayForCoinResult("Failed");
    }
}
