/*
 * Relays login, logout and purchase results into GameMain. Login also resets the scene first when
 * needed. The purchase return info is only logged.
 */
using UnityEngine;

public class QuickReceiver : MonoBehaviour
{
	
	public void LoginEvent( string msg )
	{
		Debug.Log("QUICK____LoginEvent!");
		Debug.Log( msg );
        // If a login arrives while any scene other than the start scene is loaded, the game is
        // first handed to BackToStartScene, and only then is the login passed on. At the start
        // scene, the login goes straight through.
        if (LoadingManager.Instance.RecentSceneType != SCENE_TYPE.StartScene)
        {
            GameMain.instance.BackToStartScene();
        }
		GameMain.instance.Quick_LoginEvent( msg );
	}
	
	public void LogoutEvent()
	{
		Debug.Log("QUICK____LogoutEvent!");
		GameMain.instance.Quick_LogoutEvent();
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("QUICK____PurchaseCancel!");
		GameMain.instance.Quick_PurchaseCancel();
	}
	
	public void PurchaseSuccess( string returnInfo )
	{
		Debug.Log("QUICK____PurchaseSuccess! returnInfo = " + returnInfo);
		GameMain.instance.Quick_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("QUICK____PurchaseFailed!");
		GameMain.instance.Quick_PurchaseFailed();
	}
}
