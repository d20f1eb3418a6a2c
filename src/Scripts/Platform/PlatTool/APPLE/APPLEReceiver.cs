/*
 * Each purchase callback logs an APPLE____ tag and hands off to the matching APPLE_ method on
 * GameMain.instance. FinishedPurchase and ReceiveGoodsPrice also log their message and pass it
 * through unchanged.
 */
using UnityEngine;

public class APPLEReceiver : MonoBehaviour
{
	void Start ()
	{
	
	}

	public void CannelPurchase () //交易被取消，客户端重置标志位
	{
		Debug.Log ("APPLE____CannelPurchase!");
        GameMain.instance.APPLE_CannelPurchase();
	}

	public void FinishedPurchase (string msg) //交易成功,客户端发交易验证，可以关闭交易转菊花Loading，但还不能发送道具
	{
		Debug.Log ("APPLE____FinishedPurchase!");
		Debug.Log (msg);
        GameMain.instance.APPLE_FinishedPurchase(msg);
	}

	public void ReceiveGoodsPrice (string msg) //收到产品验证，可以正常显示产品列表
	{
		Debug.Log ("APPLE____ReceiveGoodsPrice!");
		Debug.Log (msg);
        GameMain.instance.APPLE_ReceiveGoodsPrice(msg);
	}
}
