/*
 * Drives a two-sided battle view in two modes. The first PopUp shows a copy of the player's
 * formation on the left and the opponent on the right. Clicking a left retinue opens the retinue
 * list, and ChangeRetinue edits the copy and sends it to the server;
 * OnServerConfirmForChangeFormation then redraws from player data. The challenge button sends a
 * request chosen by the cached type. The second PopUp replays the server's rounds in a coroutine,
 * one every roundInterval seconds, and then shows the win mark and rewards.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 竞技模拟: 战前显示双方阵容(可换己方随从, 然后挑战); 战后按服务器给出的每回合技能回放战斗, 最后显示胜负与奖励
// 类型: 1 竞技场, 2 秘境, 3 陡壁矿
public class BattleSimulationPanel : MonoBehaviour
{
	/// <summary>
	/// It is static, so the toggle is shared by every panel and kept between openings; this class
	/// only flips it.
	/// </summary>
	public static bool showHPLabel = true;

	public BattleSimulationSingleSide leftSide;
	public BattleSimulationSingleSide rightSide;
	public Transform arenaPanelFlyingObjectOperatingRoot;
	public GameObject[] flyingObjectTemplates;	// 按随从的heroType

	public UILabel opponentNameLabel;
	public UILabel opponentBattlePowerLabel;
	public UILabel challengeTimesLabel;
	public GameObject beforeBattleRoot;	// 挑战按钮等, 回放时隐藏
	public GameObject getItemRoot;		// 战斗结果
	public GameObject winMark;
	public GameObject loseMark;
	public GeneralItemPropRoot rewardItemPropRoot;

	public float roundInterval = 2.0f;

	private int typeCache;
	private C_OpponentInfo opponentCache;
	/// <summary>
	/// Holds new copies of the formation entries, so edits in ChangeRetinue leave the list passed
	/// in untouched until the server confirms.
	/// </summary>
	private List<C_RetinueFormation> formationCache = new List<C_RetinueFormation>();

	public void PopUp(int inputType, List<C_RetinueFormation> inputFormationList, C_OpponentInfo inputOpponent, C_ChallengeInfo inputChallengeInfo = null)
	{
		typeCache = inputType;
		opponentCache = inputOpponent;
		gameObject.SetActive(true);
		beforeBattleRoot.SetActive(true);
		getItemRoot.SetActive(false);

		ApplyFormation(inputFormationList);
		rightSide.Init(inputOpponent.retinueInfoList);
		// An opponent without baseBattleInfo gets HP 0, which shows an empty bar.
		rightSide.thePlayerProp.Init(inputOpponent.name, inputOpponent.baseBattleInfo != null ? inputOpponent.baseBattleInfo.HP : (BigDecimal)0);
		leftSide.thePlayerProp.Init(GameData.Instance.playerInfo.Name, GameData.Instance.playerInfo.playerBattleInfo.HP);
		opponentNameLabel.text = inputOpponent.name;
		opponentBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(inputOpponent.battlePower);
		// Shows remaining over total: with a total of 5 and 2 battles used, it shows "3/5". It is
		// empty when there is no challenge info.
		challengeTimesLabel.text = inputChallengeInfo == null ? string.Empty : (inputChallengeInfo.totalTimes - inputChallengeInfo.battleTimes) + "/" + inputChallengeInfo.totalTimes;
	}

	void ApplyFormation(List<C_RetinueFormation> inputFormationList)
	{
		formationCache.Clear();
		for (int i = 0; i < inputFormationList.Count; i++)
		{
			C_RetinueFormation formation = new C_RetinueFormation();
			formation.formationID = inputFormationList[i].formationID;
			formation.retinueID = inputFormationList[i].retinueID;
			formationCache.Add(formation);
		}
		leftSide.Init(formationCache);
		for (int i = 0; i < leftSide.retinues.Length; i++)
		{
			// Handlers are set on every left cell, including empty ones, so any position can be
			// chosen.
			UIEventListener.Get(leftSide.retinues[i].gameObject).onClick = OnLeftRetinueClicked;
		}
	}

	void OnLeftRetinueClicked(GameObject go)
	{
		// Clicks only act before the battle, because beforeBattleRoot is hidden during the replay.
		if (beforeBattleRoot.activeSelf)
		{
			UIMain.Instance.FadeToRetinueListPanelForChangingArenaFormation(go.GetComponent<BattleSimulationSingleRetinue>().thisRetinuePositionID);
		}
	}

	// 从随从列表选了要上阵的随从: 该随从原来的阵位清空, 然后发给服务器
	public void ChangeRetinue(int formationSlot, int retinueID)
	{
		// Clearing the retinue from every slot first stops it from standing in two slots. For
		// example, retinue 7 in slot 2 moved to slot 5 leaves slot 2 at 0 and slot 5 at 7.
		for (int i = 0; i < formationCache.Count; i++)
		{
			if (formationCache[i].retinueID == retinueID)
			{
				formationCache[i].retinueID = 0;
			}
		}
		bool found = false;
		for (int i = 0; i < formationCache.Count; i++)
		{
			if (formationCache[i].formationID == formationSlot)
			{
				formationCache[i].retinueID = retinueID;
				found = true;
			}
		}
		// A slot with no entry yet gets a new entry appended.
		if (!found)
		{
			C_RetinueFormation formation = new C_RetinueFormation();
			formation.formationID = formationSlot;
			formation.retinueID = retinueID;
			formationCache.Add(formation);
		}
		GameMain.instance.EnterWaitServerPanel();
		// Type 2 sends its own formation message, and every other type sends the arena one.
		if (typeCache == 2)
		{
			NetSender.instance.SendGSPFormationChange(formationCache);
		}
		else
		{
			NetSender.instance.SendArenaFormationChange(formationCache);
		}
	}

	public void OnServerConfirmForChangeFormation()
	{
		// Redraws from the player data the server has updated, rebuilding the local copy and
		// dropping any unconfirmed edits.
		ApplyFormation(typeCache == 2 ? GameData.Instance.playerInfo.grandSecretInfo.retinueFormationList : GameData.Instance.playerInfo.arenaInfo.retinueFormationList);
	}

	public void OnChallengeBtnClicked()
	{
		ChallengeBtnClickImpl();
	}

	public void ChallengeBtnClickImpl()
	{
		if (typeCache == 1)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendStartArena(opponentCache.ID);
		}
		else if (typeCache == 2)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendBattleGreateSP();
		}
		else if (typeCache == 3)
		{
			// Type 3 hands off to the mining popup's own handler instead of sending a request
			// here; any other type does nothing.
			UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.thePopUp.OnRobBtnClickedImpl();
		}
	}

	// 战斗结果: 回放后显示胜负与奖励
	public void PopUp(bool isWin, C_ArenaBattleInfo inputBattleInfo, List<C_Item> inputRewardItemList)
	{
		gameObject.SetActive(true);
		beforeBattleRoot.SetActive(false);
		// The result root stays hidden until the replay coroutine finishes.
		getItemRoot.SetActive(false);
		leftSide.Init(inputBattleInfo.myArenaRetinueInfoList);
		rightSide.Init(inputBattleInfo.enemyArenaRetinueInfoList);
		StartCoroutine(PlayBattle(isWin, inputBattleInfo, inputRewardItemList));
	}

	IEnumerator PlayBattle(bool isWin, C_ArenaBattleInfo inputBattleInfo, List<C_Item> inputRewardItemList)
	{
		for (int i = 0; i < inputBattleInfo.arenaBattleInfoDetailList.Count; i++)
		{
			C_ArenaBattleInfoDetail round = inputBattleInfo.arenaBattleInfoDetailList[i];
			// Each round applies in a fixed order: active skills, then buffs, then the first and
			// second death waves, then death-triggered skills, then the third death wave, and last
			// both players' HP.
			TriggerSkills(round.myActiveSkill, leftSide, rightSide);
			TriggerSkills(round.enemyActiveSkill, rightSide, leftSide);
			TriggerSkills(round.myBuffSkillList, leftSide, rightSide);
			TriggerSkills(round.enemyBuffSkillList, rightSide, leftSide);
			leftSide.SetDeadMarks(round.myFirstDeadRetinueList);
			rightSide.SetDeadMarks(round.enemyFirstDeadRetinueList);
			leftSide.SetDeadMarks(round.mySecondDamageDeadRetinueList);
			rightSide.SetDeadMarks(round.enemySecondDmageDeadRetinueList);
			TriggerSkills(round.myDeadSkillList, leftSide, rightSide);
			TriggerSkills(round.enemyDeadSkillList, rightSide, leftSide);
			leftSide.SetDeadMarks(round.myThirdDamageDeadRetinueList);
			rightSide.SetDeadMarks(round.enemyThirdDmageDeadRetinueList);
			leftSide.thePlayerProp.SetHP(round.myHP);
			rightSide.thePlayerProp.SetHP(round.enemyHP);
			yield return new WaitForSeconds(roundInterval);
		}
		getItemRoot.SetActive(true);
		winMark.SetActive(isWin);
		loseMark.SetActive(!isWin);
		rewardItemPropRoot.ApplyInfo(inputRewardItemList);
	}

	void TriggerSkills(List<C_ArenaBattleSkillDetail> inputSkillList, BattleSimulationSingleSide thisSide, BattleSimulationSingleSide oppositeSide)
	{
		for (int i = 0; i < inputSkillList.Count; i++)
		{
			// Skills whose position lies outside this side's cells are skipped.
			int position = inputSkillList[i].myPosition;
			if (position >= 0 && position < thisSide.retinues.Length)
			{
				thisSide.retinues[position].TriggerSkill(inputSkillList[i], oppositeSide, thisSide);
			}
		}
	}

	public void CreateFlyingObject(int retinueType, Transform fromTransform, Transform toTransform)
	{
		// A type with no template shows no flying object.
		if (retinueType < 0 || retinueType >= flyingObjectTemplates.Length)
		{
			return;
		}
		GameObject go = NGUITools.AddChild(arenaPanelFlyingObjectOperatingRoot.gameObject, flyingObjectTemplates[retinueType]);
		go.SetActive(true);
		go.transform.localPosition = fromTransform.localPosition;
		// The object tweens for 0.8 seconds and is destroyed at 0.9 seconds, just after it
		// arrives.
		TweenPosition.Begin(go, 0.8f, toTransform.localPosition);
		Destroy(go, 0.9f);
	}

	public void OnShowHPLabelBtnClicked()
	{
		showHPLabel = !showHPLabel;
	}

	public void OnGetItemRootConfirmBtnClicked()
	{
		// Stopping coroutines first means no replay step runs after the panel closes.
		StopAllCoroutines();
		getItemRoot.SetActive(false);
		gameObject.SetActive(false);
	}

	public void OnCloseBtnClicked()
	{
		StopAllCoroutines();
		gameObject.SetActive(false);
	}
}
