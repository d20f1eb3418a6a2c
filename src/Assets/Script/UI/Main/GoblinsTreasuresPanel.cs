/*
 * Shows the remaining goblin challenges as remaining over total from GameData, and starts a
 * challenge only if any remain.
 */
using UnityEngine;

// 哥布林宝藏: 显示今日剩余挑战次数, 开始挑战
public class GoblinsTreasuresPanel : MonoBehaviour
{
	public UILabel challengeTimesLabel;

	public void ApplyInfo()
	{
		C_ChallengeInfo info = GameData.Instance.playerInfo.goblinChallengeInfo;
		// For example, a total of 3 with 1 used shows "2/3".
		challengeTimesLabel.text = (info.totalTimes - info.battleTimes) + "/" + info.totalTimes;
	}

	public void BeganFightingClick()
	{
		C_ChallengeInfo info = GameData.Instance.playerInfo.goblinChallengeInfo;
		// Checked on the client; with none left, a pop-up shows instead of a request.
		if (info.battleTimes < info.totalTimes)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendStartGoblin();
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.挑战次数不足));
		}
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
