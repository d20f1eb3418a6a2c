/*
 * Shows a wanted-boss battle result: boss HP left, find and attack rewards, and a share control.
 * Sharing is offered only when the boss survived and the local player is the finder; the button
 * shows before sharing and the mark after. Sharing sends the cached instance id, and
 * ReceiveBossShare moves the cache and controls to the shared state.
 */
using UnityEngine;
using System.Collections.Generic;

// 悬赏首领战斗结束: 首领剩余血量, 发现与攻击奖励; 首领未被击杀时发现者可分享给其他玩家
public class WantedBossBattlePanel : MonoBehaviour
{
	public UILabel bossHpLabel;
	public GeneralItem findRewardItem;
	public GeneralItem attackRewardItem;
	public GameObject shareBtn;
	public GameObject sharedMark;

	/// <summary>
	/// Kept so that the share request and the share reply can use and update the same result.
	/// </summary>
	private C_WantedBattleEnd resultCache;

	public void Init(C_WantedBattleEnd result)
	{
		resultCache = result;
		gameObject.SetActive(true);
		bossHpLabel.text = HelperTools.TranslateBigDecimalToGString(result.bossCurHp);
		ApplyReward(findRewardItem, result.findReward);
		ApplyReward(attackRewardItem, result.attackReward);
		bool canShare = result.bossCurHp > 0 && result.finderID == GameData.Instance.playerInfo.ID;
		shareBtn.SetActive(canShare && !result.hasShared);
		sharedMark.SetActive(canShare && result.hasShared);
	}

	void ApplyReward(GeneralItem targetItem, C_Item inputReward)
	{
		// A reward that is null or has an item id of 0 or less counts as none, and its slot is
		// hidden.
		if (inputReward != null && inputReward.ItemID > 0)
		{
			targetItem.gameObject.SetActive(true);
			targetItem.ApplyInfo(inputReward);
		}
		else
		{
			targetItem.Hide();
		}
	}

	public void OnShareBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendShareWanted(resultCache.instanceID);
	}

	public void ReceiveBossShare(int result)
	{
		resultCache.hasShared = true;
		shareBtn.SetActive(false);
		sharedMark.SetActive(true);
	}

	public void OnConfirmBtnClicked()
	{
		gameObject.SetActive(false);
		// Confirm closes the panel and reloads the main scene, which then fades to the wanted-boss
		// view.
		LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.WantedBoss);
	}
}
