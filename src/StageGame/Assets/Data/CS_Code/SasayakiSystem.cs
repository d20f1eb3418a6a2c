/*
 * Answers, from GameData's player info, whether each game feature has something the player can act
 * on. Each check reads config managers and item counts, and does one of three things: writes
 * canRaise and canAwake onto weapons and retinues, caches a flag in this object, or returns the
 * answer directly. The four Have…ToEquip and Have…ToCompose getters return only what the last
 * CheckEquipmentToEquipAndToCompose or CheckRetinueToEquipAndToCompose stored. The two ShowWarning
 * checks read only the per-item flags, so the matching CheckAll… call must run before them. The
 * achievement and daily-mission checks read the built UI props rather than player data.
 */
using System.Collections.Generic;

// 红点提示: 根据玩家数据判断各处是否有可做的事(可合成, 可装备, 可升星, 可觉醒, 可领取...)
public class SasayakiSystem
{
	/// <summary>
	/// Cached results. They stay false until the matching Check…ToEquipAndToCompose runs, and each
	/// such check recomputes its pair from scratch.
	/// </summary>
	private bool haveEquipmentToEquip;
	private bool haveEquipmentToCompose;
	private bool haveRetinueToEquip;
	private bool haveRetinueToCompose;

	/// <summary>
	/// Read on every access, so the checks follow whatever player info GameData currently holds.
	/// </summary>
	private static C_PlayerInfo PlayerInfo
	{
		get { return GameData.Instance.playerInfo; }
	}

	private static bool IsUnlocked(int functionID)
	{
		return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(functionID);
	}

	#region 装备与乡勇的升星, 觉醒标记

	public void CheckAllCWeaponSasayakiMark()
	{
		// Refreshes every owned weapon's flags, then the equip and compose flags, so one call
		// refreshes all equipment hints.
		for (int i = 0; i < PlayerInfo.Weapons.Weapons.Count; i++)
		{
			CheckSingleCWeaponSasayakiMark(PlayerInfo.Weapons.Weapons[i]);
		}
		CheckEquipmentToEquipAndToCompose();
	}

	// 与EquipmentRaisePanel, EquipmentAwakeDetailPanel的条件相同
	public void CheckSingleCWeaponSasayakiMark(C_Weapon inputWeapon)
	{
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		EquipmentConfigManger.EquipmentRaiseConfig raiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig(inputWeapon.raise);
		// All three needs come from the raise config for the weapon's current raise level: reborn
		// times, the count of item 50001, and the count of the weapon's own crack item. For
		// example, at raise 2 a need of 5 for raiseStoneNum with 4 of item 50001 in stock leaves
		// canRaise false.
		inputWeapon.canRaise = PlayerInfo.rebornTimes >= raiseConfig.needPlayerRebornTimes
			&& PlayerInfo.GetItemNum(50001) >= raiseConfig.raiseStoneNum
			&& PlayerInfo.GetItemNum(config.crackID) >= raiseConfig.crackNumNeeded;
		// An awake level equal to the length of awakePowerIDList ends awakening without consulting
		// CanAwake. With 3 powers listed, only awake levels 0 to 2 can go on.
		inputWeapon.canAwake = inputWeapon.awakeLevel < config.awakePowerIDList.Count
			&& CanAwake(inputWeapon.awakeLevel, inputWeapon.LV, inputWeapon.raise, inputWeapon.rank, config.awakeConsumeItemID);
	}

	public void CheckAllRetinueSasayakiMark()
	{
		for (int i = 0; i < PlayerInfo.retinueList.Count; i++)
		{
			CheckSingleRetinueSasayakiMark(PlayerInfo.retinueList[i]);
		}
		CheckRetinueToEquipAndToCompose();
	}

	// 与RetinueRaisePanel, AwakeDetailPanel的条件相同
	public void CheckSingleRetinueSasayakiMark(C_Retinue inputRetinue)
	{
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
		RetinueConfigManger.RetinueRaiseConfig raiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(inputRetinue.raise);
		// Uses the same rule as the weapons, with item 50003 and the retinue's relatedCrackNumID
		// in place of the weapon's items.
		inputRetinue.canRaise = PlayerInfo.rebornTimes >= raiseConfig.needPlayerRebornTimes
			&& PlayerInfo.GetItemNum(50003) >= raiseConfig.raiseStoneNum
			&& PlayerInfo.GetItemNum(config.relatedCrackNumID) >= raiseConfig.crackNumNeeded;
		inputRetinue.canAwake = inputRetinue.awakeLevel < config.awakePowerIDList.Count
			&& CanAwake(inputRetinue.awakeLevel, inputRetinue.LV, inputRetinue.raise, inputRetinue.rank, config.awakeConsumeItemID);
	}

	private static bool CanAwake(int awakeLevel, int level, int raise, int rank, int consumeItemID)
	{
		// Reads the base config of the next awake level, so awake level 0 is checked against
		// config 1. Level, raise, rank and the consume item's count must all meet it.
		AwakePowerConfigManager.AwakeBaseConfig awakeBaseConfig = AwakePowerConfigManager.GetAwakeBaseConfig(awakeLevel + 1);
		return level >= awakeBaseConfig.levelNeeded
			&& raise >= awakeBaseConfig.raiseNeeded
			&& rank >= awakeBaseConfig.rankNeeded
			&& PlayerInfo.GetItemNum(consumeItemID) >= awakeBaseConfig.materialAmountNeeded;
	}

	// 身上的装备可升星或觉醒
	public bool HaveEquipmentShowWarning()
	{
		// Only equipped weapons count, using the flags that the last
		// CheckSingleCWeaponSasayakiMark wrote on them.
		for (int i = 0; i < PlayerInfo.equippedWeaponList.Count; i++)
		{
			if (PlayerInfo.equippedWeaponList[i].canRaise || PlayerInfo.equippedWeaponList[i].canAwake)
			{
				return true;
			}
		}
		return false;
	}

	// 阵容中的乡勇可升星或觉醒
	public bool HaveRetinueShowWarning()
	{
		for (int i = 0; i < PlayerInfo.retinueFormationList.Count; i++)
		{
			// A formation slot holds a retinue ID. A null lookup, as for an empty slot, is skipped
			// rather than counted.
			C_Retinue retinue = PlayerInfo.GetRetinue(PlayerInfo.retinueFormationList[i].retinueID);
			if (retinue != null && (retinue.canRaise || retinue.canAwake))
			{
				return true;
			}
		}
		return false;
	}

	#endregion

	#region 装备与乡勇的装备, 合成

	public void CheckEquipmentToEquipAndToCompose()
	{
		// 有空着的部位, 而背包里有该部位的装备
		haveEquipmentToEquip = false;
		// The loop stops at the first unequipped weapon whose equipmentType has no equipped
		// weapon. For example, with types 1 and 2 equipped, a spare of type 3 gives true, while a
		// spare of type 1 alone gives false.
		for (int i = 0; i < PlayerInfo.notEquipppedWeaponList.Count && !haveEquipmentToEquip; i++)
		{
			haveEquipmentToEquip = !PlayerInfo.equippedWeaponList.Exists(weapon => weapon.equipmentType == PlayerInfo.notEquipppedWeaponList[i].equipmentType);
		}
		// 未拥有的装备, 碎片已够合成(与EquipmentListPanel相同)
		haveEquipmentToCompose = false;
		// Every item of type 1 is looked up as an equipment crack. The flag goes up at the first
		// one whose equipment is not owned and whose count reaches needCrackNum, so 30 held
		// against a need of 30 qualifies.
		foreach (ItemConfigManager.ItemConfig itemConfig in ItemConfigManager.itemConfigList)
		{
			if (itemConfig.itemType == 1)
			{
				EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);
				if (PlayerInfo.GetWeapon(config.ID) == null && PlayerInfo.GetItemNum(itemConfig.ID) >= config.needCrackNum)
				{
					haveEquipmentToCompose = true;
					break;
				}
			}
		}
	}

	public void CheckRetinueToEquipAndToCompose()
	{
		// 已开启的阵容位置空着, 而有不在阵容中的乡勇(位置1-5为主线, 6-10为辅助, 对应功能11-20)
		bool haveEmptySlot = false;
		// formationID maps to function MainRetinueSlot1 - 1 + formationID, so slot 1 needs
		// MainRetinueSlot1 and slot 10 needs the ninth ID after it. Slots above 10 never count,
		// and neither do filled slots (retinueID above 0).
		for (int i = 0; i < PlayerInfo.retinueFormationList.Count; i++)
		{
			C_RetinueFormation slot = PlayerInfo.retinueFormationList[i];
			if (slot.retinueID <= 0 && slot.formationID <= 10 && IsUnlocked(C_FunctionUnlock.MainRetinueSlot1 - 1 + slot.formationID))
			{
				haveEmptySlot = true;
			}
		}
		// Requires an open empty slot and at least one owned retinue whose ItemID no formation
		// slot holds.
		haveRetinueToEquip = haveEmptySlot && PlayerInfo.retinueList.Exists(retinue => !PlayerInfo.retinueFormationList.Exists(slot => slot.retinueID == retinue.ItemID));
		// 未拥有的乡勇, 碎片已够合成(与RetinueListPanel相同)
		haveRetinueToCompose = false;
		// Uses the same scan as the equipment compose check, with item type 2 looked up as retinue
		// cracks.
		foreach (ItemConfigManager.ItemConfig itemConfig in ItemConfigManager.itemConfigList)
		{
			if (itemConfig.itemType == 2)
			{
				RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);
				if (PlayerInfo.GetRetinue(config.ID) == null && PlayerInfo.GetItemNum(itemConfig.ID) >= config.needCrackNum)
				{
					haveRetinueToCompose = true;
					break;
				}
			}
		}
	}

	public bool HaveEquipmentToEquip()
	{
		return haveEquipmentToEquip;
	}

	public bool HaveEquipmentToCompose()
	{
		return haveEquipmentToCompose;
	}

	public bool HaveRetinueToEquip()
	{
		return haveRetinueToEquip;
	}

	public bool HaveRetinueToCompose()
	{
		return haveRetinueToCompose;
	}

	// 身上的装备比主角低了inputLevelGap级以上
	public bool HaveEquipmentCanLevelUp(int inputLevelGap)
	{
		// True when any equipped weapon is at least inputLevelGap levels below the player. With a
		// gap of 5 and a weapon at level 20, a player at level 25 qualifies and one at level 24
		// does not.
		return PlayerInfo.equippedWeaponList.Exists(weapon => weapon.LV + inputLevelGap <= PlayerInfo.Lv);
	}

	// 阵容中的乡勇比主角低了inputLevelGap级以上
	public bool HaveRetinueCanLevelUp(int inputLevelGap)
	{
		// Applies the same gap rule to the retinues in the formation, skipping slots whose lookup
		// is null.
		for (int i = 0; i < PlayerInfo.retinueFormationList.Count; i++)
		{
			C_Retinue retinue = PlayerInfo.GetRetinue(PlayerInfo.retinueFormationList[i].retinueID);
			if (retinue != null && retinue.LV + inputLevelGap <= PlayerInfo.Lv)
			{
				return true;
			}
		}
		return false;
	}

	#endregion

	#region 其他系统

	// 与FixSoulPanel的按钮条件相同
	public bool CanFixSoul()
	{
		// The cost is consumeCrack from the config for the current soulID. Without fixSoulInfo the
		// answer is false.
		return PlayerInfo.fixSoulInfo != null
			&& PlayerInfo.soulPt >= FixSoulConfigManager.GetFixSoulConfig(PlayerInfo.fixSoulInfo.soulID).consumeCrack;
	}

	// 天赋点够领悟下一个天赋(与TalentPanel的花费相同)
	public bool CanGenerateNewTalent()
	{
		C_TalentSystem talentSystem = PlayerInfo.GetRecentActivatedTalentSystem(false);
		// The cost is indexed by how many talent skills the active system already holds, so a
		// system with 2 skills reads create config 2. A locked function or no active system gives
		// false.
		return IsUnlocked(C_FunctionUnlock.Talent) && talentSystem != null
			&& talentSystem.remainTalent >= TalentConfigManger.GetTalentCreateConfig(talentSystem.talentSkillList.Count).createNeTalentNeedCount;
	}

	// 下一境界: 转生次数够, 且够多的法则到达所需等级(与RulePanel相同)
	public bool HaveRealmCanUpgrade()
	{
		if (PlayerInfo.rulesInfo == null)
		{
			return false;
		}
		RuleAndRealmConfigManager.RealmConfig nextRealmInfo = RuleAndRealmConfigManager.GetRealmConfig(PlayerInfo.rulesInfo.realmLevel + 1);
		// A negative reborn requirement in the next realm's config counts as not upgradable, as
		// does too few reborn times.
		if (nextRealmInfo.playerRebornTimesNeeded < 0 || PlayerInfo.rebornTimes < nextRealmInfo.playerRebornTimesNeeded)
		{
			return false;
		}
		// Counts the rules at or above the needed level. Needing 3 rules at level 5, rules at
		// levels 6, 5 and 4 give 2, which is not enough.
		int reachedRuleNum = PlayerInfo.rulesInfo.singleRuleInfoList.FindAll(rule => rule.level >= nextRealmInfo.ruleLevelNeeded).Count;
		return reachedRuleNum >= nextRealmInfo.ruleNumNeeded;
	}

	// 某法则境界够, 且天赋齐全或法则果实够补足(与RulePanelSingleRuleProp相同)
	public bool HaveRuleCanUpgrade()
	{
		if (PlayerInfo.rulesInfo == null)
		{
			return false;
		}
		C_TalentSystem talentSystem = PlayerInfo.GetRecentActivatedTalentSystem(false);
		foreach (C_SingleRuleInfo rule in PlayerInfo.rulesInfo.singleRuleInfoList)
		{
			RuleAndRealmConfigManager.RuleLevelConfig nextConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(rule.level + 1);
			// Each rule is judged against the config of its next level, and rules whose realm
			// requirement is not yet met are skipped.
			if (PlayerInfo.rulesInfo.realmLevel < nextConfig.upgradeNeedRealmLevel)
			{
				continue;
			}
			// A talent the rule lists counts as met only when the active talent system has a skill
			// with that ID. With no active system, none count.
			int meetTalentNum = rule.talentIdList.FindAll(id => talentSystem != null && talentSystem.talentSkillList.Exists(skill => skill.ID == id)).Count;
			// Each missing talent is made up with 10 fruit. For example, 3 listed talents with 1
			// met needs 20 of the rule's level-up fruit.
			double fruitNumNeed = (rule.talentIdList.Count - meetTalentNum) * 10;
			if (PlayerInfo.GetItemNum(RuleAndRealmConfigManager.GetRuleConfig(rule.rule).levelUpNeedFruitID) >= fruitNumNeed)
			{
				return true;
			}
		}
		return false;
	}

	// 还有挖矿次数
	public bool MineShowAlert()
	{
		return IsUnlocked(C_FunctionUnlock.Mining) && PlayerInfo.mineChallengeInfo != null
			&& PlayerInfo.mineChallengeInfo.battleTimes < PlayerInfo.mineChallengeInfo.totalTimes;
	}

	// 还有遗迹探索的回合
	public bool CaveExploreShowAlert()
	{
		return IsUnlocked(C_FunctionUnlock.CaveExploring) && PlayerInfo.mysteryCaveInfo != null
			&& PlayerInfo.mysteryCaveInfo.turnRemain > 0;
	}

	// 黑市有罐子且还能免费敲(与BlackMarketeerRewardItemProp相同)
	public bool BlackMarketShowAlert()
	{
		// Requires the function unlocked, a pot of the NPC's (npcPotID above 0), and hitNum no
		// greater than the free count.
		return IsUnlocked(C_FunctionUnlock.BlackMarket) && PlayerInfo.blackMarketInfo != null
			&& PlayerInfo.blackMarketInfo.npcPotID > 0
			&& PlayerInfo.blackMarketInfo.hitNum <= BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes();
	}

	// 背包中新得到的遗物数
	public int PackageShowAlert()
	{
		// Returns a count, not a flag: the number of relics in the package still marked new.
		return PlayerInfo.relicPackageList.FindAll(relic => relic.isNew).Count;
	}

	// 今天还没签到而有可领的天数, 或VIP等级够的双倍领取(与SignInItemProp相同)
	public bool CanClaimSignInReward()
	{
		C_ContSign contSign = PlayerInfo.ContSign;
		if (contSign == null)
		{
			return false;
		}
		// The day index is local milliseconds plus the Jetlag offset, divided by One_Day. An index
		// above lastSignDay means today has not been signed yet.
		int nextDayIndex = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);
		bool todayExtraSign = nextDayIndex > contSign.lastSignDay;
		foreach (C_ContSignDetail detail in contSign.contSignDetailList)
		{
			// While today is unsigned, one more day counts as reachable: with signNum 3, the
			// entries for days 1 to 4 are examined.
			if (contSign.signNum + (todayExtraSign ? 1 : 0) < detail.day)
			{
				continue;
			}
			// A reachable entry qualifies in two cases: it is still ungotten (state 0) while today
			// is unsigned, or it is in state 1 with a VIP requirement above 0 that the player
			// meets.
			if ((detail.isGottenState == 0 && todayExtraSign)
				|| (detail.isGottenState == 1 && detail.vipLevel > 0 && PlayerInfo.vipLevel >= detail.vipLevel))
			{
				return true;
			}
		}
		return false;
	}

	// 成就面板中达成而未领取的成就
	public bool HaveAchievementToClaim()
	{
		// Reads the achievement panel's built props, so an empty prop list gives false.
		List<UnityEngine.GameObject> propList = UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot.customPropList;
		return propList.Exists(prop => prop.GetComponent<AchievementItemProp>().achievementItemCache.achieved && !prop.GetComponent<AchievementItemProp>().achievementItemCache.gotten);
	}

	// 每日任务中完成而未领取的任务
	public bool HaveDailyMissionToClaim()
	{
		List<UnityEngine.GameObject> propList = UIMain.Instance.theDailyTaskListPanel.theDailyTaskPropRoot.customPropList;
		// A task counts when its own claim button is active (activeSelf), whatever its parents'
		// state.
		return propList.Exists(prop => prop.GetComponent<DailyTaskProp>().claimRewardBtn.activeSelf);
	}

	#endregion
}
