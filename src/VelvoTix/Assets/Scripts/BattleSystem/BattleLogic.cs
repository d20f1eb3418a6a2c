/*
 * Builds the player's battle bonuses and resolves individual hits for a battle system that uses
 * BigDecimal arithmetic. The equipment and retinue methods price each owned item from its static
 * config, level, rank, raise, gems or runes and set flags. They then stack percentage boosts from
 * awake powers, talents, star mark, resonance and shine on top. The talent methods turn the active
 * talent page into BonusBattleInfo values, and some of them scale from an already computed
 * PlayerBattleInfo, so those must run after the base stats exist. The damage methods roll critical
 * and parry chances from the critical and parry rate ratios and write damage or accumulated damage
 * into the defender's BaseBattleInfo. Several Prepare methods also store derived levels on the
 * player info as a side effect.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds tunable multipliers as public instance fields on one shared instance, while most
/// calculations are static methods that read those fields through Instance. Changing a field at
/// runtime affects every later bonus and damage calculation.
/// </summary>
public class BattleLogic {
	/// <summary>
	/// HPMultiplier scales every flat HP bonus from equipment, gems, retinues and runes. With the
	/// default 300, one point of configured HP becomes 300 before the level and rank factors are
	/// applied.
	/// </summary>
	public BigDecimal HPMultiplier = (BigDecimal)(300);
	public BigDecimal damageMultiplier = (BigDecimal)(1);
	public BigDecimal damageReduction = (BigDecimal)(1);
	public BigDecimal dpsMultiplier = (BigDecimal)(5);
	public BigDecimal hppsMultiplier = (BigDecimal)(5);
	/// <summary>
	/// criticalLevel and parryLevel scale critical rate and parry rate bonuses, the same way
	/// damageMultiplier and damageReduction scale their own stats.
	/// </summary>
	public BigDecimal criticalLevel = (BigDecimal)(1);
	public BigDecimal parryLevel = (BigDecimal)(1);
	public BigDecimal criticalDamage = (BigDecimal)(10);
	public BigDecimal parryDamage = (BigDecimal)(10);
	public BigDecimal playerHPExtraMultiplier = (BigDecimal)(1);
	public BigDecimal playerDamageMultiplier = (BigDecimal)(1);
	public BigDecimal goblinBattleGoldBase = (BigDecimal)(10);
	/// <summary>
	/// Used only by CalculateClickDamage on goblin defenders: a goblin critical roll pays
	/// goblinClickGoldNum times this value, so 3.5 turns 100 gold into 350.
	/// </summary>
	public BigDecimal goblinBattleCriticalHitBonus = (BigDecimal)(3.5f);

	/// <summary>
	/// Created eagerly when the class is first used, so Instance is never null and static methods
	/// can read the multiplier fields without any setup call.
	/// </summary>
	private static BattleLogic instance = new BattleLogic();
	public static BattleLogic Instance { get { return instance; } }

	/// <summary>
	/// Finds the highest resonance tier the equipped set satisfies, stores that level on the player
	/// and returns the tier's percentage boost. Each tier needs a count of equipment types whose
	/// best rank reaches rankNeeded.
	/// </summary>
	public static double PrepareEquipmentResonancePercentageUpNewVersion(C_PlayerInfo playerInfo) {
		double percentageUp = 0;
		List<int> currentEquipmentTypeRankList = new List<int> ();
		// Ten slots, one per equipment type. Slot index is equipmentType minus 1, so types must
		// lie in 1..10, or the indexer below throws.
		for (int i = 0; i < 10; i++) {
			currentEquipmentTypeRankList.Add (0);
		}
		// Only weapons from the three sets plus the retinue weapons count toward resonance; other
		// owned items are ignored.
		List<C_Weapon> currentEquipments = playerInfo.GetAllWeaponInThreeSetAndRetinueWeapon ();
		for (int i = 0; i < currentEquipments.Count; i++) {
			// Keeps the best rank per type. Two weapons of the same type never count twice: ranks
			// 4 and 6 on type 3 leave slot 2 at 6.
			if (currentEquipments [i].rank > currentEquipmentTypeRankList [currentEquipments [i].equipmentType - 1]) {
				currentEquipmentTypeRankList [currentEquipments [i].equipmentType - 1] = currentEquipments [i].rank;
			}
		}
		int resonanceLevel = 0;
		// Walks the resonance tiers in list order. Each tier recounts how many type slots reach
		// its rankNeeded, so one item can help satisfy several tiers.
		for (int i = 0; i < StarMarkAndResonanceConfigManager.equipmentResonanceList.Count; i++) {
			StarMarkAndResonanceConfigManager.EquipmentResonanceConfig tempResonance = StarMarkAndResonanceConfigManager.equipmentResonanceList [i];
			int rankNeeded = tempResonance.rankNeeded;
			int equipmentNumNeeded = tempResonance.equipmentNumNeeded;
			int equipmentNumSatisfyingRankNeeded = 0;
			for (int j = 0; j < currentEquipmentTypeRankList.Count; j++) {
				if (currentEquipmentTypeRankList [j] >= rankNeeded) {
					equipmentNumSatisfyingRankNeeded += 1;
				}
			}
			// The first unmet tier stops the walk, so the result is the last tier in an unbroken
			// satisfied run. Example: tiers needing (rank 3, 4 types) then (rank 5, 6 types), with
			// five types at rank 5: tier one passes and tier two fails, so the level stays at tier
			// one.
			if (equipmentNumSatisfyingRankNeeded >= equipmentNumNeeded) {
				resonanceLevel = tempResonance.resonanceLevel;
			} else {
				break;
			}
		}
		// When no tier passes, resonanceLevel is still 0 and the config for level 0 is used, so
		// that table is expected to hold an entry for level 0.
		StarMarkAndResonanceConfigManager.EquipmentResonanceConfig nowResonanceConfig = StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig (resonanceLevel);
		// Side effect: the computed level is written to the passed player info before the
		// percentage is returned.
		playerInfo.equipmentResonanceLevel = resonanceLevel;
		percentageUp += nowResonanceConfig.attributePercentageUp;
		return percentageUp;
	}

	/// <summary>
	/// Sums the best raise (star count) per equipment type over the same weapons used for
	/// resonance, looks up the star mark config for that total, stores its level on the player and
	/// returns its percentage boost.
	/// </summary>
	public static double PrepareEquipmentStarMarkPercentageUpNewVersion(C_PlayerInfo playerInfo) {
		List<int> currentEquipmentTypeRaiseList = new List<int> ();
		for (int i = 0; i < 10; i++) {
			currentEquipmentTypeRaiseList.Add (0);
		}
		List<C_Weapon> currentEquipments = playerInfo.GetAllWeaponInThreeSetAndRetinueWeapon ();
		for (int i = 0; i < currentEquipments.Count; i++) {
			if (currentEquipments [i].raise > currentEquipmentTypeRaiseList [currentEquipments [i].equipmentType - 1]) {
				currentEquipmentTypeRaiseList [currentEquipments [i].equipmentType - 1] = currentEquipments [i].raise;
			}
		}
		// Example: best raises of 3 on type 1, 5 on type 4 and 0 elsewhere give totalStarNum 8;
		// the config lookup then maps 8 stars to a star mark level.
		int totalStarNum = 0;
		for (int i = 0; i < currentEquipmentTypeRaiseList.Count; i++) {
			totalStarNum += currentEquipmentTypeRaiseList [i];
		}
		StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig nowConfig = StarMarkAndResonanceConfigManager.GetEquipmentStarConfigWithTotalStarNum (totalStarNum);
		playerInfo.equipmentStarMarkLevel = nowConfig.starMarkLevel;
		return nowConfig.attributePercentageUp;
	}

	/// <summary>
	/// Totals the aptitude of every weapon in playerInfo.Weapons.Weapons. Each weapon adds its
	/// seven configured stats plus its seven alchemy stats. The shine config for that total sets
	/// the returned boost.
	/// </summary>
	public static double PrepareEquipmentShinPercentageUp(C_PlayerInfo playerInfo) {
		int currentTotalApptitude = 0;
		// All weapons in this list are counted, not just the equipped ones, and stats are summed
		// as plain integers with no weighting.
		for (int i = 0; i < playerInfo.Weapons.Weapons.Count; i++) {
			EquipmentConfigManger.EquipmentConfig nowConfig = EquipmentConfigManger.GetEquipmentConfig (playerInfo.Weapons.Weapons [i].ItemID);
			currentTotalApptitude += nowConfig.HP;
			currentTotalApptitude += nowConfig.damage;
			currentTotalApptitude += nowConfig.damageReduction;
			currentTotalApptitude += nowConfig.criticalRate;
			currentTotalApptitude += nowConfig.criticalDamage;
			currentTotalApptitude += nowConfig.parryRate;
			currentTotalApptitude += nowConfig.parryDamage;

			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.HP;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.damageATK;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.damageReduction;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.criticalRate;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.criticalDamage;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.parryRate;
			currentTotalApptitude += playerInfo.Weapons.Weapons [i].alchemyAttribute.parryDamage;
		}

		// The results are written to GameData.Instance.playerInfo, not to the playerInfo argument,
		// so calling this for another player still updates the global player's shine fields.
		EquipmentConfigManger.EquipmentShinningConfig nowConfig1 = EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude (currentTotalApptitude);
		GameData.Instance.playerInfo.equipmentTotalApptitudeNum = currentTotalApptitude;
		GameData.Instance.playerInfo.equipmentShineLevel = nowConfig1.equipmentShinningLevel;
		return nowConfig1.attributeValueUp;
	}

	/// <summary>
	/// 获取装备的加成
	/// </summary>
	public static BonusBattleInfo CalculateEquipmentBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang) {
		// Each of these five accumulators serves one pair of equipment types, matched by the
		// switch below, and holds a fraction (percent divided by 100) summed from awake powers and
		// talents.
		float percentage_EquipmentType_1_5 = 0;
		float percentage_EquipmentType_10_9 = 0;
		float percentage_EquipmentType_3_2 = 0;
		float percentage_EquipmentType_6_7 = 0;
		float percentage_EquipmentType_8_4 = 0;
		double percentage_RuinHero = 0;
		// Every activated awake power adds its per-type percentages. The useEquipmentSetHang flag
		// selects which equipment set's awake powers are active.
		List<int> activatedAwakePowerIDList = playerInfo.GetAllActivatedAwakePowerIDList (useEquipmentSetHang);
		for (int i = 0; i < activatedAwakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig tempAwakePower = AwakePowerConfigManager.GetAwakePowerConfig (activatedAwakePowerIDList [i]);
			percentage_EquipmentType_1_5 += tempAwakePower.EquipmentType_1_5_PercentageUp / 100f;
			percentage_EquipmentType_10_9 += tempAwakePower.EquipmentType_10_9_PercentageUp / 100f;
			percentage_EquipmentType_3_2 += tempAwakePower.EquipmentType_3_2_PercentageUp / 100f;
			percentage_EquipmentType_6_7 += tempAwakePower.EquipmentType_6_7_PercentageUp / 100f;
			percentage_EquipmentType_8_4 += tempAwakePower.EquipmentType_8_4_PercentageUp / 100f;
		}

		// The talent page comes from GameData.Instance.playerInfo, not from the argument. Each
		// talent ID is checked in a 200xx and 210xx pair that feeds the same accumulator.
		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useEquipmentSetHang);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			// Talent value is primaryAttibutes + (level - 1) * attributeGrowth, then divided by
			// 100. Example: primary 5, growth 2, level 4 gives 5 + 3 * 2 = 11, so 0.11 is added.
			if (nowTalentSystem.talentSkillList [i].ID == 20014|| nowTalentSystem.talentSkillList[i].ID == 21014) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_EquipmentType_1_5 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20015 || nowTalentSystem.talentSkillList [i].ID == 21015) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_EquipmentType_10_9 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20016 || nowTalentSystem.talentSkillList [i].ID == 21016) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_EquipmentType_3_2 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20017 || nowTalentSystem.talentSkillList [i].ID == 21017) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_EquipmentType_6_7 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20018 || nowTalentSystem.talentSkillList [i].ID == 21018) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_EquipmentType_8_4 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20063 || nowTalentSystem.talentSkillList [i].ID == 21063) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				// This talent percentage goes to every weapon regardless of type, and it is
				// applied before the type-pair percentage.
				percentage_RuinHero += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
		}

		//同套装备：天赋套页的指定同期装备加成
		List<C_Weapon> allWeapon = playerInfo.GetAllWeapon (useEquipmentSetHang);
		// Marks each set entry as triggered when any of the player's weapons has the entry's
		// target item ID. CalculateSingleEquipmentBonus only reads these flags, so this marking
		// must happen before it is called.
		for (int j = 0; j < allWeapon.Count; j++) {
			for (int k = 0; k < allWeapon[j].setInfoList.Count; k++) {
				int targetEquipmentID = allWeapon [j].setInfoList [k].targetEquipmentID;
				bool isTriggered = false;
				for (int i = 0; i < allWeapon.Count; i++) {
					if (targetEquipmentID == allWeapon [i].ItemID) {
						isTriggered = true;
					}
				}
				// The flag is overwritten each time, so removing the target item clears the set
				// bonus on the next recalculation. A weapon whose own ID is the target also
				// triggers it.
				allWeapon [j].setInfoList [k].isTriggered = isTriggered;
			}
		}

		float percentageup = 0f;
		BonusBattleInfo allEquipmentBonus = new BonusBattleInfo ();
		for (int j = 0; j < allWeapon.Count; j++) {
			if (allWeapon [j] != null) {
				// Null entries are skipped with an error log rather than throwing, so one bad slot
				// does not stop the rest of the total.
				BonusBattleInfo tempBattleInfo = CalculateSingleEquipmentBonus (allWeapon [j], useEquipmentSetHang);
				// Percentages are applied one after another to this weapon's bonus and not summed
				// first; the final result depends on how ApplyPercentageUpOnBonus combines
				// repeated calls.
				tempBattleInfo.ApplyPercentageUpOnBonus (percentage_RuinHero);

				percentageup = 0f;
				// Types are grouped in pairs (1/5, 10/9, 3/2, 6/7, 8/4). Any other type keeps
				// percentageup at 0.
				switch (allWeapon [j].equipmentType) {
				case 1:
				case 5: percentageup = percentage_EquipmentType_1_5;
					break;
				case 10:
				case 9: percentageup = percentage_EquipmentType_10_9;
					break;
				case 3:
				case 2: percentageup = percentage_EquipmentType_3_2;
					break;
				case 6:
				case 7: percentageup = percentage_EquipmentType_6_7;
					break;
				case 8: 
				case 4: percentageup = percentage_EquipmentType_8_4;
					break;
				}
				tempBattleInfo.ApplyPercentageUpOnBonus (percentageup);
				allEquipmentBonus.Add (tempBattleInfo);
			} else {
				Debug.LogError ("Null EquippedWeaponList");
			}
		}

		// Star mark and resonance boosts go to the summed bonus of all weapons, after the
		// per-weapon boosts. Both calls also store their levels on playerInfo.
		double tempPercentage2 = BattleLogic.PrepareEquipmentStarMarkPercentageUpNewVersion(playerInfo);
		double tempPercentage3 = BattleLogic.PrepareEquipmentResonancePercentageUpNewVersion(playerInfo);

		allEquipmentBonus.ApplyPercentageUpOnBonus(tempPercentage2);
		allEquipmentBonus.ApplyPercentageUpOnBonus(tempPercentage3);
		// Shine is always computed, so its level and aptitude total are stored even when the boost
		// is not applied.
		double tempPercentage5 = BattleLogic.PrepareEquipmentShinPercentageUp(playerInfo);
		// The shine boost is applied only when the TalentChange function is unlocked and
		// HuiYinAvailable reports true.
		if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked ((int)GameConst.FunctionListID.TalentChange) && FunctionVersionManager.Instance.HuiYinAvailable()) {
			allEquipmentBonus.ApplyPercentageUpOnBonus (tempPercentage5);
		}
		return allEquipmentBonus;
	}

	/// <summary>
	/// Prices one weapon from its item, rank and raise configs, then adds gems, enchants, gem
	/// abilities, triggered set bonuses, awake-power position boosts and its own awake levels.
	/// useEquipmentSetHang only chooses which awake-power list feeds the position boost.
	/// </summary>
	public static BonusBattleInfo CalculateSingleEquipmentBonus(C_Weapon targetEquipment, bool useEquipmentSetHang = false) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();

		EquipmentConfigManger.EquipmentConfig staticEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig (targetEquipment.ItemID);
		EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig (targetEquipment.rank);
		EquipmentConfigManger.EquipmentRaiseConfig raiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig (targetEquipment.raise);

		// The level is squared, so bonuses grow quadratically: LV 10 gives a factor of 100 and LV
		// 20 gives 400.
		BigDecimal ATKMultiplier = (BigDecimal)targetEquipment.LV * (BigDecimal)targetEquipment.LV; //目前暂时定死;
		double percentage_Rank = rankConfig.attributeMultiplier;
		double percentage_Raise = raiseConfig.attributeMultiplier;

		// Example: LV 10, rank multiplier 1.5 and raise multiplier 2 give 100 * 1.5 * 2 = 300.
		BigDecimal extraMultiplier = ATKMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		// Each stat is (config value + alchemy value) * extraMultiplier * the matching field
		// multiplier. With config HP 4, alchemy HP 1 and the example factor 300, HP is 5 * 300 *
		// 300 = 450,000.
		returnInfo.HPBonus = (BigDecimal)(staticEquipmentConfig.HP + targetEquipment.alchemyAttribute.HP) * extraMultiplier * Instance.HPMultiplier;
		returnInfo.damageBonus = (BigDecimal)(staticEquipmentConfig.damage + targetEquipment.alchemyAttribute.damageATK) * extraMultiplier * Instance.damageMultiplier;
		returnInfo.damageReductionBonus = (BigDecimal)(staticEquipmentConfig.damageReduction + targetEquipment.alchemyAttribute.damageReduction) * extraMultiplier * Instance.damageReduction;
		returnInfo.criticalRateBonus = (BigDecimal)(staticEquipmentConfig.criticalRate + targetEquipment.alchemyAttribute.criticalRate) * extraMultiplier * Instance.criticalLevel;
		returnInfo.CriticalDamageBonus = (BigDecimal)(staticEquipmentConfig.criticalDamage + targetEquipment.alchemyAttribute.criticalDamage) * extraMultiplier * Instance.criticalDamage;
		returnInfo.parryRateBonus = (BigDecimal)(staticEquipmentConfig.parryRate + targetEquipment.alchemyAttribute.parryRate) * extraMultiplier * Instance.parryLevel;
		returnInfo.parryDamageBonus = (BigDecimal)(staticEquipmentConfig.parryDamage + targetEquipment.alchemyAttribute.parryDamage) * extraMultiplier * Instance.parryDamage;

		// A gem slot value above 0 is the gem's item ID, and 0 or less means an empty slot, so
		// empty slots add nothing.
		for (int i = 0; i < targetEquipment.gemSlotList.Count; i++) {
			if (targetEquipment.gemSlotList [i] > 0) {
				ItemConfigManager.ItemConfig gemConfig = ItemConfigManager.GetItemConfig (targetEquipment.gemSlotList [i]);
                
				// Gem bonuses are scaled by rank and raise only, without the squared level, so
				// gems do not grow as the weapon levels.
				returnInfo.Add (BonusBattleInfo.Multiply (gemConfig.itemBonusBattleInfo, percentage_Rank * percentage_Raise));
			}
		}
		// Enchant values are stored as fractions and converted to percent here: 0.15 becomes 15
		// for its attribute type.
		for (int i = 0; i < targetEquipment.enchantInfoList.Count; i++) {
			returnInfo.AddAttributePercentageUP (targetEquipment.enchantInfoList [i].type, targetEquipment.enchantInfoList [i].value * 100f);
		}
		// gemAbility totals are added on top as flat values, scaled by the stat's field multiplier
		// and by rank times raise, but not by level.
		returnInfo.HPBonus += targetEquipment.gemAbility.Hp * Instance.HPMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.damageBonus += targetEquipment.gemAbility.damage * Instance.damageMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.damageReductionBonus += targetEquipment.gemAbility.reduceDamage * Instance.damageReduction * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.dpsBonus += targetEquipment.gemAbility.dps * Instance.dpsMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.hppsBonus += targetEquipment.gemAbility.hpps * Instance.hppsMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.criticalRateBonus += targetEquipment.gemAbility.criticalRate * Instance.criticalLevel * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.CriticalDamageBonus += targetEquipment.gemAbility.criticalDamage * Instance.criticalDamage * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.parryRateBonus += targetEquipment.gemAbility.parryRate * Instance.parryLevel * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.parryDamageBonus += targetEquipment.gemAbility.parryDamage * Instance.parryDamage * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;

		//套装加成
		for (int i = 0; i < targetEquipment.setInfoList.Count; i++) {
			// Only set entries flagged by CalculateEquipmentBonus contribute. When this method is
			// called directly, it uses whatever flags that marking pass last stored.
			if (targetEquipment.setInfoList [i].isTriggered) {
				returnInfo.Add (targetEquipment.setInfoList [i].bonusBattleInfo);
			}
		}

		//这里检查其他装备觉醒的加成
		double percentage_OtherEquippedEquipment = 0f;
		double percentage_ExlusiveEquipment = 0f;
		// Awake powers of all active equipment give two fractions: one for weapons in position 0
		// and one for weapons in position 1.
		List<int> awakePowerIDList = GameData.Instance.playerInfo.GetAllActivatedAwakePowerIDList(useEquipmentSetHang);
		for (int i = 0; i < awakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig nowAwakePowerConfig = AwakePowerConfigManager.GetAwakePowerConfig (awakePowerIDList [i]);
			percentage_OtherEquippedEquipment += nowAwakePowerConfig.multiplierForEquippedEquipment / 100f;
			percentage_ExlusiveEquipment += nowAwakePowerConfig.multiplierForExlusiveEquipment / 100f;
		}

		// The position comes from the global player's own copy of the weapon, found by ItemID.
		// Positions other than 0 and 1 get neither boost.
		int weaponPosition = GameData.Instance.playerInfo.GetWeapon(targetEquipment.ItemID).equipmentPositionInfo;
		if (weaponPosition == 0) {
			returnInfo.ApplyPercentageUpOnBonus (percentage_OtherEquippedEquipment);
		} else if (weaponPosition == 1) {
			returnInfo.ApplyPercentageUpOnBonus (percentage_ExlusiveEquipment);
		}

		BonusBattleInfo awakePowerBonus = new BonusBattleInfo ();
		// Only the first awakeLevel IDs in the config's awake power list count. With four IDs and
		// awakeLevel 2, the first two contribute.
		for (int i = 0; i < staticEquipmentConfig.awakePowerIDList.Count; i++) {
			if (i < targetEquipment.awakeLevel) {
				awakePowerBonus.Add (AwakePowerConfigManager.GetAwakePowerConfig (staticEquipmentConfig.awakePowerIDList [i]).GetBonusBattleInfoForNormalBattle ());
			}
		}
		// Awake power bonuses are merged through AddBonusBattleInfoOnlyWithPercentageUp and not
		// through Add, after the position boost, so that boost does not scale them.
		returnInfo.AddBonusBattleInfoOnlyWithPercentageUp (awakePowerBonus);

		return returnInfo;
	}

	/// <summary>
	/// Adds the mystery stone bonuses of every weapon in the chosen set. Null entries are logged
	/// and skipped as in CalculateEquipmentBonus.
	/// </summary>
	public static BonusBattleInfo CalculateEquipmentMysteryStoneBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		List<C_Weapon> allWeapon = playerInfo.GetAllWeapon (useEquipmentSetHang);
		for (int j = 0; j < allWeapon.Count; j++) {
			if (allWeapon [j] != null) {
				BonusBattleInfo tempBattleInfo = CaculateSingleEquipmentMysteryStoneBonus (allWeapon [j]);
				returnInfo.Add (tempBattleInfo);
			} else {
				UnityEngine.Debug.LogError ("Null EquippedWeaponList");
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// A weapon carries up to two mystery stones. Each present stone adds its item bonus multiplied
	/// by the stone's level.
	/// </summary>
	public static BonusBattleInfo CaculateSingleEquipmentMysteryStoneBonus(C_Weapon targetEquipment) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();

		C_MysteryStoneInfo mysteryStoneInfo1 = GameData.Instance.playerInfo.GetMysteryStoneInfo (targetEquipment.mysteryStoneID1);
		// An id of 0 or less means the slot holds no stone. Example: a level 3 stone adds three
		// times its item bonus.
		if (mysteryStoneInfo1.id > 0) {
			ItemConfigManager.ItemConfig itemOneStoneConfig = ItemConfigManager.GetItemConfig (mysteryStoneInfo1.stoneID);
			returnInfo.Add (BonusBattleInfo.Multiply (itemOneStoneConfig.itemBonusBattleInfo, mysteryStoneInfo1.level));
		}
		C_MysteryStoneInfo mysteryStoneInfo2 = GameData.Instance.playerInfo.GetMysteryStoneInfo (targetEquipment.mysteryStoneID2);
		if (mysteryStoneInfo2.id > 0) {
			ItemConfigManager.ItemConfig itemTwoStoneConfig = ItemConfigManager.GetItemConfig (mysteryStoneInfo2.stoneID);
			returnInfo.Add (BonusBattleInfo.Multiply (itemTwoStoneConfig.itemBonusBattleInfo, mysteryStoneInfo2.level));
		}
		return returnInfo;
	}

	/// <summary>
	/// Converts the active talent page into percentage fields on a fresh BonusBattleInfo. Each
	/// 200xx/210xx ID pair maps to exactly one field, and the else-if chain means one skill entry
	/// feeds at most one field.
	/// </summary>
	public static BonusBattleInfo CalculateTalentBonus(C_PlayerInfo playerInfo, bool useHangTalent) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		C_TalentSystem nowTalentSystem = playerInfo.GetRecentActivatedTalentSystem(useHangTalent);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20001 || nowTalentSystem.talentSkillList [i].ID == 21001) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				// Unlike the equipment and retinue talent boosts, the value is added as a raw
				// percent and not divided by 100: primary 5, growth 2, level 4 adds 11.
				returnInfo.HPPercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20002 || nowTalentSystem.talentSkillList [i].ID == 21002) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20003 || nowTalentSystem.talentSkillList [i].ID == 21003) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damageReducePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20004 || nowTalentSystem.talentSkillList [i].ID == 21004) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.criticalRatePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20005 || nowTalentSystem.talentSkillList [i].ID == 21005) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.criticalDamagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20006 || nowTalentSystem.talentSkillList [i].ID == 21006) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.parryRatePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20007 || nowTalentSystem.talentSkillList [i].ID == 21007) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.parryDamagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20008 || nowTalentSystem.talentSkillList [i].ID == 21008) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.dpsPercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20009 || nowTalentSystem.talentSkillList [i].ID == 21009) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.hppsPercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20010 || nowTalentSystem.talentSkillList [i].ID == 21010) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.goldDropRateUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20011 || nowTalentSystem.talentSkillList [i].ID == 21011) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.expDropRateUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20012 || nowTalentSystem.talentSkillList [i].ID == 21012) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.MFUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20013 || nowTalentSystem.talentSkillList [i].ID == 21013) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.exploreUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20019 || nowTalentSystem.talentSkillList [i].ID == 21019) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUpAgainstZako += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20020 || nowTalentSystem.talentSkillList [i].ID == 21020) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUpAgainstElit += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20021 || nowTalentSystem.talentSkillList [i].ID == 21021) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUpAgainstBoss += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20026 || nowTalentSystem.talentSkillList [i].ID == 21026) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.talentUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20029 || nowTalentSystem.talentSkillList [i].ID == 21029) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.extraCoolDownReduction += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20039 || nowTalentSystem.talentSkillList [i].ID == 21039) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUpAgainstGuildBoss += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20040 || nowTalentSystem.talentSkillList [i].ID == 21040) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUpAgainstWantedBoss += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20041 || nowTalentSystem.talentSkillList [i].ID == 21041) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.extraCriticalRate += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20042 || nowTalentSystem.talentSkillList [i].ID == 21042) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.extraParryRate += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// Handles talents that raise two percentage fields at once by the same amount. The talent page
	/// is read from the global player info.
	/// </summary>
	public static BonusBattleInfo CalculateTalentBonus2(C_PlayerInfo playerInfo, bool useHangTalent) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useHangTalent);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			// Example: a value of 8 adds 8 to both damageReducePercentageUp and
			// parryDamagePercentageUp.
			if (nowTalentSystem.talentSkillList [i].ID == 20024 || nowTalentSystem.talentSkillList [i].ID == 21024) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damageReducePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.parryDamagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20025 || nowTalentSystem.talentSkillList [i].ID == 21025) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.damagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.criticalDamagePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20028 || nowTalentSystem.talentSkillList [i].ID == 21028) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.criticalRatePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.parryRatePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20051 || nowTalentSystem.talentSkillList [i].ID == 21051) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				returnInfo.HPPercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.shieldValuePercentageUp += nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// Handles talents whose boost scales with how many whole steps of 20 the player has in a drop
	/// or explore stat. inputPlayerBattleInfo must already hold those stats, so this runs after the
	/// base battle info is built.
	/// </summary>
	public static BonusBattleInfo CalculateTalentBonus3(C_PlayerInfo playerInfo, PlayerBattleInfo inputPlayerBattleInfo, bool useHangTalent) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useHangTalent);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20047 || nowTalentSystem.talentSkillList [i].ID == 21047) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				// The cast truncates before the integer division: goldDropRateUp 65.7 becomes 65,
				// and 65 / 20 gives k = 3. With percentage 4, damage and damage reduction each
				// gain 12. Values below 20 give k = 0 and no boost.
				int k = (int)inputPlayerBattleInfo.goldDropRateUp / 20;
				returnInfo.damagePercentageUp += percentage * k;
				returnInfo.damageReducePercentageUp += percentage * k;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20048 || nowTalentSystem.talentSkillList [i].ID == 21048) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				int k = (int)inputPlayerBattleInfo.MFRateUp / 20;
				returnInfo.criticalRatePercentageUp += percentage * k;
				returnInfo.parryRatePercentageUp += percentage * k;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20049 || nowTalentSystem.talentSkillList [i].ID == 21049) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				int k = (int)inputPlayerBattleInfo.exploreUp / 20;
				returnInfo.dpsPercentageUp += percentage * k;
				returnInfo.hppsPercentageUp += percentage * k;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20050 || nowTalentSystem.talentSkillList [i].ID == 21050) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				int k = (int)inputPlayerBattleInfo.expDropRateUp / 20;
				returnInfo.criticalDamagePercentageUp += percentage * k;
				returnInfo.parryDamagePercentageUp += percentage * k;
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// Turns a percentage of one finished stat in inputPlayerBattleInfo into a flat bonus on
	/// another stat, so it needs the fully computed player stats and its result is added
	/// afterwards.
	/// </summary>
	public static BonusBattleInfo CalculateTalentBonus4(C_PlayerInfo playerInfo, PlayerBattleInfo inputPlayerBattleInfo, bool useHangTalent) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useHangTalent);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20033 || nowTalentSystem.talentSkillList [i].ID == 21033) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				// Example: talent value 10 and damageReduction 2000 add 0.1 * 2000 = 200 to
				// damageBonus.
				returnInfo.damageBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.damageReduction;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20034 || nowTalentSystem.talentSkillList [i].ID == 21034) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.CriticalDamageBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.parryDamage;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20035 || nowTalentSystem.talentSkillList [i].ID == 21035) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.dpsBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.hpps;	
			} else if (nowTalentSystem.talentSkillList [i].ID == 20036 || nowTalentSystem.talentSkillList [i].ID == 21036) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.criticalRateBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.parryRate;	
			} else if (nowTalentSystem.talentSkillList [i].ID == 20037 || nowTalentSystem.talentSkillList [i].ID == 21037) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				// This talent takes the same fraction of HP twice, once into damageBonus and once
				// into criticalRateBonus; 5 percent of 100,000 HP adds 5,000 to each.
				returnInfo.damageBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.HP;	
				returnInfo.criticalRateBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.HP;	
			} else if (nowTalentSystem.talentSkillList [i].ID == 20038 || nowTalentSystem.talentSkillList [i].ID == 21038) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.CriticalDamageBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.HP;	
				returnInfo.dpsBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.HP;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20043 || nowTalentSystem.talentSkillList [i].ID == 21043) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.damageReductionBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.damageAttack;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20044 || nowTalentSystem.talentSkillList [i].ID == 21044) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.parryDamageBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.criticalDamage;
			} else if (nowTalentSystem.talentSkillList [i].ID == 20045 || nowTalentSystem.talentSkillList [i].ID == 21045) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.hppsBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.dps;	
			} else if (nowTalentSystem.talentSkillList [i].ID == 20046 || nowTalentSystem.talentSkillList [i].ID == 21046) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.parryRateBonus += (BigDecimal)(percentage / 100d) * inputPlayerBattleInfo.criticalRate;	
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// Counts the player's retinues by type, then multiplies three HP talents by those counts.
	/// Types other than 1, 2 and 3 are not counted.
	/// </summary>
	public static BonusBattleInfo CalculateTalentBonus5(C_PlayerInfo playerInfo, PlayerBattleInfo inputPlayerBattleInfo, bool useHangTalent) {
		int heroRetinueNum = 0;
		int angelRetinueNum = 0;
		int devilRetinueNum = 0;
		List<C_Retinue> allRetinue = playerInfo.GetAllRetinue ();
		// Counting covers all retinues from GetAllRetinue on the passed player, while the talent
		// page comes from the global player.
		for (int j = 0; j < allRetinue.Count; j++) {
			if (allRetinue [j].retinueType == 1) {
				heroRetinueNum += 1;
			} else if (allRetinue [j].retinueType == 2) {
				devilRetinueNum += 1;
			} else if (allRetinue [j].retinueType == 3) {
				angelRetinueNum += 1;
			}
		}

		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useHangTalent);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20052 || nowTalentSystem.talentSkillList [i].ID == 21052) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				// Example: value 4 with three type 2 retinues adds 12 to HPPercentageUp. The ifs
				// are independent, so all three talents stack when present.
				returnInfo.HPPercentageUp += percentage * devilRetinueNum;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20053 || nowTalentSystem.talentSkillList [i].ID == 21053) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.HPPercentageUp += percentage * angelRetinueNum;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20054 || nowTalentSystem.talentSkillList [i].ID == 21054) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				float percentage = nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth;
				returnInfo.HPPercentageUp += percentage * heroRetinueNum;
			}
		}
		return returnInfo;
	}

	//并不会实际修改当前玩家的加成数值
	public static BonusBattleInfo CalculateRuleBattleInfo(C_PlayerInfo playerInfo) {
		// Each rule entry adds one attribute boost: the attribute type comes from the rule's
		// config and the amount from its level's config, converted from a fraction to percent.
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		for (int i = 0; i < playerInfo.rulesInfo.singleRuleInfoList.Count; i++) {
			RuleAndRealmConfigManager.RuleConfig targetRuleConfig = RuleAndRealmConfigManager.GetRuleConfig (playerInfo.rulesInfo.singleRuleInfoList [i].rule);
			RuleAndRealmConfigManager.RuleLevelConfig targetRuleLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig (playerInfo.rulesInfo.singleRuleInfoList [i].level);
            // Entries with the same attribute type both go into AddAttributePercentageUP, so
            // repeated rules add together there.
            returnInfo.AddAttributePercentageUP(targetRuleConfig.attributeTypeID, targetRuleLevelConfig.effectValue * 100f);
		}
		return returnInfo;
	}

	//并不会实际修改当前玩家的加成数值
	public static BonusBattleInfo CalculateRealmBattleInfo(C_PlayerInfo playerInfo) {
		// Grants one realm-wide boost to attribute types 1 through 9. Type 1 also gets the realm's
		// HP value, combined multiplicatively.
		BonusBattleInfo returnInfo = new BonusBattleInfo ();
		RuleAndRealmConfigManager.RealmConfig targetRealmConfig = RuleAndRealmConfigManager.GetRealmConfig (playerInfo.rulesInfo.realmLevel);
		// Example: attributeValue 0.1 and HPValue 0.2 give (1.1 * 1.2 - 1) * 100 = 32 percent, not
		// 30, because the two factors compound.
		returnInfo.AddAttributePercentageUP (1, ((1f + targetRealmConfig.attributeValue) * (1f + targetRealmConfig.HPValue) - 1f) * 100f);
		// Types 2 through 9 get only attributeValue as percent; with 0.1 each gains 10. The loop
		// bound 10 excludes type 10.
		for (int i = 2; i < 10; i++) {
			returnInfo.AddAttributePercentageUP(i, targetRealmConfig.attributeValue * 100f);
		}
		return returnInfo;
	}

	/// <summary>
	/// Sums the raise of the player's ten highest-raise retinues, looks up the retinue star mark
	/// config for that total, stores its level and returns its percentage.
	/// </summary>
	public static double PrepareRetinueStarMarkPercentageUpNewVersion(C_PlayerInfo playerInfo){
		List<C_Retinue> allRetinue = playerInfo.GetAllRetinue ();
		List<int> retinueRaiseList = new List<int> ();
		for (int i = 0; i < allRetinue.Count; i++) {
			retinueRaiseList.Add (allRetinue [i].raise);
		}
		// Sort then Reverse gives descending order. Example: raises [5, 3, 7] become [7, 5, 3] and
		// sum to 15; with twelve retinues only the top ten count.
		retinueRaiseList.Sort ();
		retinueRaiseList.Reverse ();
		int totalStarNum = 0;
		for (int i = 0; i < retinueRaiseList.Count && i < 10; i++) {
			totalStarNum += retinueRaiseList [i];
		}
		StarMarkAndResonanceConfigManager.RetinueStarMarkConfig nowConfig = 
			StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfigWithTotalStarNum (totalStarNum);
		playerInfo.retinueStarMarkLevel = nowConfig.starMarkLevel;
		return nowConfig.attributePercentageUp;
	}

	/// <summary>
	/// Older variant that counts raises only for retinues placed in the formation list. Entries
	/// with retinueID 0 or less are empty slots and skipped.
	/// </summary>
	public static double PrepareRetinueStarMarkPercentageUp(C_PlayerInfo playerInfo) {
		double percentageUp = 0;
		int totalStarNum = 0;
		for (int i = 0; i < playerInfo.retinueFormationList.Count; i++) {
			C_Retinue nowRetinue = new C_Retinue ();
			if (playerInfo.retinueFormationList [i].retinueID > 0) {
				nowRetinue = playerInfo.GetRetinue (playerInfo.retinueFormationList [i].retinueID);
				totalStarNum += nowRetinue.raise;
			}
		}
		StarMarkAndResonanceConfigManager.RetinueStarMarkConfig nowConfig =
			StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfigWithTotalStarNum (totalStarNum);
		playerInfo.retinueStarMarkLevel = nowConfig.starMarkLevel;
		percentageUp += nowConfig.attributePercentageUp;
		return percentageUp;
	}

	/// <summary>
	/// Finds the highest resonance tier met by the player's best-ranked retinues and returns its
	/// percentage, storing each passing tier's level on the player as it goes.
	/// </summary>
	public static double PrepareRetinueResonancePercentageUpNewVersion(C_PlayerInfo playerInfo){
		List<C_Retinue> allRetinue = playerInfo.GetAllRetinue ();
		List<int> retinueRankList = new List<int> ();
		for (int i = 0; i < allRetinue.Count; i++) {
			retinueRankList.Add (allRetinue [i].rank);
		}
		retinueRankList.Sort ();
		retinueRankList.Reverse ();
		double percentageUp = 0;
		for (int i = 0; i < StarMarkAndResonanceConfigManager.retinueResonanceList.Count; i++) {
			StarMarkAndResonanceConfigManager.RetinueResonanceConfig tempResonance = StarMarkAndResonanceConfigManager.retinueResonanceList [i];
			int rankNeeded = tempResonance.rankNeeded;
			int retinueNumNeeded = tempResonance.retinueNumNeeded;
			// A tier needing more retinues than the player owns ends the search, since later tiers
			// are not checked.
			if (retinueRankList.Count >= retinueNumNeeded) {
				bool isSatisfied = true;
				// With ranks sorted descending, checking the first retinueNumNeeded entries
				// amounts to requiring the Nth best rank to reach rankNeeded. Example: ranks [6,
				// 5, 3] pass (need 2, rank 5) but fail (need 3, rank 4).
				for (int j = 0; j < retinueNumNeeded; j++) {
					if (retinueRankList [j] < rankNeeded) {
						isSatisfied = false;
					}
				}
				// Tiers are taken in list order and the last consecutive passing tier wins,
				// overwriting both the percentage and the stored level.
				if (isSatisfied) {
					percentageUp = tempResonance.attributePercentageUp;
					playerInfo.retinueResonanceLevel = tempResonance.resonanceLevel;
				} else {
					break;
				}
			} else {
				break;
			}
		}
		// If the first tier already fails, 0 is returned and retinueResonanceLevel keeps whatever
		// value it had before.
		return percentageUp;
	}

	/// <summary>
	/// Formation-based variant: for each tier it counts formation retinues with rank at least
	/// rankNeeded and stops at the first unmet tier. The level-0 config covers the case where
	/// nothing passes.
	/// </summary>
	public static double PrepareRetinueResonancePercentageUp(C_PlayerInfo playerInfo) {
		double percentageUp = 0;
		int resonanceLevel = 0;
		for (int i = 0; i < StarMarkAndResonanceConfigManager.retinueResonanceList.Count; i++) {
			StarMarkAndResonanceConfigManager.RetinueResonanceConfig tempResonance = StarMarkAndResonanceConfigManager.retinueResonanceList [i];
			int rankNeeded = tempResonance.rankNeeded;
			int retinueNumNeeded = tempResonance.retinueNumNeeded;
			int retinueNumSatisfyingRankNeeded = 0;
			for (int j = 0; j < playerInfo.retinueFormationList.Count; j++) {
				if (playerInfo.retinueFormationList [j].retinueID > 0) {
					C_Retinue nowRetinue = playerInfo.GetRetinue (playerInfo.retinueFormationList [j].retinueID);
					if (nowRetinue.rank >= rankNeeded) {
						retinueNumSatisfyingRankNeeded += 1;
					}
				}
			}
			if (retinueNumSatisfyingRankNeeded >= retinueNumNeeded) {
				resonanceLevel = tempResonance.resonanceLevel;
			} else {
				break;
			}
		}
		// Unlike the newer variant, the level is always written here, taken from the looked-up
		// config.
		StarMarkAndResonanceConfigManager.RetinueResonanceConfig nowResonanceConfig = StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig (resonanceLevel);
		playerInfo.retinueResonanceLevel = nowResonanceConfig.resonanceLevel;
		percentageUp += nowResonanceConfig.attributePercentageUp;
		return percentageUp;
	}

	/// <summary>
	/// Sums aptitude over the global player's retinue list: three config multipliers plus the three
	/// activated godhood sums per retinue, kept as a float.
	/// </summary>
	public static double PrepareRetinueShinPercentageUp(C_PlayerInfo playerInfo) {
		float currentTotalApptitude = 0f;
		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++) {
			float nowEquipmentTotalApptitude = 0f;
			RetinueConfigManger.RetinueConfig nowConfig = RetinueConfigManger.GetRetinueConfig (GameData.Instance.playerInfo.retinueList [i].ItemID);
			nowEquipmentTotalApptitude += nowConfig.hpMultiplier;
			nowEquipmentTotalApptitude += nowConfig.dpsMultiplier;
			nowEquipmentTotalApptitude += nowConfig.hpsMultiplier;
			C_GodHoodInfo tempGodInfo = GameData.Instance.playerInfo.retinueList [i].godHoodsInfo.GetActivatedGodHoodInfoSum ();
			nowEquipmentTotalApptitude += tempGodInfo.HP;
			nowEquipmentTotalApptitude += tempGodInfo.ATK;
			nowEquipmentTotalApptitude += tempGodInfo.recover;

			currentTotalApptitude += nowEquipmentTotalApptitude;
		}
		RetinueConfigManger.RetinueShinningConfig nowConfig1 = RetinueConfigManger.GetRetinueShinConfigByTotalApptitude (currentTotalApptitude);
		// Like the equipment shine, the total and level go to GameData.Instance.playerInfo and not
		// to the argument.
		GameData.Instance.playerInfo.retinueTotalApptitudeNum = currentTotalApptitude;
		GameData.Instance.playerInfo.retinueShineLevel = nowConfig1.shinningLevel;
		return nowConfig1.attributeValueUp;
	}

	/// <summary>
	/// Computes the bonus of one retinue with the same boosts CalculateRetinueBonus applies to each
	/// retinue. Star mark, resonance and shine then scale this single result, and their levels are
	/// stored on the player as a side effect.
	/// </summary>
	public static BonusBattleInfo CalculateRetinueBonusForSingleRetinue(C_PlayerInfo playerInfo, C_Retinue inputRetinue, bool useEquipmentSetHang) {
		double percentage_RetinueType_Hero_1 = 0f;
		double percentage_RetinueType_Devil_2 = 0f;
		double percentage_RetinueType_Angel_3 = 0f;
		double percentage_RetinueType_All = 0f;
		List<int> activatedAwakePowerIDList = playerInfo.GetAllActivatedAwakePowerIDList (useEquipmentSetHang);
		for (int i = 0; i < activatedAwakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig tempAwakePower = AwakePowerConfigManager.GetAwakePowerConfig (activatedAwakePowerIDList [i]);
			percentage_RetinueType_Hero_1 += tempAwakePower.HeroLeaderLevel / 100f;
			percentage_RetinueType_Devil_2 += tempAwakePower.DevilLeaderLevel / 100f;
			percentage_RetinueType_Angel_3 += tempAwakePower.AngelLeaderLevel / 100f;
			percentage_RetinueType_All += tempAwakePower.AllLeaderLevel / 100f;
		}

		double percentage_MainSlotRetinue = 0f;
		double percentage_SubSlotRetinue = 0f;
		double percentage_SoulContractRetinue = 0f;
		for (int i = 0; i < activatedAwakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig tempAwakePower = AwakePowerConfigManager.GetAwakePowerConfig (activatedAwakePowerIDList [i]);
			percentage_MainSlotRetinue += tempAwakePower.multiplierForMainSlotRetinue / 100f;
			percentage_SubSlotRetinue += tempAwakePower.multiplierForSubSlotRetinue / 100f;
			percentage_SoulContractRetinue += tempAwakePower.multiplierForSoulContractRetinue / 100f;
		}

		// Position info must be refreshed before retinuePositionInfo is read below, or the slot
		// boosts would use stale positions.
		GameData.Instance.playerInfo.PrepareAllRetinuePositionInfo ();

		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useEquipmentSetHang);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20030 || nowTalentSystem.talentSkillList [i].ID == 21030) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Hero_1 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20031 || nowTalentSystem.talentSkillList [i].ID == 21031) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Angel_3 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20032 || nowTalentSystem.talentSkillList [i].ID == 21032) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Devil_2 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20027 || nowTalentSystem.talentSkillList [i].ID == 21027) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_All += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
		}
		//同套随从：天赋套页的指定同派随从加成
		List<C_Retinue> allRetinue = playerInfo.GetAllRetinue ();
		// Marks set entries of every retinue, not only the input one. An entry triggers when any
		// owned retinue has its target ItemID, and CalculateSingleRetinueBonus reads these flags.
		for (int j = 0; j < allRetinue.Count; j++) {
			for (int k = 0; k < allRetinue[j].retinueSetInfoList.Count; k++) {
				int targetRetinueID = allRetinue [j].retinueSetInfoList [k].targetRetinueID;
				bool isTriggered = false;
				for (int i = 0; i < allRetinue.Count; i++) {
					if (targetRetinueID == allRetinue [i].ItemID) {
						isTriggered = true;
					}
				}
				allRetinue [j].retinueSetInfoList [k].isTriggered = isTriggered;
			}
		}
		BonusBattleInfo allRetinueBonus = new BonusBattleInfo ();

		//首先获得当前这个随从自己的buff
		BonusBattleInfo tempBattleInfo = CalculateSingleRetinueBonus (inputRetinue);
		tempBattleInfo.ApplyPercentageUpOnBonus (percentage_RetinueType_All);

		double percentageup = 0f;
		switch (inputRetinue.retinueType) {
		case 1:
			percentageup = percentage_RetinueType_Hero_1;
			break;
		case 2:
			percentageup = percentage_RetinueType_Devil_2;
			break;
		case 3:
			percentageup = percentage_RetinueType_Angel_3;
			break;
		}
		tempBattleInfo.ApplyPercentageUpOnBonus (percentageup);
		// Position 2 is a third slot kind that gets percentage_SoulContractRetinue; any other
		// value gets no slot boost.
		int retinuePositionIndex = GameData.Instance.playerInfo.GetRetinue (inputRetinue.ItemID).retinuePositionInfo;
		//retinuePositionIndex == 0表示在主力位, 1表示在附属位
		if (retinuePositionIndex == 0) {
			tempBattleInfo.ApplyPercentageUpOnBonus (percentage_MainSlotRetinue);
		} else if (retinuePositionIndex == 1) {
			tempBattleInfo.ApplyPercentageUpOnBonus (percentage_SubSlotRetinue);
		} else if (retinuePositionIndex == 2) {
			tempBattleInfo.ApplyPercentageUpOnBonus (percentage_SoulContractRetinue);
		}

		allRetinueBonus.Add (tempBattleInfo);

		// Star mark and resonance are computed over all retinues but applied to this one retinue's
		// bonus, so each retinue gets the full percentage.
		double tempPercentage2 = BattleLogic.PrepareRetinueStarMarkPercentageUpNewVersion(playerInfo);
		double tempPercentage3 = BattleLogic.PrepareRetinueResonancePercentageUpNewVersion(playerInfo);
		allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage2);
		allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage3);

		double tempPercentage5 = BattleLogic.PrepareRetinueShinPercentageUp(playerInfo);
		// Same gating as equipment shine: the TalentChange unlock and HuiYinAvailable must both
		// hold.
		if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked ((int)GameConst.FunctionListID.TalentChange) && FunctionVersionManager.Instance.HuiYinAvailable()) {
			allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage5);
		}

		return allRetinueBonus;
	}

	/// <summary>
	/// 获取随从们的加成, 会从符合种类的随从那里获得属性加成
	/// </summary>
	/// <returns>The retinue bonus.</returns>
	public static BonusBattleInfo CalculateRetinueBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang) {
		// Accumulators are fractions: awake power levels and talent values divided by 100. One set
		// per retinue type, plus an all-type value and three slot values.
		double percentage_RetinueType_Hero_1 = 0;
		double percentage_RetinueType_Devil_2 = 0;
		double percentage_RetinueType_Angel_3 = 0;
		double percentage_RetinueType_All = 0;
		List<int> activatedAwakePowerIDList = playerInfo.GetAllActivatedAwakePowerIDList (useEquipmentSetHang);
		for (int i = 0; i < activatedAwakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig tempAwakePower = AwakePowerConfigManager.GetAwakePowerConfig (activatedAwakePowerIDList [i]);
			percentage_RetinueType_Hero_1 += tempAwakePower.HeroLeaderLevel / 100f;
			percentage_RetinueType_Devil_2 += tempAwakePower.DevilLeaderLevel / 100f;
			percentage_RetinueType_Angel_3 += tempAwakePower.AngelLeaderLevel / 100f;
			percentage_RetinueType_All += tempAwakePower.AllLeaderLevel / 100f;
		}
		// Logs the awake-derived type percentages on every call through DebugLog.LogError.
		DebugLog.LogError ("由觉醒带来的 百分比提升 percentage_RetinueType_Hero_1 = " + percentage_RetinueType_Hero_1.ToString () +
		" percentage_RetinueType_Devil_2 = " + percentage_RetinueType_Devil_2.ToString () +
		" percentage_RetinueType_Angel_3 = " + percentage_RetinueType_Angel_3.ToString () +
		" percentage_RetinueType_All = " + percentage_RetinueType_All.ToString ());

		double percentage_MainSlotRetinue = 0f;
		double percentage_SubSlotRetinue = 0f;
		double percentage_SoulContractRetinue = 0f;
		for (int i = 0; i < activatedAwakePowerIDList.Count; i++) {
			AwakePowerConfigManager.AwakePowerConfig tempAwakePower = AwakePowerConfigManager.GetAwakePowerConfig (activatedAwakePowerIDList [i]);
			percentage_MainSlotRetinue += tempAwakePower.multiplierForMainSlotRetinue / 100f;
			percentage_SubSlotRetinue += tempAwakePower.multiplierForSubSlotRetinue / 100f;
			percentage_SoulContractRetinue += tempAwakePower.multiplierForSoulContractRetinue / 100f;
		}

		// Refreshes slot positions before the per-retinue loop reads retinuePositionInfo.
		GameData.Instance.playerInfo.PrepareAllRetinuePositionInfo ();

		C_TalentSystem nowTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(useEquipmentSetHang);
		for (int i = 0; i < nowTalentSystem.talentSkillList.Count; i++) {
			if (nowTalentSystem.talentSkillList [i].ID == 20030 || nowTalentSystem.talentSkillList [i].ID == 21030) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Hero_1 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20031 || nowTalentSystem.talentSkillList [i].ID == 21031) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Angel_3 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20032 || nowTalentSystem.talentSkillList [i].ID == 21032) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_Devil_2 += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
			if (nowTalentSystem.talentSkillList [i].ID == 20027 || nowTalentSystem.talentSkillList [i].ID == 21027) {
				TalentConfigManger.TalentConfig nowTalentConfig = TalentConfigManger.GetTalentConfig (nowTalentSystem.talentSkillList [i].ID);
				percentage_RetinueType_All += (nowTalentConfig.primaryAttibutes + (nowTalentSystem.talentSkillList [i].level - 1) * nowTalentConfig.attributeGrowth) / 100f;
			}
		}
		//同套随从：天赋套页的指定同派随从加成
		List<C_Retinue> allRetinue = GameData.Instance.playerInfo.GetAllRetinue ();
		for (int j = 0; j < allRetinue.Count; j++) {
			for (int k = 0; k < allRetinue[j].retinueSetInfoList.Count; k++) {
				int targetRetinueID = allRetinue [j].retinueSetInfoList [k].targetRetinueID;
				bool isTriggered = false;
				for (int i = 0; i < allRetinue.Count; i++) {
					if (targetRetinueID == allRetinue [i].ItemID) {
						isTriggered = true;
					}
				}
				allRetinue [j].retinueSetInfoList [k].isTriggered = isTriggered;
			}
		}

		BonusBattleInfo allRetinueBonus = new BonusBattleInfo ();
		// Every owned retinue contributes; unlike the equipment loop there is no null check, so a
		// null entry would throw here.
		for (int j = 0; j < allRetinue.Count; j++) {
			BonusBattleInfo tempBattleInfo = CalculateSingleRetinueBonus (allRetinue [j]);
			tempBattleInfo.ApplyPercentageUpOnBonus (percentage_RetinueType_All);

			double percentageup = 0f;
			switch (allRetinue [j].retinueType) {
			case 1:percentageup = percentage_RetinueType_Hero_1;
				break;
			case 2:percentageup = percentage_RetinueType_Devil_2;
				break;
			case 3:percentageup = percentage_RetinueType_Angel_3;
				break;
			}
			tempBattleInfo.ApplyPercentageUpOnBonus (percentageup);
			int retinuePositionIndex = GameData.Instance.playerInfo.GetRetinue (allRetinue [j].ItemID).retinuePositionInfo;
			//retinuePositionIndex == 0表示在主力位, 1表示在附属位
			if (retinuePositionIndex == 0) {
				tempBattleInfo.ApplyPercentageUpOnBonus (percentage_MainSlotRetinue);
			} else if (retinuePositionIndex == 1) {
				tempBattleInfo.ApplyPercentageUpOnBonus (percentage_SubSlotRetinue);
			} else if (retinuePositionIndex == 2) {
				tempBattleInfo.ApplyPercentageUpOnBonus (percentage_SoulContractRetinue);
			}

			allRetinueBonus.Add (tempBattleInfo);
		}

		double tempPercentage2 = BattleLogic.PrepareRetinueStarMarkPercentageUpNewVersion(playerInfo);
		double tempPercentage3 = BattleLogic.PrepareRetinueResonancePercentageUpNewVersion(playerInfo);
		allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage2);
		allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage3);

		double tempPercentage5 = BattleLogic.PrepareRetinueShinPercentageUp(playerInfo);
		if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked ((int)GameConst.FunctionListID.TalentChange) && FunctionVersionManager.Instance.HuiYinAvailable()) {
			allRetinueBonus.ApplyPercentageUpOnBonus (tempPercentage5);
		}

		return allRetinueBonus;
	}

	/// <summary>
	/// Prices one retinue from level, rank and raise, godhood sums, triggered set bonuses, runes,
	/// awake levels and passive skills unlocked by rank. Conditional skills go into sub-bonuses on
	/// the result rather than the main fields.
	/// </summary>
	public static BonusBattleInfo CalculateSingleRetinueBonus(C_Retinue targetRetinue) {
		BonusBattleInfo returnInfo = new BonusBattleInfo ();

		RetinueConfigManger.RetinueConfig staticRetinueConfig = RetinueConfigManger.GetRetinueConfig (targetRetinue.ItemID);
		RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig (targetRetinue.rank);
		RetinueConfigManger.RetinueRaiseConfig raiseConfig = RetinueConfigManger.GetRetinueRaiseConfig (targetRetinue.raise);

		// Squared level, as with equipment: LV 5 gives a factor of 25.
		BigDecimal totalStarMultiplier = (BigDecimal)targetRetinue.LV * (BigDecimal)targetRetinue.LV;
		double percentage_Rank = rankConfig.attributeMultiplier;
		double percentage_Raise = raiseConfig.attributeMultiplier;

		BigDecimal extraMultiplier = totalStarMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;

		// Activated godhood HP, ATK and recover are added to the config's HP, dps and hps
		// multipliers before scaling, so they grow with level, rank and raise.
		C_GodHoodInfo godSoulInfo = targetRetinue.godHoodsInfo.GetActivatedGodHoodInfoSum ();
		int extraHp = godSoulInfo.HP;
		int extraAtk = godSoulInfo.ATK;
		int extraRecV = godSoulInfo.recover;

		// Example: hpMultiplier 3 plus godhood HP 1, at LV 5 with rank 1.2 and raise 1.0, gives 4
		// * 30 * 300 = 36,000 HP.
		returnInfo.HPBonus = (BigDecimal)((double)(staticRetinueConfig.hpMultiplier + extraHp)) * extraMultiplier * Instance.HPMultiplier;
		returnInfo.dpsBonus = (BigDecimal)((double)(staticRetinueConfig.dpsMultiplier + extraAtk)) * extraMultiplier * Instance.dpsMultiplier;
		returnInfo.hppsBonus = (BigDecimal)((double)(staticRetinueConfig.hpsMultiplier + extraRecV)) * extraMultiplier * Instance.hppsMultiplier; 

		//套装加成
		for (int i = 0; i < targetRetinue.retinueSetInfoList.Count; i++) {
			if (targetRetinue.retinueSetInfoList [i].isTriggered) {
				returnInfo.Add (targetRetinue.retinueSetInfoList [i].bonusBattleInfo);
			}
		}

		//计算纹章盘的加成
		for (int i = 0; i < targetRetinue.runeInSlotList.Count; i++) {
			// A rune slot value above 0 is the rune item ID; 0 or less is empty.
			if (targetRetinue.runeInSlotList [i] > 0) {
				ItemConfigManager.ItemConfig nowConfig = ItemConfigManager.GetItemConfig (targetRetinue.runeInSlotList [i]);
                // Rune item bonuses are scaled by rank and then by raise, giving the same product
                // as equipment gems without the level factor.
                returnInfo.Add(BonusBattleInfo.Multiply(BonusBattleInfo.Multiply(nowConfig.itemBonusBattleInfo, percentage_Rank), percentage_Raise));
			}
		}
		// Flat rune ability totals use the same field multipliers and rank times raise scaling as
		// weapon gem abilities.
		returnInfo.HPBonus += targetRetinue.runeAbility.Hp * instance.HPMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.damageBonus += targetRetinue.runeAbility.damage * instance.damageMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.damageReductionBonus += targetRetinue.runeAbility.reduceDamage * instance.damageReduction * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.dpsBonus += targetRetinue.runeAbility.dps * instance.dpsMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.hppsBonus += targetRetinue.runeAbility.hpps * instance.hppsMultiplier * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.criticalRateBonus += targetRetinue.runeAbility.criticalRate * instance.criticalLevel * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.CriticalDamageBonus += targetRetinue.runeAbility.criticalDamage * instance.criticalDamage * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.parryRateBonus += targetRetinue.runeAbility.parryRate * instance.parryLevel * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;
		returnInfo.parryDamageBonus += targetRetinue.runeAbility.parryDamage * instance.parryDamage * (BigDecimal)percentage_Rank * (BigDecimal)percentage_Raise;

		//觉醒加成
		BonusBattleInfo awakePowerBonus = new BonusBattleInfo ();
		// Only the first awakeLevel entries of the config's awake power list apply, merged through
		// the percentage-only add.
		for (int i = 0; i < staticRetinueConfig.awakePowerIDList.Count; i++) {
			if (i < targetRetinue.awakeLevel) {
				awakePowerBonus.Add (AwakePowerConfigManager.GetAwakePowerConfig (staticRetinueConfig.awakePowerIDList [i]).GetBonusBattleInfoForNormalBattle ());
			}
		}
		returnInfo.AddBonusBattleInfoOnlyWithPercentageUp (awakePowerBonus);

		//技能加成
		for (int i = 0; i < staticRetinueConfig.retinuePassiveSkill.Length; i++) {
			// A skill unlocks once rank reaches SkillUnlockRank and switches to advancedValue once
			// rank reaches skillAdvanceRank, so rank 5 with unlock 3 and advance 6 uses the base
			// value.
			if (targetRetinue.rank >= staticRetinueConfig.retinuePassiveSkill [i].SkillUnlockRank) {//大于奔雷可以激活技能的时候
				bool isEnhanced = targetRetinue.rank >= staticRetinueConfig.retinuePassiveSkill [i].skillAdvanceRank;
				RetinueSkillConfigManager.RetinuePassiveSkillConfig nowSkillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill (staticRetinueConfig.retinuePassiveSkill [i].SkillID);
				double value = !isEnhanced ? nowSkillConfig.value : nowSkillConfig.advancedValue;
				// Value type 17 scales everything already in returnInfo at this point, including
				// earlier skills in the array, so the skill order in config changes the result.
				if (nowSkillConfig.valueType == 17) {
					returnInfo.ApplyPercentageUpOnBonus (value / 100d);
				}
				//三维能力效果的直接加在returnInfo上
				BonusBattleInfo targetBattleInfo = returnInfo;
				// Condition types route the value into the matching conditional sub-bonus; None
				// and any unlisted type leave it on returnInfo itself.
				if (nowSkillConfig.extraActivatedConditionType == (int)GameConst.SpecialSkillConditionType.None) {
					targetBattleInfo = returnInfo;
				} else if (nowSkillConfig.extraActivatedConditionType == (int)GameConst.SpecialSkillConditionType.InFullHP) {
					targetBattleInfo = returnInfo.bonusBattleInfoWhenHPFull;
				} else if (nowSkillConfig.extraActivatedConditionType == (int)GameConst.SpecialSkillConditionType.WithDebuff) {
					targetBattleInfo = returnInfo.bonusBattleInfoWhenHasDebuff;
				} else if (nowSkillConfig.extraActivatedConditionType == (int)GameConst.SpecialSkillConditionType.HPUnder50Percent) {
					targetBattleInfo = returnInfo.bonusBattleInfoWhenUnder50Percent;
				}
				// Each value type is checked with an independent if, so a skill adds its value to
				// every field whose enum value equals its valueType.
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.HpBonus) {
					targetBattleInfo.HPPercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.DamageBonus) {
					targetBattleInfo.damagePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ReduceDamageBonus) {
					targetBattleInfo.damageReducePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.CriticalRateBonus) {
					targetBattleInfo.criticalRatePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.CriticalDamageBonus) {
					targetBattleInfo.criticalDamagePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ParryRateBonus) {
					targetBattleInfo.parryRatePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ParryDamageBonus) {
					targetBattleInfo.parryDamagePercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.DpsBonus) {
					targetBattleInfo.dpsPercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.HppsBonus) {
					targetBattleInfo.hppsPercentageUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.GoldDropBonus) {
					targetBattleInfo.goldDropRateUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ExpDropBonus) {
					targetBattleInfo.expDropRateUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.MFBonus) {
					targetBattleInfo.MFUp += value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ExploreBonus) {
					targetBattleInfo.exploreUp += value;
				}

				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.CandyDropPercentage) {
					targetBattleInfo.damagePercentageUpAgainstZako += (float)value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.KeyDropPercentage) {
					targetBattleInfo.damagePercentageUpAgainstElit += (float)value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.RareMaterialDropPercentage) {
					targetBattleInfo.damagePercentageUpAgainstBoss += (float)value;
				}

				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ReduceSpecialAbilityCoolDownTime) {
					targetBattleInfo.extraCoolDownReduction += (float)value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.ShieldBonus) {
					targetBattleInfo.shieldValuePercentageUp += (float)value;
				}
				if (nowSkillConfig.valueType == (int)GameConst.RetinueSkillValueType.IncreaseCriticalRate) {
					targetBattleInfo.talentUp += value;
				}
			}
		}
		return returnInfo;
	}

	/// <summary>
	/// 计算一次点击的伤害值
	/// </summary>
	public static BigDecimal CalculateClickDamage(BaseBattleInfo attackerInfo, BaseBattleInfo defenderInfo, out bool isCritical, out bool isParry, float extraDMGMultiplier, float awakePowerMultiStrikeMultiplier = 1f) {
		// Goblin defenders skip the normal formula: each click returns gold-based damage, adds it
		// to accumulatedDamage and never touches HP.
		if (defenderInfo.isGoblin) {//只有攻击无相妖精哥布林的时候会跑到这里, 需要特别处理
			float r = Random.Range (0f, 1f);
			// A 20 percent roll marks a critical and pays goblinClickGoldNum times
			// goblinBattleCriticalHitBonus; with 100 gold that is 350. Parry is never reported.
			if (r < 0.2f) {//当哥布林战斗中的暴击判定出现的时候
				defenderInfo.accumulatedDamage += (BigDecimal)GameData.Instance.goblinClickGoldNum * instance.goblinBattleCriticalHitBonus;
				isCritical = true;
				isParry = false;
				return (BigDecimal)GameData.Instance.goblinClickGoldNum * instance.goblinBattleCriticalHitBonus;
			} else {
				defenderInfo.accumulatedDamage += (BigDecimal)GameData.Instance.goblinClickGoldNum;
				isCritical = false;
				isParry = false;
				return (BigDecimal)GameData.Instance.goblinClickGoldNum;
			}
		}

		// Critical chance is 1.05 raised to log2(criticalRate / max(parryRate, 1) + 1), minus 1.
		// Equal rates of 100 give log2(2) = 1 and a 0.05 chance; a 3:1 ratio gives log2(4) = 2 and
		// about 0.1025.
		double critDelta = System.Math.Pow (1.05, System.Math.Log ((double)(attackerInfo.criticalRate / HelperTools.Max (defenderInfo.parryRate, (BigDecimal)1)) + 1, 2d)) - 1;
		double parryDelta = System.Math.Pow (1.05, System.Math.Log ((double)(defenderInfo.parryRate / HelperTools.Max (attackerInfo.criticalRate, (BigDecimal)1)) + 1, 2d)) - 1;

		float playerExtraCriticalRate = attackerInfo is PlayerBattleInfo ? (attackerInfo as PlayerBattleInfo).extraCriticalRate : 0f;
		float enemyExtraParryRate = defenderInfo is PlayerBattleInfo ? (defenderInfo as PlayerBattleInfo).extraParryRate : 0f;
		// Flat extra rates apply only when the attacker or defender is a PlayerBattleInfo, and
		// each side's extra lowers the other side's chance one for one.
		critDelta += playerExtraCriticalRate / 100f - enemyExtraParryRate / 100f;
		parryDelta += enemyExtraParryRate / 100f - playerExtraCriticalRate / 100f;

		// Chances are clamped, critical to [0, 0.95] and parry to [0, 0.75]. Their ranges can
		// overlap, and then critical wins because it is tested first.
		critDelta = System.Math.Max (critDelta, 0);
		parryDelta = System.Math.Max (parryDelta, 0);
		critDelta = System.Math.Min (critDelta, 0.95);
		parryDelta = System.Math.Min (parryDelta, 0.75);

		BigDecimal damageDelta = (BigDecimal)0;
		isCritical = false;
		isParry = false;

		// One roll decides the outcome: below critDelta is a critical, above 1 - parryDelta is a
		// parry, anything between is a plain hit.
		float random = Random.Range (0.0f, 1.0f);
		if (random < critDelta) {//攻击导致暴击
			damageDelta = attackerInfo.criticalDamage;
			isCritical = true;
			isParry = false;
		} else if (random > 1f - parryDelta) {//防御导致格挡
			// A parry subtracts the defender's parryDamage. isParry is set only when that delta is
			// negative, so a parryDamage of 0 is not reported as a parry.
			damageDelta = -defenderInfo.parryDamage;
			isCritical = false;
			isParry = damageDelta < (BigDecimal)0;
		} else {
            damageDelta = (BigDecimal)0;
			isCritical = false;
			isParry = false;
		}

        // Example: attack 500, reduction 200, critical damage 100, extraDMGMultiplier 1.5 and
        // multi-strike 1 give (500 - 200 + 100) * 1.5 = 600.
        BigDecimal dmg = attackerInfo.damageAttack - defenderInfo.damageReduction + damageDelta;
		dmg *= (BigDecimal)extraDMGMultiplier; //带上怪物技能的伤害修正系数
		dmg *= (BigDecimal)awakePowerMultiStrikeMultiplier; //带上觉醒技能的伤害修正系数
		// Both multipliers are applied before the floor at zero, so strong reduction or parry
		// yields 0 damage and never healing.
		if (dmg < (BigDecimal)0) {
			dmg = (BigDecimal)0;
		}

		// Because goblins returned earlier, only immortal defenders reach the accumulating branch
		// below. Mortal defenders lose HP, floored at 0.
		if (!defenderInfo.isImmortal && !defenderInfo.isGoblin) {
			defenderInfo.recentHP -= dmg; //记得要扣除血量
            if (defenderInfo.recentHP < (BigDecimal)0) {
				defenderInfo.recentHP = (BigDecimal)0;
			}
            
		} else {
			// Immortal targets keep their HP and gather the damage in accumulatedDamage.
			defenderInfo.accumulatedDamage += dmg;
		}
       
		return dmg;
	}

    /// <summary>
	/// 给传入的目标造成伤害, 伤害不超过目标剩余血量
	/// </summary>
	public static BigDecimal DealDamageToTarget(BaseBattleInfo targetInfo, BigDecimal damage) {
		// Mortal, non-goblin targets lose HP, but never more than they have left. The returned
		// value is the damage actually dealt.
		if (!targetInfo.isImmortal && !targetInfo.isGoblin) {
            if (targetInfo.recentHP > damage)
            {
                targetInfo.recentHP -= damage;
            }
            else
            {
                // Example: 30 HP left and 50 damage set HP to 0 and return 30, so callers summing
                // dealt damage do not count overkill.
                damage = targetInfo.recentHP;
                targetInfo.recentHP = (BigDecimal)0;
            }

            return damage;
		} else if (targetInfo.isGoblin) {
			// Goblins take nothing from this path and report 0.
			return (BigDecimal)0;//无相妖精不会受到伤害
		} else {
			// Immortal targets record the full damage in accumulatedDamage and report it
			// unchanged.
			targetInfo.accumulatedDamage += damage;
			return damage;
		}
	}

	/// <summary>
	/// Adds the heal and caps recentHP at max HP; a heal on a target already at max leaves it at
	/// HP.
	/// </summary>
	public static void HealTarget(BaseBattleInfo targetInfo, double value) {
		targetInfo.recentHP += (BigDecimal)value;
		// The cap uses >=, so landing exactly on max HP also assigns HP. Negative values are not
		// rejected and lower recentHP.
		if (targetInfo.recentHP >= targetInfo.HP) {
			targetInfo.recentHP = targetInfo.HP;
		}
	}

	/// <summary>
	/// Net damage per second is the attacker's dps minus the defender's hpps. It is not floored, so
	/// it is negative when hpps exceeds dps.
	/// </summary>
	public BigDecimal CalculateDPS(BaseBattleInfo attackerInfo, BaseBattleInfo defenderInfo) {
		return attackerInfo.dps - defenderInfo.hpps;
	}

	/// <summary>
	/// Convenience overload that always performs the critical and parry roll.
	/// </summary>
	public BigDecimal CalculateSkillDamage(BaseBattleInfo attackerInfo, BaseBattleInfo defenderInfo, MosASkillConfigManager.MonsterActiveSkillConfig monsterConfig, out bool isCritical, out bool isParry) {
		return CalculateSkillDamage (attackerInfo, defenderInfo, monsterConfig, out isCritical, out isParry, false);
	}

	/// <summary>
	/// 计算不死族BOSS释放技能时候的伤害, monsterConfig对应monster_common_active_skills.csv表的中定义的技能, 这个例程计算技能伤害
	/// </summary>
	public BigDecimal CalculateSkillDamage(BaseBattleInfo attackerInfo, BaseBattleInfo defenderInfo, MosASkillConfigManager.MonsterActiveSkillConfig monsterConfig, out bool isCritical, out bool isParry, bool skipCriticalAndParryCheck) {
		// The enemy-type bonus raises both the parry reduction and the defender's damage reduction
		// by that percent: a bonus of 25 multiplies each by 1.25.
		float bonusDMGReductionEffect = BattleManager.Instance.GetEnemyTypeBasedDMGReductionBonus ();
		double critDelta = System.Math.Pow (1.05, System.Math.Log ((double)(attackerInfo.criticalRate / HelperTools.Max (defenderInfo.parryRate, (BigDecimal)1)) + 1, 2d)) - 1;
		double parryDelta = System.Math.Pow (1.05, System.Math.Log ((double)(defenderInfo.parryRate / HelperTools.Max (attackerInfo.criticalRate, (BigDecimal)1)) + 1, 2d)) - 1;

		float playerExtraCriticalRate = attackerInfo is PlayerBattleInfo ? (attackerInfo as PlayerBattleInfo).extraCriticalRate : 0f;
		float enemyExtraParryRate = defenderInfo is PlayerBattleInfo ? (defenderInfo as PlayerBattleInfo).extraParryRate : 0f;
		critDelta += playerExtraCriticalRate / 100f - enemyExtraParryRate / 100f;
		parryDelta += enemyExtraParryRate / 100f - playerExtraCriticalRate / 100f;

		critDelta = System.Math.Max (critDelta, 0);
		parryDelta = System.Math.Max (parryDelta, 0);
		critDelta = System.Math.Min (critDelta, 0.95);
		parryDelta = System.Math.Min (parryDelta, 0.75);
		BigDecimal damageDelta = (BigDecimal)0;
		isCritical = false;
		isParry = false;
		float random = Random.Range (0.0f, 1.0f);
		if (random < critDelta) {//攻击导致暴击
			isCritical = true;
			isParry = false;
			damageDelta = attackerInfo.criticalDamage;
		} else if (random > 1f - parryDelta) {//防御导致格挡
			isCritical = false;
			// Example: parryDamage 200 with bonus 25 gives a delta of -250.
			damageDelta = -defenderInfo.parryDamage * (BigDecimal)(1 + bonusDMGReductionEffect / 100f);
			isParry = damageDelta < (BigDecimal)0;
		} else {
			isCritical = false;
			isParry = false;
			damageDelta = (BigDecimal)0;
		}

		//如果指定跳过暴击和防御设定的话, 这里需要调整为不暴击
		if (skipCriticalAndParryCheck) {
			// The random roll above still happens when the check is skipped; only its outcome is
			// discarded, leaving a plain hit.
			isCritical = false;
			isParry = false;
			damageDelta = (BigDecimal)0;
		}
			
		float bonusDamageReduceEffect = BattleManager.Instance.GetEnemyTypeBasedDMGReductionBonus ();

		// Only attack minus scaled reduction is multiplied by the skill's damageMultiplier; the
		// critical or parry delta is added after it. Example: attack 1000, reduction 400, bonus 25
		// and multiplier 2 give (1000 - 500) * 2 = 1000 before the delta, floored at 0.
		BigDecimal returnValue = (attackerInfo.damageAttack - defenderInfo.damageReduction * (BigDecimal)(1 + bonusDamageReduceEffect/100f)) * (BigDecimal)monsterConfig.damageMultiplier + damageDelta;
		return returnValue > (BigDecimal)0 ? returnValue : (BigDecimal)0;
	}

	/// <summary>
	/// 命中公西给在3d生成随从的时候的文本添加特定颜色
	/// </summary>
	public string GetColorCodeForPrefixRarity(int prefixRarity) {
		// Maps rarity 1, 2 and 3 to bracketed color tags for text. Every other value, including 0
		// and negatives, falls back to the white tag.
		if (prefixRarity == 1) {
			return "[5050FF]";
		} else if (prefixRarity == 2) {
			return "[FFFF00]";
		} else if (prefixRarity == 3) {
			return "[FF00FF]";
		} else {
			return "[FFFFFF]";
		}
	}

	/// <summary>
	/// Gold per goblin click grows with reborn count as r^6 * 2^r * r * 66000 * 10000 / 4, computed
	/// in double. r = 1 gives 330,000,000, and r = 0 gives 0.
	/// </summary>
	public double CalculateGoblinBattleClickGoldAmount(C_PlayerInfo targetPlayer) {
		double gold;
		// The expression starts with a double from Math.Pow, so every later multiplication is done
		// in double and the integer constants do not overflow.
		gold = System.Math.Pow ((double)targetPlayer.rebornTimes, 6) * System.Math.Pow (2, (double)(targetPlayer.rebornTimes)) * targetPlayer.rebornTimes * 66000 * 10000 / 4;
		return gold;
	}
}
