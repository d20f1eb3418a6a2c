/*
 * Resolves the stat a retinue's active skill scales from, then applies that skill's effects in a
 * fixed order: sacrifice, self buffs, dispel, shield, gravity damage, stun, direct damage,
 * cooldown reduction and skill interruption. GetBaseValue turns a numeric code into a player,
 * shield or retinue bonus value, and ProcessPVESkill calls it for the shield and damage steps.
 * Both methods read the shared singletons (BattleManager, BuffManager, GameData) and write into
 * them. Skill IDs 10007, 10005 and 10012 in the enemy's skill list cut or cancel the gravity, stun
 * and damage steps.
 */
using System;
using System.Linq;
using UnityEngine;

public static class BattleManagerPlayerSkillProcessor
{
    /// <summary>
    /// Codes 0–10 read the battle's player stats and 20 reads the current shield. Codes 11–19 read
    /// bonuses of the retinue given by retinueID. Codes of 100 and over carry their own retinue.
    /// Any other code (negative, 21–99, or an encoded remainder outside 11–19) logs an error and
    /// returns 0.
    /// </summary>
    public static BigDecimal GetBaseValue(int retinueID, int baseOnValue)
    {
        if (baseOnValue == 0)
        {
            return 0;
        }
        else if (baseOnValue == 1)
        {
            return BattleManager.Instance.playerBattleInfo.HP;
        }
        else if (baseOnValue == 2)
        {
            return BattleManager.Instance.playerBattleInfo.damageAttack;
        }
        else if (baseOnValue == 3)
        {
            return BattleManager.Instance.playerBattleInfo.damageReduction;
        }
        else if (baseOnValue == 4)
        {
            return BattleManager.Instance.playerBattleInfo.criticalRate;
        }
        else if (baseOnValue == 5)
        {
            return BattleManager.Instance.playerBattleInfo.criticalDamage;
        }
        else if (baseOnValue == 6)
        {
            return BattleManager.Instance.playerBattleInfo.parryRate;
        }
        else if (baseOnValue == 7)
        {
            return BattleManager.Instance.playerBattleInfo.parryDamage;
        }
        else if (baseOnValue == 8)
        {
            return BattleManager.Instance.playerBattleInfo.dps;
        }
        else if (baseOnValue == 9)
        {
            return BattleManager.Instance.playerBattleInfo.hpps;
        }
        else if (baseOnValue == 10)
        {
            // Returns the gap between HP and recentHP rather than either value on its own.
            return BattleManager.Instance.playerBattleInfo.HP - BattleManager.Instance.playerBattleInfo.recentHP;
        }
        else if (baseOnValue == 20)
        {
            return BuffManager.Instance.GetPlayerShieldValue();
        }
        else if (baseOnValue >= 11 && baseOnValue <= 19)
        {
            C_Retinue retinue = GameData.Instance.playerInfo.GetRetinue(retinueID);
            BonusBattleInfo retinueBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(retinue, false);
            if (baseOnValue == 11)
            {
                return retinueBattleInfo.HPBonus;
            }
            else if (baseOnValue == 12)
            {
                return retinueBattleInfo.damageBonus;
            }
            else if (baseOnValue == 13)
            {
                return retinueBattleInfo.damageReductionBonus;
            }
            else if (baseOnValue == 14)
            {
                return retinueBattleInfo.criticalRateBonus;
            }
            else if (baseOnValue == 15)
            {
                return retinueBattleInfo.CriticalDamageBonus;
            }
            else if (baseOnValue == 16)
            {
                return retinueBattleInfo.parryRateBonus;
            }
            else if (baseOnValue == 17)
            {
                return retinueBattleInfo.parryDamageBonus;
            }
            else if (baseOnValue == 18)
            {
                return retinueBattleInfo.dpsBonus;
            }
            else if (baseOnValue == 19)
            {
                return retinueBattleInfo.hppsBonus;
            }
        }
        else if (baseOnValue >= 100)
        {
            // Code 312 splits into retinue 3 and stat 12, so it returns retinue 3's damageBonus.
            // Code 305 gives remainder 5, which no branch below matches, so it reaches the error
            // log.
            int actualRetinueID = baseOnValue / 100;
            int actualBaseOnValue = baseOnValue - actualRetinueID * 100;
            C_Retinue retinue = GameData.Instance.playerInfo.GetRetinue(actualRetinueID);

            // A retinue whose ItemID is negative contributes 0 and never has its bonuses computed.
            if (retinue.ItemID < 0)
            {
                return 0;
            }

            BonusBattleInfo retinueBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(retinue, false);
            if (actualBaseOnValue == 11)
            {
                return retinueBattleInfo.HPBonus;
            }
            else if (actualBaseOnValue == 12)
            {
                return retinueBattleInfo.damageBonus;
            }
            else if (actualBaseOnValue == 13)
            {
                return retinueBattleInfo.damageReductionBonus;
            }
            else if (actualBaseOnValue == 14)
            {
                return retinueBattleInfo.criticalRateBonus;
            }
            else if (actualBaseOnValue == 15)
            {
                return retinueBattleInfo.CriticalDamageBonus;
            }
            else if (actualBaseOnValue == 16)
            {
                return retinueBattleInfo.parryRateBonus;
            }
            else if (actualBaseOnValue == 17)
            {
                return retinueBattleInfo.parryDamageBonus;
            }
            else if (actualBaseOnValue == 18)
            {
                return retinueBattleInfo.dpsBonus;
            }
            else if (actualBaseOnValue == 19)
            {
                return retinueBattleInfo.hppsBonus;
            }
        }

        Debug.LogError("Unexpected baseOnValue = " + baseOnValue.ToString());
        return 0;
    }

    /// <summary>
    /// isAdvance picks config level 2 instead of 1. enemyBattleInfo must be an EnemyBattleInfo,
    /// because the result of each as-cast is dereferenced at once. The numbered steps run in source
    /// order, so the sacrifice reads recentHP before any later step can change it.
    /// </summary>
    public static void ProcessPVESkill(int retinueID, int inputSkillID, bool isAdvance)
    {
        RetinueSkillConfigManager.RetinueActiveSkillConfig retinueASkillConfig = 
            RetinueSkillConfigManager.GetRetinueActiveSkill(inputSkillID, (isAdvance == false ? 1 : 2));

        bool hasARelic = (BattleManager.Instance.enemyBattleInfo as EnemyBattleInfo).
            skillIDList.Contains(10007);
        bool hasBRelic = (BattleManager.Instance.enemyBattleInfo as EnemyBattleInfo).
            skillIDList.Contains(10005);
        bool hasERelic = (BattleManager.Instance.enemyBattleInfo as EnemyBattleInfo).
            skillIDList.Contains(10012);

        //1.Sacrifi
        if (retinueASkillConfig.sacrifiMultiplier > 0)
        {
            // Takes recentHP times the multiplier, for example 0.1 × 50,000 = 5,000 damage to the
            // player.
            BattleManager.Instance.DealSarcrificeDMGToPlayer(BattleManager.Instance.playerBattleInfo.recentHP * (double)retinueASkillConfig.sacrifiMultiplier);
        }

        //2.Self BUff
        for (int iterSelfBuff = 0; iterSelfBuff < retinueASkillConfig.selfBuffStructList.Count; iterSelfBuff++)
        {
            RetinueSkillConfigManager.BuffStruct selfBuffStruct = retinueASkillConfig.selfBuffStructList[iterSelfBuff];
            MonsterConfigManager.BuffConfig selfBuffConfig = MonsterConfigManager.GetBuffConfig(selfBuffStruct.buffID);

            // theBonus is only read in the final else branch below.
            BonusBattleInfo theBonus = new BonusBattleInfo();
            theBonus.CopyFrom(selfBuffConfig.buffBonusBattleInfo);

            // Buffs with an activatedTriggerID become trigger buffs tied to this retinue and
            // ignore buffValue. Otherwise the three listed buff IDs and the level or percentage
            // buffs get buffValue as a raw number, and all remaining buffs get the configured
            // bonus set scaled by buffValue.
            if (selfBuffConfig.activatedTriggerID > 0)
            {
                BuffManager.Instance.AddTriggerBuff(selfBuffConfig.buffID, selfBuffConfig.buffName, selfBuffStruct.buffDurationInSecond, selfBuffConfig.activatedTriggerID, retinueID);
            }
            else
            {
                if (selfBuffConfig.buffID == 20004 ||
                    selfBuffConfig.buffID == 22021 ||
                    selfBuffConfig.buffID == 22022)
                {
                    BuffManager.Instance.AddBuff(selfBuffConfig.buffID, selfBuffConfig.buffName, selfBuffStruct.buffDurationInSecond, selfBuffStruct.buffValue);
                }

                else if (selfBuffConfig.multiStrikeLevel > 0 ||
                    selfBuffConfig.assistantAttackLevel > 0 ||
                    selfBuffConfig.blessingLevel > 0 ||
                    selfBuffConfig.resistanceLevel > 0 ||
                    selfBuffConfig.activeSkillPercentageUp > 0)
                {
                    BuffManager.Instance.AddBuff(selfBuffConfig.buffID, selfBuffConfig.buffName, selfBuffStruct.buffDurationInSecond, selfBuffStruct.buffValue);
                }
                else
                {
                    BuffManager.Instance.AddBuff(selfBuffConfig.buffID, selfBuffConfig.buffName, selfBuffStruct.buffDurationInSecond, BonusBattleInfo.Multiply(theBonus, selfBuffStruct.buffValue));
                }
            }
        }

        //3.EnemyDebuff
        for (int iterEnemyDebuff = 0; iterEnemyDebuff < retinueASkillConfig.enemyDebuffStructList.Count; iterEnemyDebuff++)
        {
            RetinueSkillConfigManager.BuffStruct enemyDebuffStruct = retinueASkillConfig.enemyDebuffStructList[iterEnemyDebuff];

            //Currently there's no enemy debuff in game
        }

        //4.Dispel
        if (retinueASkillConfig.dispel)
        {
            // The label pops up before the debuffs are cleared, and it shows even when there is
            // nothing to clear.
            AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.绿驱散), BattleManager.Instance.thePlayerHUD.theBuffDebuffDisplayPanel.debuffDispelStringDisplayParentRoot);
            BuffManager.Instance.ClearAllDebuff();
        }

        //5.Shield
        if (retinueASkillConfig.shieldMultiplier > 0)
        {
            // A positive multiplier with a zero or negative duration only logs an error, and no
            // shield is added.
            if (retinueASkillConfig.shieldTimeInMilliSecond > 0)
            {
                BigDecimal retinueAttribute = GetBaseValue(retinueID, retinueASkillConfig.shieldBaseOn);
                float AddShieldPercent = 1.0f + (BattleManager.Instance.playerBattleInfo.shieldValuePercentageUp / 100.0f);
                // The shield is added as buff 9001 with value multiplier × base × (1 +
                // shieldValuePercentageUp/100). For example, 2 × 1,000 × 1.5 = 3,000 at 50% gives
                // a 3,000 shield, and 5,000 ms becomes 5 seconds.
                BuffManager.Instance.AddBuff(9001, retinueASkillConfig.skillName, retinueASkillConfig.shieldTimeInMilliSecond / 1000.0f, retinueASkillConfig.shieldMultiplier * retinueAttribute * AddShieldPercent);
            }
            else
            {
                Debug.LogError("EpicFail shieldTimeInMilliSecond <= 0");
            }
        }

        //6.Gravity
        if (retinueASkillConfig.gravityTypeDMGPercentage > 0)
        {
            // The cap comes from GameData's player battlePower, not from the battle's
            // playerBattleInfo. battlePower 5 gives a cap of 5,000,000.
            BigDecimal ceiling = GameData.Instance.playerInfo.playerBattleInfo.battlePower * 100 * 10000;

            // Logs only when the cap is lower than the enemy's current HP, that is, when the cap
            // actually limits the damage.
            if (ceiling < BattleManager.Instance.enemyBattleInfo.recentHP)
            {
                Debug.Log("ceiling < BattleManager.Instance.enemyBattleInfo.recentHP");
                Debug.Log("ceiling = " + HelperTools.TranslateBigDecimalToGString(ceiling));
                Debug.Log("BattleManager.Instance.enemyBattleInfo.recentHP = " + HelperTools.TranslateBigDecimalToGString(BattleManager.Instance.enemyBattleInfo.recentHP));
            }

            // With the cap at 5,000,000, enemy HP at 8,000,000 and 10%, the target is 5,000,000
            // and the damage is 500,000. Skill 10007 cuts that to 125,000, and skill 10005 zeroes
            // it.
            BigDecimal target_HP = HelperTools.Min(BattleManager.Instance.enemyBattleInfo.recentHP, ceiling);
            BigDecimal DMG = target_HP * retinueASkillConfig.gravityTypeDMGPercentage / 100.0;

            if (hasARelic)
            {
                DMG /= 4.0;
            }

            if (hasBRelic)
            {
                DMG = 0;
            }

            bool FloatingShieldIsActivated = BattleManager.Instance.theBattleAreaManager.GetFloatingShieldIsActivated();
            // When the floating shield is active, the gravity damage and the Hit state are both
            // skipped entirely.
            if (FloatingShieldIsActivated == false)
            {
                BattleLogic.DealDamageToTarget(BattleManager.Instance.enemyBattleInfo, DMG);
                BattleManager.Instance.theEnemyController.SetEnemyState(EnemyState.Hit);
            }
        }

        //7.Stun
        if (retinueASkillConfig.stunTime > 0)
        {
            // The config stores milliseconds, so 3,000 becomes 3 seconds. Skill 10007 halves it to
            // 1.5, and skill 10005 or 10012 makes it 0. Stun is still called with 0.
            float finalStunTime = retinueASkillConfig.stunTime / 1000.0f;

            if (hasBRelic)
            {
                finalStunTime = 0;
            }
            if (hasARelic)
            {
                finalStunTime /= 2.0f;
            }
            if (hasERelic)
            {
                finalStunTime = 0;
            }

            BattleManager.Instance.theBossHUD.Stun(finalStunTime);
        }

        //8.Damage
        if (retinueASkillConfig.damageMultiplier > 0)
        {
            BigDecimal retinueAttribute = GetBaseValue(retinueID, retinueASkillConfig.damageBasedOn);
            float EnemyTypeBasedDMGBonus = BattleManager.Instance.GetEnemyTypeBasedDMGBonus();

            // For example, multiplier 3, base 1,000, type bonus 20 and active-skill bonus 10 give
            // 3 × 1,000 × 1.2 × 1.1 = 3,960. Skill 10007 then makes it 990.
            BigDecimal finalDMG = retinueASkillConfig.damageMultiplier * retinueAttribute * (1.0f + EnemyTypeBasedDMGBonus / 100.0f);

            finalDMG *= (1.0f + BuffManager.Instance.GetActiveSkillPercentageUp() / 100.0f);

            if (hasARelic)
            {
                finalDMG /= 4.0;
            }

            if (hasBRelic)
            {
                finalDMG = 0;
            }

            // Damage is dealt and the Hit state is set even when skill 10005 has zeroed the
            // damage.
            BattleManager.Instance.DealDMGToEnemy(finalDMG);
            BattleManager.Instance.theEnemyController.SetEnemyState(EnemyState.Hit);

            // Skill 10005 takes precedence over 10007 for the popup, matching the order in which
            // the damage was changed above.
            if (hasBRelic)
            {
                BattleManager.Instance.theClickDamageEffectManager.PopUpASkillImmune();
            }
            else if (hasARelic)
            {
                BattleManager.Instance.theClickDamageEffectManager.PopUpASkillResist(finalDMG);
            }
            else
            {
                BattleManager.Instance.theClickDamageEffectManager.PopUpAClickDamage(finalDMG, 0, false);
            }
        }

        //9.FastCoolDown
        if (retinueASkillConfig.fastCoolDownTimeInMilliSecond > 0)
        {
            BattleManager.Instance.playerBattleInfo.FastCoolDown(
                retinueASkillConfig.fastCoolDownTarget, retinueASkillConfig.fastCoolDownTimeInMilliSecond);
        }

        //10.breakEnemySkill
        if (retinueASkillConfig.breakEnemySkill)
        {
            Debug.LogWarning("retinueASkillConfig.breakEnemySkill");
            // Only the AvoidAttack and Interruption area types are affected: the first returns to
            // Normal and the second counts as a successful interruption. The enemy goes Idle in
            // every case, including when neither type matches.
            if (BattleManager.Instance.theBattleAreaManager.recentBattleAreaType == BattleAreaType.AvoidAttack)
            {
                AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.打断), null);
                BattleManager.Instance.ChangeBattleAreaType (BattleAreaType.Normal);
            }
            else if (BattleManager.Instance.theBattleAreaManager.recentBattleAreaType == BattleAreaType.Interruption)
            {
                AttributeChangeManager.PopUpStringLabel(LSCManager.GetLS(LSInfo.打断), null);
                BattleManager.Instance.InterruptionSuccess();
            }

            BattleManager.Instance.theEnemyController.SetEnemyState(EnemyState.Idle);
        }
    }
}
