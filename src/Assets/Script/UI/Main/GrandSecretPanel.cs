/*
 * Each ApplyInfo reads the floor info and challenge counts from GameData. A challenge goes through
 * the battle simulation panel with the stored formation and opponent. Reset and auto-challenge are
 * sent behind the wait panel, and both responses redraw the panel before showing their results.
 */
using UnityEngine;

// 秘境: 当前层与最高层, 本层的对手与奖励; 挑战(经竞技模拟界面), 重置, 自动扫荡
public class GrandSecretPanel : MonoBehaviour
{
	public UILabel levelLabel;
	public UILabel highestLevelLabel;
	public UILabel opponentNameLabel;
	public UILabel opponentBattlePowerLabel;
	public UILabel challengeTimesLabel;
	public GeneralItemPropRoot rewardItemPropRoot;

	public void ApplyInfo()
	{
		C_GrandSecretInfo info = GameData.Instance.playerInfo.grandSecretInfo;
		C_ChallengeInfo challengeInfo = GameData.Instance.playerInfo.grandSecretChallengeInfo;
		levelLabel.text = info.level.ToString();
		highestLevelLabel.text = info.highestLevel.ToString();
		// A null opponent blanks name and power, and the challenge button then does nothing.
		opponentNameLabel.text = info.opponent != null ? info.opponent.name : string.Empty;
		opponentBattlePowerLabel.text = info.opponent != null ? HelperTools.TranslateBigDecimalToGString(info.opponent.battlePower) : string.Empty;
		challengeTimesLabel.text = (challengeInfo.totalTimes - challengeInfo.battleTimes) + "/" + challengeInfo.totalTimes;
		// A null reward list leaves the previously shown rewards in place.
		if (info.rewardItemList != null)
		{
			rewardItemPropRoot.ApplyInfo(info.rewardItemList);
		}
	}

	public void OnChallengeBtnClicked()
	{
		C_GrandSecretInfo info = GameData.Instance.playerInfo.grandSecretInfo;
		if (info.opponent != null)
		{
			UIMain.Instance.theBattleSimulationPanel.PopUp(2, info.retinueFormationList, info.opponent, GameData.Instance.playerInfo.grandSecretChallengeInfo);
		}
	}

	public void OnResetBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendResetGreateSP();
	}

	public void OnAutoChallengeBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGSPAutoUp();
	}

	public void OnGrandSecretBattleResult(C_BattleGreatSPResponse response)
	{
		// Redraws from GameData before the result pop-up opens above the panel.
		ApplyInfo();
		UIMain.Instance.theBattleSimulationPanel.PopUp(response.isWin, response.battleInfo, response.rewardItems);
	}

	public void OnAutoChallengeServerResponse(C_GrandSecretPlaceAutoUpResponse response)
	{
		ApplyInfo();
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(response.rewardItemList);
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
