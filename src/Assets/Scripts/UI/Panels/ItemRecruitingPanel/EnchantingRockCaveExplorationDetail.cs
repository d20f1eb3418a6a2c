/*
 * Fills the cave exploration detail view from a C_MysteryCaveInfo: remaining turns and days, level
 * progress, the pending item, the current level's reward preview, and whether the explore and
 * collect buttons are enabled. ApplyInfo caches turns, days and experience, and the explore button
 * checks these locally before sending a request. The three consume-type selectors set the value
 * sent with that request.
 */
using UnityEngine;

public class EnchantingRockCaveExplorationDetail : MonoBehaviour
{
	public UILabel turnRemainLabel;
	public UILabel dayRemainLabel;
	public UISlider curLevelProgress;
	public UILabel curLevelExpLabel;
	public UILabel curLevelLabel;

	public GameObject explorationBtnNormal;
	public GameObject explorationBtnGray;

	public GeneralItem willGetItemGeneralItem;
	public GameObject noWillGetItemMark;

	public GameObject getRewardItemBtnNormal;
	public GameObject getRewardItemBtnGray;
	bool isCanGetRewardItem;

	/// <summary>
	/// Consume type sent with the exploration request. It starts at 1 and changes only through the
	/// three selector methods, which set 1, 2 or 3.
	/// </summary>
	int consumeType = 1;

	int turnRemainCache;
	int dayRemainCahce;
	int advanceExpCache;

	public GeneralItem[] thisLevelRewardItemList;
	public GameObject noRewardMark;
	public GameObject[] ExploreTypeSelectMarks;

	public void ApplyInfo(C_MysteryCaveInfo info)
	{
		turnRemainCache = info.turnRemain;
		dayRemainCahce = info.dayRemain;
		advanceExpCache = (int)info.advanceExp;
		
		turnRemainLabel.text = turnRemainCache.ToString() + "/10" ;
		dayRemainLabel.text = dayRemainCahce.ToString() + "/50" ;

		MysteryCaveConfigManager.MysteryCaveLevelConfig curLevelConfig = MysteryCaveConfigManager.GetMysteryCaveLevelConfig(info.curLevel);
		// Progress is the advance experience divided by the current level config's value, and the
		// label shows the experience as a whole number.
		curLevelProgress.value = (float)(info.advanceExp / curLevelConfig.value);
		curLevelExpLabel.text = ((int)info.advanceExp).ToString() + "/" + curLevelConfig.value.ToString();

		curLevelLabel.text = info.curLevel.ToString() + " [ffd995]" + LSCManager.GetLS(LSInfo.层) + "[-]"   ;


		// Only the first entry of itemList is shown as the pending item.
		if (info.itemList.Count > 0)
		{
			willGetItemGeneralItem.ApplyInfo(info.itemList[0].GetCItemVersion());
			noWillGetItemMark.SetActive(false);
		}
		else
		{
			willGetItemGeneralItem.Hide();
			noWillGetItemMark.SetActive(true);
		}


		SetRewardPreview(info.curLevel);


		// Collecting is allowed only from level 1 upward. At level 0 the gray button shows, and
		// GetRewardItem answers with a message instead of a request.
		if (info.curLevel < 1)
		{
			isCanGetRewardItem=false;
			getRewardItemBtnNormal.SetActive(false);
			getRewardItemBtnGray.SetActive(true);
		}
		else
		{
			isCanGetRewardItem = true;
			getRewardItemBtnNormal.SetActive(true);
			getRewardItemBtnGray.SetActive(false);
		}
		
		// The explore button is grayed only when all three conditions hold: no turns left, fewer
		// than 50 days remaining, and nonzero advance experience.
		if (turnRemainCache <= 0 && dayRemainCahce < 50 && advanceExpCache != 0)
		{
			explorationBtnNormal.SetActive(false);
			explorationBtnGray.SetActive(true);
		}
		else
		{
			explorationBtnNormal.SetActive(true);
			explorationBtnGray.SetActive(false);
		}
	}

	public void OnBeginExplorationBtnClick()
	{
		// Uses the same turns and experience check as the gray button, but without the days
		// condition. Consume types above 1 also need VIP level 5, which is checked before the wait
		// panel opens.
		if (turnRemainCache <= 0 && advanceExpCache != 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.请先收获宝物));
		}
		else if (consumeType > 1)
		{
			if(GameData.Instance.playerInfo.vipLevel<5)
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(5);
				return;
			}

			GameMain.instance.EnterWaitServerPanel();
			Debug.Log("consumeType：" + consumeType);
			NetSender.instance.SendMysteryCave(consumeType);
		}
		else
		{

			GameMain.instance.EnterWaitServerPanel();
			Debug.Log("consumeType：" + consumeType);
			NetSender.instance.SendMysteryCave(consumeType);
		}
	}

	public void GetRewardItem()
	{
		if (isCanGetRewardItem)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendGetItem();
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.请先去探险));
		}
	}

	void ResetSelectStatus()
	{
		for (int i = 0; i < ExploreTypeSelectMarks.Length; i++)
		{
			ExploreTypeSelectMarks[i].SetActive(false);
		}
	}

	public void OnSelectConsumeType1Click()
	{
		consumeType = 1;
		ResetSelectStatus();
		ExploreTypeSelectMarks[0].SetActive(true);
	}

	public void OnSelectConsumeType2Click()
	{
		consumeType = 2;
		ResetSelectStatus();
		ExploreTypeSelectMarks[1].SetActive(true);
	}

	public void OnSelectConsumeType3Click()
	{
		consumeType = 3;
		ResetSelectStatus();
		ExploreTypeSelectMarks[2].SetActive(true);
	}
	
	void SetRewardPreview(int level)
	{
		// Level 0 or below hides every slot and shows the no-reward mark. Otherwise the config
		// list fills the slots in order and hides any slots past its length, e.g. 3 items in 5
		// slots hides the last 2.
		if (level <= 0)
		{
			for (int i = 0; i < thisLevelRewardItemList.Length; i++)
			{
				thisLevelRewardItemList[i].Hide();
			}

			noRewardMark.SetActive(true);
		}
		else
		{
			System.Collections.Generic.List<C_Item> tempList = MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(level);

			for (int i = 0; i < thisLevelRewardItemList.Length; i++)
			{
				if (i < tempList.Count)
				{
					thisLevelRewardItemList[i].ApplyInfo(tempList[i]);
				}
				else
				{
					thisLevelRewardItemList[i].Hide();
				}
			}

			noRewardMark.SetActive(false);
		}
	}
}
