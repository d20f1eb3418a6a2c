/*
 * Logs the order info of each bill; the receipt string is not used here.
 */
using UnityEngine;

// 商店付款后收到的单据: 单据交给服务器验证(SEND_RECEIPT_VALIDATING), 此处只记录, 不视为已付款
public class BillManager
{
	public static void ReceiveBill(string receipt, string orderInfo)
	{
		Debug.Log("BillManager.ReceiveBill order = " + orderInfo + ", waiting for the server's validation");
	}
}
