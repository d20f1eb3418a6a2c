/*
 * Drives the battle HUD for the current opponent. The enemy or player Init chooses what is shown,
 * and ApplyInfo refreshes the HP or damage readouts. The other methods pass pause, cooldown and
 * stun calls to every BossSkillHUD in bossSkillHUDs. The stat panel that shows depends on
 * BattleManager.Instance.RecentBattleStageTypeCache, which both Init and ApplyInfo read. Skill
 * slots call back into OnSkillClicked when their cooldown fills, and that method forwards the
 * skill to BattleManager.
 */
using UnityEngine;

public class BossHUD : MonoBehaviour {

	public GameObject normalBOSSHUDRoot;
	public UILabel bossHPLabel;
	public UISlider bossHPSlider;
	public UIGrid bossSkillHUDRootUIGrid;
	public Transform skillIconRootForNormal;
	public Transform skillIconRootForLadder;
	public BossSkillHUD[] bossSkillHUDs;

	public EnemySkillDetailPanel theEnemySkillDetailPanel;

	public UILabel enemyNameLabel;
	public GameObject enemyLevelMark;
	public UILabel enemyLevelLabel;


	public GameObject ladderBossHUDRoot;
	public UILabel accumulatedDamageLabel;
	public UILabel rageInfoLabel;

	public GameObject SkillBossHUDRoot;
	public UILabel skillDamageLabel;
	public UILabel skillClickNumLabel;

	public GameObject guildBossHUDRoot;
	public UILabel guildBossAccumulatedDamageLabel;
	public UILabel nextPtThresholdLabel;
	public UILabel recentPtLabel;

	public GameObject survivorBossHUDRoot;

	/// <summary>
	/// Clamps the ratio to 0..1, then maps it onto 0.04..0.94 of the slider: 0 shows 0.04, 0.5
	/// shows 0.49 and 1 shows 0.94.
	/// </summary>
	public float BossHPSliderValue {
		set {
			float finValue = Mathf.Min (1f, value);
			finValue = Mathf.Max (0f, finValue);

			finValue = finValue * 0.9f + 0.04f;

			bossHPSlider.value = finValue;
		}
	}

	public void Init (EnemyBattleInfo enemyInfo) {
		// ShowHUD runs first, so every skill slot is unpaused, including slots hidden below; the
		// rage text is cleared until SetBossRageInfo fills it.
		ShowHUD ();
	
		rageInfoLabel.text = string.Empty;

		// Types 4 and above get no name or level here; ApplyInfo puts their name into the HP label
		// instead.
		if (enemyInfo.type < 4) {
			enemyNameLabel.text = enemyInfo.name + enemyInfo.decayString;
			enemyLevelMark.SetActive (true);
			enemyLevelLabel.text = enemyInfo.levelToShow;
		} else {
			enemyNameLabel.text = string.Empty;
			enemyLevelMark.SetActive (false);
			enemyLevelLabel.text = string.Empty;
		}
		
		// init skill hud
		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			// Slot i shows skillIDList[i], and slots past the end of the list are hidden; skill
			// IDs past the slot count get no slot.
			if (i < enemyInfo.skillIDList.Count) {
				bossSkillHUDs[i].gameObject.SetActive (true);
				bossSkillHUDs[i].Init(enemyInfo.skillIDList[i], enemyInfo);
			} else {
				bossSkillHUDs[i].gameObject.SetActive (false);
			}
		}


		// Picks one stat panel per stage type and places the skill icon grid, where only
		// LadderStage uses the ladder icon position. A stage type not listed here leaves the
		// panels and the grid as they were.
		if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.InValid || BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.TestStage || BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.BossStage || BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.DModeBossStage || BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.SecretPlace || BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.WantedStage
			|| BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.PreachingBattle) {

			normalBOSSHUDRoot.SetActive (true);
			ladderBossHUDRoot.SetActive (false);
			SkillBossHUDRoot.SetActive (false);
			guildBossHUDRoot.SetActive (false);
			survivorBossHUDRoot.SetActive (false);

			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForNormal.localPosition;

		} else if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.LadderStage) {

			normalBOSSHUDRoot.SetActive (false);
			ladderBossHUDRoot.SetActive (true);
			SkillBossHUDRoot.SetActive (false);
			guildBossHUDRoot.SetActive (false);
			survivorBossHUDRoot.SetActive (false);

			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForLadder.localPosition;

		} else if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.SkillBattle) {
			
			normalBOSSHUDRoot.SetActive (false);
			ladderBossHUDRoot.SetActive (false);
			SkillBossHUDRoot.SetActive (true);
			guildBossHUDRoot.SetActive (false);
			survivorBossHUDRoot.SetActive (false);

			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForNormal.localPosition;

		} else if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.GoblinBattleStage) {

			// Goblin stages turn off all five panels.
			normalBOSSHUDRoot.SetActive (false);
			ladderBossHUDRoot.SetActive (false);
			SkillBossHUDRoot.SetActive (false);
			guildBossHUDRoot.SetActive (false);
			survivorBossHUDRoot.SetActive (false);
			
			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForNormal.localPosition;

		} else if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.GuildBoss) {

			normalBOSSHUDRoot.SetActive (false);
			ladderBossHUDRoot.SetActive (false);
			SkillBossHUDRoot.SetActive (false);
			guildBossHUDRoot.SetActive (true);
			survivorBossHUDRoot.SetActive (false);
			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForNormal.localPosition;
			
		} else if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.SurvivorTrial) {

			normalBOSSHUDRoot.SetActive (false);
			ladderBossHUDRoot.SetActive (false);
			SkillBossHUDRoot.SetActive (false);
			guildBossHUDRoot.SetActive (false);
			survivorBossHUDRoot.SetActive (true);

			bossSkillHUDRootUIGrid.transform.localPosition = skillIconRootForNormal.localPosition;

		}
	}

	/// <summary>
	/// Player opponents reuse the enemy name label and get no skill slots; the level mark and level
	/// label keep whatever an earlier Init set.
	/// </summary>
	public void Init (PlayerBattleInfo inputBattleInfo) {
		ShowHUD ();
		// update player name
		enemyNameLabel.text = inputBattleInfo.playerName;

		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			bossSkillHUDs[i].gameObject.SetActive (false);
		}
	}

	public void ApplyInfo (BaseBattleInfo enemyBattleInfo) {
		// Three cases: a mortal non-goblin enemy below type 4 shows HP, type 4 and above shows its
		// name over a full bar, and an immortal or goblin below type 4 shows accumulated damage.
		if (!enemyBattleInfo.isImmortal && !enemyBattleInfo.isGoblin && enemyBattleInfo.type < 4) {
			// update hp slider
			bossHPLabel.text = HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.recentHP) + "/" + HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.HP);
			// Guards the division; for example, recentHP 250 of HP 1000 gives 0.25, which is drawn
			// as 0.265.
			if (enemyBattleInfo.HP == 0) {
				BossHPSliderValue = 0;
			} else {
				BossHPSliderValue = (float)(enemyBattleInfo.recentHP / enemyBattleInfo.HP);
			}
		} else if (enemyBattleInfo.type >= 4) {
			bossHPLabel.text = (enemyBattleInfo as EnemyBattleInfo).name;
			BossHPSliderValue = 1f;
		} else {
			// update HUD
			accumulatedDamageLabel.text = HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage);
			if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.GuildBoss) {
				guildBossAccumulatedDamageLabel.text = HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage);

				// The next threshold comes from the next mark config for the damage so far, and
				// the points come from the current config. Once damage reaches that threshold, the
				// label shows --- and the points get the limit suffix.
				GuildConfigManager.GuildBossMarkConfig recentBossConfig = GuildConfigManager.GetNextGuildBossMarkConfig(enemyBattleInfo.accumulatedDamage);
				nextPtThresholdLabel.text = HelperTools.TranslateBigDecimalToGString((BigDecimal)recentBossConfig.damage);

				GuildConfigManager.GuildBossMarkConfig currentConfig = GuildConfigManager.GetGuildBossMarkConfig(enemyBattleInfo.accumulatedDamage);
				recentPtLabel.text = HelperTools.TranslateDoubleToGString (currentConfig.point);

				if (enemyBattleInfo.accumulatedDamage >= recentBossConfig.damage) {
					nextPtThresholdLabel.text = "---";
					recentPtLabel.text = HelperTools.TranslateDoubleToGString (currentConfig.point) + "(" + LSCManager.GetLS(LSInfo.已达上限) + ")";
				}
			}
		}

		// The skill battle labels are refreshed on every call, whichever branch ran above. The
		// count is normal clicks plus critical clicks from the skill battle stopwatch.
		skillDamageLabel.text = HelperTools.TranslateBigDecimalToGString(enemyBattleInfo.accumulatedDamage);
		skillClickNumLabel.text = (BattleManager.Instance.skillBattleStopWatch.GetClickTimes () + BattleManager.Instance.skillBattleStopWatch.GetCriticalClickTimes()).ToString();
	}

	// timer driven update
	public void OnSkillClicked (int skillID) {
		// Reached from BossSkillHUD.TriggerAction when a slot's cooldown completes.
		BattleManager.Instance.TriggerEnemySkill (skillID);
	}

	//-------被BattleManager线程调用------
	public void HideHUD () {
		// Only stops cooldown accumulation in each slot; no object is hidden.
		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			bossSkillHUDs[i].Pause ();
		}
	}

	public void ShowHUD () {
		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			bossSkillHUDs[i].Resume ();
		}
	}

	/// <summary>
	/// Each active slot returns to the cooldown and progress it had right after its Init.
	/// </summary>
	public void ResetCoolDown () {
		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			bossSkillHUDs[i].ResetCoolDown ();
		}
	}
	//------被BattleManager线程调用------

	public void Stun (float inputTime) {
		for (int i = 0; i < bossSkillHUDs.Length; i++) {
			bossSkillHUDs[i].Stun (inputTime);
		}
	}

	public void SetBossRageInfo (BattleManagerBossRageManager inputBossRageManager) {
		rageInfoLabel.text = inputBossRageManager.GetRageInfoString ();
	}

	public void ShowSkillDetail () {
		theEnemySkillDetailPanel.gameObject.SetActive (true);
		theEnemySkillDetailPanel.ApplyInfo (this);
	}

	public void HideSkillDetail () {
		theEnemySkillDetailPanel.gameObject.SetActive (false);
	}
}
