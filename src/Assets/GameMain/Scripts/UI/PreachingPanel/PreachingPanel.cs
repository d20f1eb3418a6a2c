/*
 * Drives the preaching board screen. Labels are read from GameData's beliefInfo, and the dice and
 * travel buttons send server requests. Move results go to PreachingAreaRoot.StepForward, and
 * SolveBeliefGoResponse applies a landing result. It copies the result into beliefInfo, then opens
 * the event pop-up, starts a boss battle or opens the build pop-up, and refreshes the labels.
 * After a fight, the saved landing result is replayed with its boss cleared so the rest of the
 * block still resolves. Belief gained is summed and shown in one pop-up.
 */
using UnityEngine;
using System.Collections.Generic;

// 传教(信仰)面板: 掷骰子在环形地图上前进, 地块上有事件, 首领和可建造的建筑; 经过起点获得信仰点
public class PreachingPanel : MonoBehaviour
{
	public PreachingAreaRoot thePreachingAreaRoot;
	public PreachingPanelEventPopUp theEventPopUp;
	public PreachingPanelBuildBigStructurePopUp theBuildStructurePopUp;
	public PreachingPanelControlledDicePopUp theControlledDicePopUp;

	public GameObject levelUpParticleSystemRoot;
	public ParticleSystem levelUpParticleSystem;
	public GameObject levelDownParticleSystemRoot;
	public ParticleSystem levelDownParticleSystem;

	public UILabel diceNumLabel;
	public UILabel controlledDiceNumLabel;
	public UILabel beliefPtLabel;
	public UILabel beliefThisRoundLabel;
	public UILabel beliefAddPctLabel;
	public UILabel battleAddPctLabel;

	/// <summary>
	/// Sum of belief registered since the last pop-up; it is reset to zero only when shown.
	/// </summary>
	private int registeredBeliefPt;

	/// <summary>
	/// The item id whose owned count is shown as the controlled dice number.
	/// </summary>
	const int ControlledDiceItemID = 50017;

	public void ApplyInfo()
	{
		thePreachingAreaRoot.ApplyInfo();
		ApplyDiceNum();
		ApplyControlledDiceNum();
		ApplyBeliefPt();
		ApplyBuffState();
		// A landing result left in GameData is resolved here, as the panel is set up again.
		if (GameData.Instance.goResult != null)
		{
			// 从传教战斗回来: 处理战斗所在地块
			C_BeliefGoResult stepInBlock = GameData.Instance.goResult;
			// Cleared before solving, so a later ApplyInfo, such as the one in
			// OnServerFightEndResponse, cannot process it twice.
			GameData.Instance.goResult = null;
			SolveStepInBlockAfterFight(stepInBlock);
		}
	}

	public void ApplyDiceNum()
	{
		diceNumLabel.text = GameData.Instance.playerInfo.beliefInfo.diceNum.ToString();
	}

	public void ApplyControlledDiceNum()
	{
		controlledDiceNumLabel.text = GameData.Instance.playerInfo.GetItemNum(ControlledDiceItemID).ToString();
	}

	public void ApplyBeliefPt()
	{
		C_BeliefInfo beliefInfo = GameData.Instance.playerInfo.beliefInfo;
		beliefPtLabel.text = beliefInfo.beliefPoint.ToString();
		// Shows this round's belief net of the decrease; for example, 120 with a decrease of 20
		// shows 100.
		beliefThisRoundLabel.text = (beliefInfo.beliefThisRound - beliefInfo.beliefDecreasePt).ToString();
	}

	public void ApplyBuffState()
	{
		C_BeliefInfo beliefInfo = GameData.Instance.playerInfo.beliefInfo;
		// A bonus of zero or less shows nothing; 15 shows "+15%".
		beliefAddPctLabel.text = beliefInfo.beliefAddPct > 0 ? "+" + beliefInfo.beliefAddPct + "%" : string.Empty;
		battleAddPctLabel.text = beliefInfo.battleAddPct > 0 ? "+" + beliefInfo.battleAddPct + "%" : string.Empty;
	}

	// 信仰点增加时先记下, 棋子走到起点或事件处理完后一起弹出
	public void RegisterBelifPt(int inputAddedBeliefPt)
	{
		registeredBeliefPt += inputAddedBeliefPt;
	}

	public void PopUpBeliefPtGet()
	{
		// The pop-up appears only when something was summed, but the labels refresh either way.
		if (registeredBeliefPt > 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.信仰) + " +" + registeredBeliefPt.ToString());
			registeredBeliefPt = 0;
		}
		ApplyBeliefPt();
	}

	public void OnRollDiceBtnClicked()
	{
		// With dice left, the button rolls. With none, it becomes a purchase of dice type 1,
		// priced by the config for the next purchase count. For example, after 2 purchases the
		// price comes from entry 3.
		if (GameData.Instance.playerInfo.beliefInfo.diceNum > 0)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.Send_BeliefGo(1, 0);
		}
		else
		{
			BuyDice(1, RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyDiceTimes + 1).buyDicePrice);
		}
	}

	public void OnControlledDiceBtnClicked()
	{
		theControlledDicePopUp.ApplyInfo();
	}

	public void OnBuyControlledDiceBtnClicked()
	{
		// Dice type 2, priced by the config for the next controlled-dice purchase count.
		BuyDice(2, RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.beliefInfo.buyControlledDiceTimes + 1).buyControlledDicePrice);
	}

	void BuyDice(int diceType, int price)
	{
		// Checks diamonds on the client first. When short, the pop-up gets the shortfall; for
		// example, price 50 with 30 diamonds shows 20.
		if (GameData.Instance.playerInfo.Diamond >= price)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendBeliefBuyDice(diceType);
		}
		else
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(price - GameData.Instance.playerInfo.Diamond);
		}
	}

	public void OnServerBuyDiceResponse()
	{
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.购买成功));
	}

	public void OnTravelBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendBeliefTravel(1);
	}

	public void OnTravelResponse(C_BeliefTravelResult result)
	{
		// An empty result list moves nothing.
		if (result.beliefGoResultList.Count > 0)
		{
			thePreachingAreaRoot.StepForward(result.beliefGoResultList, result.beliefUpgradeStructureList);
		}
	}

	// 掷骰子(或事件移动)的结果: 棋子前进, 走完后由SolveBeliefGoResponse处理落脚的地块
	public void OnServerBeliefGoResponse(C_BeliefGoResult inputGoResult, bool fromDice)
	{
		// Only dice rolls update the dice count here; moves caused by events leave the dice labels
		// unchanged.
		if (fromDice)
		{
			GameData.Instance.playerInfo.beliefInfo.diceNum = inputGoResult.diceNum;
			ApplyDiceNum();
			ApplyControlledDiceNum();
		}
		thePreachingAreaRoot.StepForward(inputGoResult.step, inputGoResult);
	}

	public void SolveBeliefGoResponse(C_BeliefGoResult inputGoResult)
	{
		C_BeliefInfo beliefInfo = GameData.Instance.playerInfo.beliefInfo;
		// Every field is copied into the shared beliefInfo before branching, so the pop-ups and
		// labels read the new values.
		beliefInfo.currentBlockIndex = inputGoResult.currentIndex;
		beliefInfo.beliefPoint = inputGoResult.beliefPoint;
		beliefInfo.beliefThisRound = inputGoResult.beliefThisRound;
		beliefInfo.beliefDecreasePt = inputGoResult.beliefDecrease;
		beliefInfo.beliefAddPct = inputGoResult.beliefAddPct;
		beliefInfo.battleAddPct = inputGoResult.battleAddPct;
		beliefInfo.diceNum = inputGoResult.diceNum;
		// An event takes precedence. Its pop-up handles the block, and the boss, build and label
		// steps below are skipped on this pass.
		if (inputGoResult.eventId > 0)
		{
			theEventPopUp.ApplyInfo(inputGoResult.currentIndex, inputGoResult);
			return;
		}
		// A boss beats building. After the scene load starts, the labels and belief pop-up still
		// run below.
		if (inputGoResult.bossId > 0)
		{
			SolveBossIDAfterEvent(inputGoResult);
		}
		else if (inputGoResult.isWaitingForBuild)
		{
			SolveWaitingForBuildAfterEvent();
		}
		ApplyDiceNum();
		ApplyBeliefPt();
		ApplyBuffState();
		PopUpBeliefPtGet();
	}

	// 落脚处有首领: 进入传教战斗
	public void SolveBossIDAfterEvent(C_BeliefGoResult inputGoResult)
	{
		// Boss id and difficulty are stored in GameData before the battle scene loads.
		GameData.Instance.preachingBossID = inputGoResult.bossId;
		GameData.Instance.preachingBossDifficulty = inputGoResult.difficulty;
		LoadingManager.Instance.StartLoadBattleSceneForPreaching("Stage005");
	}

	// 落脚处可建造: 弹出建造面板
	public void SolveWaitingForBuildAfterEvent()
	{
		theBuildStructurePopUp.ApplyInfo(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex);
	}

	public void OnServerUpgradeBuildingResponse(C_BeliefUpgradeStructureResponse response)
	{
		theBuildStructurePopUp.OnCloseBtnClickd();
		// response.index indexes singlePreachingAreas directly, so it must be in range.
		thePreachingAreaRoot.singlePreachingAreas[response.index].PlayLevelUpEffect();
		ApplyBeliefPt();
	}

	// 建筑升级或降级事件: targetIndex为地块, eventValue大于0为升级
	public void PlayStructureLevelUpOrDown(int targetIndex, int eventValue)
	{
		// A value of zero or less plays the level-down effect.
		if (eventValue > 0)
		{
			thePreachingAreaRoot.singlePreachingAreas[targetIndex].PlayLevelUpEffect();
		}
		else
		{
			thePreachingAreaRoot.singlePreachingAreas[targetIndex].PlayLevelDownEffect();
		}
	}

	public void OnServerFightEndResponse(C_BeliefFightEndResponse response)
	{
		if (response.itemList.Count > 0)
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(response.itemList);
		}
		// Redraws every label and may resolve a landing result still held in GameData before
		// stepInBlock is handled.
		ApplyInfo();
		SolveStepInBlockAfterFight(response.stepInBlock);
	}

	void SolveStepInBlockAfterFight(C_BeliefGoResult stepInBlock)
	{
		// Null means no block is left to resolve after the fight.
		if (stepInBlock == null)
		{
			return;
		}
		// Clearing bossId stops SolveBeliefGoResponse from starting the same fight again, while an
		// event or build on the block is still handled.
		stepInBlock.bossId = 0;
		SolveBeliefGoResponse(stepInBlock);
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.MainState);
	}
}
