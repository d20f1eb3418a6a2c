/*
 * Relays purchase results only: cancel, success and failure, each to its own GameMain handler with
 * no payload. There are no login handlers, and the empty Start does nothing.
 */
using UnityEngine;

public class SFTReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	public void PurchaseCancel()
	{
		Debug.Log("SFT____PurchaseCancel!");
		GameMain.instance.SFT_PurchaseCancel();
	}
	
	public void PurchaseSuccess()
	{
		Debug.Log("SFT____PurchaseSuccess!");
		GameMain.instance.SFT_PurchaseSuccess();
	}
	
	public void PurchaseFailed()
	{
		Debug.Log("SFT____PurchaseFailed!");
		GameMain.instance.SFT_PurchaseFailed();
	}
}
