/*
 * Shows how much of one required exchange item the player holds against the amount needed, colours
 * the text green or red, shows or hides an optional mask, and returns whether the requirement is
 * met.
 */
using UnityEngine;

public class TimeLimitExchangeActivityExchangeItemCount : MonoBehaviour
{
	public UILabel exchangeItemCountLabel;
	public GameObject notGetMaskObj;
	
	public bool ApplyInfo(C_Item targetItem)
	{
		double currentItemNum = 0;
		// Types 1 to 5 and any type not listed below read the held count by item ID; types 8, 9
		// and 11 to 14 read a player field instead; type 10 always counts as zero held.
		if(targetItem.type>=1 && targetItem.type<=5)
		{
			currentItemNum = GameData.Instance.playerInfo.GetItemNum(targetItem.ItemID);
		}
		else if(targetItem.type==8)
		{
			currentItemNum = GameData.Instance.playerInfo.Gold;
		}
		else if(targetItem.type==9)
		{
			currentItemNum = GameData.Instance.playerInfo.Diamond;
		}
		else if(targetItem.type==10)
		{
			currentItemNum = 0;
		}
		else if(targetItem.type==11)
		{
			currentItemNum = GameData.Instance.playerInfo.arenaToken;
		}
		else if(targetItem.type==12)
		{
			currentItemNum = GameData.Instance.playerInfo.damageToken;
		}
		else if(targetItem.type==13)
		{
			currentItemNum = GameData.Instance.playerInfo.Energy;
		}
		else if(targetItem.type==14)
		{
			currentItemNum = GameData.Instance.playerInfo.runeMana;
		}
		else
		{
			currentItemNum = GameData.Instance.playerInfo.GetItemNum(targetItem.ItemID);
		}
		// Holding exactly the amount needed counts as enough: with 5 held and Num 5 the label
		// reads 5/5 in green and the method returns true.
		if(targetItem.Num<=currentItemNum)
		{
			exchangeItemCountLabel.text = "[00ff00]"+HelperTools.TranslateDoubleToGString(currentItemNum) + "/" +
				HelperTools.TranslateDoubleToGString(targetItem.Num)+"[-]";
			if(notGetMaskObj!=null)
			{
				notGetMaskObj.SetActive(false);
			}
			return true;
		}
		else
		{
			exchangeItemCountLabel.text = "[FF0000]"+HelperTools.TranslateDoubleToGString(currentItemNum) + "/" +
				HelperTools.TranslateDoubleToGString(targetItem.Num)+"[-]";
			if(notGetMaskObj!=null)
			{
				notGetMaskObj.SetActive(true);
			}
			return false;
		}
	}
	


	
}
