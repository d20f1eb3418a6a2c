/*
 * Shows a melt reply: reward slots are filled from the reply's item list in order and the rest are
 * hidden, then both count labels show the reply's result value.
 */
using UnityEngine;

public class SmeltRewardDetail : MonoBehaviour
{
	public GeneralItem[]   theRewardGeneralItems;
	public UILabel         rewardACountLabel;
	public UILabel         rewardBCountLabel;
	public UIGrid          smeltRewardUIGrid;

	public void ApplyInfo(C_MeltResponse response)
	{
        Debug.Log("response itemList.Count " + response.itemList.Count);
		HideRewardItem();

		for(int i=0;i<theRewardGeneralItems.Length;i++)
		{
			if(i< response.itemList.Count)
			{
				theRewardGeneralItems[i].ApplyInfo(response.itemList[i]);
			}
			else
			{
				theRewardGeneralItems[i].Hide();
			}
		}

		// The grid lays out the slots again on its next update.
		smeltRewardUIGrid.repositionNow=true;
		rewardACountLabel.text=response.result.ToString();
		rewardBCountLabel.text=response.result.ToString();
	}
	
	public void HideRewardItem()
	{
		for(int i=0;i<theRewardGeneralItems.Length;i++)
		{
			theRewardGeneralItems[i].Hide();
		}
	}
}
