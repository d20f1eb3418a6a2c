/*
 * Declares login, purchase and exit entry points with empty bodies, plus a private table that
 * turns goods IDs into another numbering.
 */
using UnityEngine;

public class ChannelLX : MonoBehaviour 
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string orderID, int inputGoodsID, int priceInFen, string extra)
    {
    }

    public static void Exit()
    {
    }

    /// <summary>
    /// Logs the input, then maps 10001–10007 in order to 78080–78086 and 20001–20003 to the listed
    /// values. Any other ID, such as 20004, keeps 82930. Example: 10003 gives 78082.
    /// </summary>
    private static int TranslateGoodsIDToLenovoID(int goodsID)
    {
        Debug.LogError(goodsID);

        int tmpGoodsID = 82930;

        switch (goodsID)
		{
			case 10001:
				tmpGoodsID = 78080;
				break;
			case 10002:
				tmpGoodsID = 78081;
				break;
			case 10003:
				tmpGoodsID = 78082;
				break;
			case 10004:
				tmpGoodsID = 78083;
				break;
			case 10005:
				tmpGoodsID = 78084;
				break;
			case 10006:
				tmpGoodsID = 78085;
				break;
			case 10007:
				tmpGoodsID = 78086;
				break;
			case 20001:
				tmpGoodsID = 78974;
				break;
			case 20002:
				tmpGoodsID = 78078;
				break;
			case 20003:
				tmpGoodsID = 78079;
				break;
		}

        return tmpGoodsID;
    }
}
