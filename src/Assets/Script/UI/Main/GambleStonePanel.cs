/*
 * Each ApplyInfo reads the master unlock flags and the ore count from GameData. The gamble modes
 * and the summon are sent to the server behind the wait panel, and each confirmation redraws. Only
 * the reward confirmation keeps the result area visible, filling it with one line per reward.
 */
using UnityEngine;
using System.Collections.Generic;

// 赌石: 一排赌石大师(解锁的点亮), 赌石精粹数量; 赌一次/十次/一键赌石, 召唤凯恩, 去提炼或秘石背包
public class GambleStonePanel : MonoBehaviour
{
	public GameObject[] masterUnlockedMarks;	// 第i个对应gambleStoneMasterInfoList[i]
	public UILabel mysteryStoneOreNumLabel;
	public GameObject resultRoot;
	public UILabel resultLabel;

	public void ApplyInfo(bool keepResult)
	{
		// With keepResult false, the result area is hidden but its text is not cleared.
		resultRoot.SetActive(keepResult);
		RefreshMasters();
		UpdateMysteryStoneOreNum();
	}

	void RefreshMasters()
	{
		List<C_GambleStoneMasterInfo> masterList = GameData.Instance.playerInfo.gambleStoneMasterInfoList;
		for (int i = 0; i < masterUnlockedMarks.Length; i++)
		{
			// A mark past the end of the list stays off; list entries beyond the number of marks
			// are not shown.
			masterUnlockedMarks[i].SetActive(i < masterList.Count && masterList[i].isUnlock);
		}
	}

	public void UpdateMysteryStoneOreNum()
	{
		mysteryStoneOreNumLabel.text = GameData.Instance.playerInfo.mysteryStoneOre.ToString();
	}

	public void OnGambleStoneServerConfirmed()
	{
		ApplyInfo(false);
	}

	// 多次赌石: 每次后的大师状态依次在masterInfoListList中, 最后一项已存入玩家数据
	public void OnGambleStoneServerConfirmed(List<List<C_GambleStoneMasterInfo>> masterInfoListList, List<C_Item> rewardItemList, int onekeyResultType)
	{
		ApplyInfo(true);
		string result = string.Empty;
		// One line per reward, such as "Name x 3\n". An empty list leaves the label empty.
		for (int i = 0; i < rewardItemList.Count; i++)
		{
			result += ItemConfigManager.GetItemConfig(rewardItemList[i].ItemID).name + " x " + HelperTools.TranslateDoubleToGString(rewardItemList[i].Num) + "\n";
		}
		resultLabel.text = result;
	}

	public void OnSummonCainServerConfirmed()
	{
		ApplyInfo(false);
	}

	public void OnGambleOnceBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The two flags select the mode: (false, false) sends once, (true, false) ten times and
		// (false, true) one-key.
		NetSender.instance.SendGambleStone(false, false);
	}

	public void OnGambleTenTimesBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGambleStone(true, false);
	}

	public void OnOneKeyGambleBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGambleStone(false, true);
	}

	public void OnSummonCainBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendSummonCain();
	}

	public void OnRefineBtnClicked()
	{
		// If the function is locked, this does nothing further.
		if (HelperTools.CheckFunctionUnlocked(C_FunctionUnlock.GambleStoneRefine))
		{
			UIMain.Instance.FadeToUIState(UIState.GambleStoneRefineState);
		}
	}

	public void OnMysteryStoneBagBtnClicked()
	{
		// Switches the UI state first, then fills the bag panel.
		UIMain.Instance.FadeToUIState(UIState.MysteryStoneBagState);
		UIMain.Instance.theMysteryStoneBagPanel.ApplyInfo();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
