/*
 * Builds an enemy's battle stats from config tables, with one constructor per encounter kind:
 * skill-challenge enemies, bosses, and normal monsters with a prefix. Boss and monster stats scale
 * with the square of the enemy level plus the difficulty's level bonus, times config and
 * difficulty multipliers, while a zero level bonus can switch them to fixed newbie values. Each
 * path then copies display name, level text, skill IDs, timing delays and race from the configs.
 * The scaled paths also pass the final level, split into hundreds and remainder, to
 * ApplyFinalTuning.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyBattleInfo : BaseBattleInfo {
    public string name;
    public string levelToShow;
    public int finalLevel;
    /// <summary>
    /// Filled from PlayerEXPConfigManager.GetDecayString for bosses and monsters; skill-challenge
    /// enemies get a fixed text instead.
    /// </summary>
    public string decayString;
    public float coolDownMultiplier;
    public float attackDamageDelayInSecond;
    public float trickDamageDelayInSecond;
    public float skillDamageDelayInSecond;
    public List<int> skillIDList = new List<int>();
    public List<C_Item> relatedDropIdList = new List<C_Item>();

    //For SkillsChallengeMConfig
    public EnemyBattleInfo(MonsterConfigManager.SkillsChallengeMConfig scMConfig, BigDecimal enemyParryRate) {
        // HP and damage come straight from the config's multipliers with no level scaling, the
        // level is fixed at 1 and the enemy is marked immortal.
        HP = recentHP = scMConfig.HPMultiplier;
        hpps = dps = 0;
        damageAttack = scMConfig.damageMultiplier;
        damageReduction = 0;
        criticalRate = 0;
        // Parry rate is the only stat supplied by the caller.
        parryRate = enemyParryRate;
        criticalDamage = 0;
        parryDamage = 0;
        PrefixID = 0;

        enemyID = scMConfig.ID;
        name = scMConfig.name;
        levelToShow = "1";
        finalLevel = 1;
        coolDownMultiplier = 0;
        attackDamageDelayInSecond = 0f;
        trickDamageDelayInSecond = 0f;
        skillDamageDelayInSecond = 0f;
        decayString = "这是什么";
        race = 1;

        isImmortal = true;
    }

    //For SecretPlace Boss and BossChallenge
    public EnemyBattleInfo(int enemyLevel, BossConfigManager.BossConfig theBossConfig, DifficultyConfigManager.DifficultyConfig difficultyConfig, bool isDMode = false) {
        //First check it's not newbie
            var newbieBossInfo = NewbieConfigManager.GetNewbieBossConfig(theBossConfig.ID);
            // isDMode picks the _DMode difficulty multipliers and adds up to two more skills. A
            // boss counts as newbie only when a newbie config with a positive ID exists for it and
            // the difficulty adds no level bonus; stats then come straight from that config and no
            // tuning is applied.
            bool isNewbieBossStage = newbieBossInfo.newbieBossID > 0 && difficultyConfig.monsterLevelBonous == 0;
        //First check it's not newbie
        
        if (isNewbieBossStage) {
            //Newbie
                HP = recentHP = newbieBossInfo.newbieBossHP;
                hpps = dps = 0;
                damageAttack = newbieBossInfo.newbieBossDamageAttack;
                damageReduction = 0;
                criticalRate = newbieBossInfo.newbieBossCriticalRate;
                parryRate = newbieBossInfo.newbieBossParryRate;
                criticalDamage = 0;
                parryDamage = 0;
            //Newbie
        }
        else {
            //Normal
                var finalLevelSquare = (double)(enemyLevel + difficultyConfig.monsterLevelBonous) * (enemyLevel + difficultyConfig.monsterLevelBonous);
                HP = recentHP = theBossConfig.HPMultiplier * BattleLogic.Instance.HPMultiplier * finalLevelSquare * 
                                (isDMode ? difficultyConfig.monsterHPMultiplier_DMode : difficultyConfig.monsterHPMultiplier);
                // A product below 1, e.g. from a zero multiplier, is logged and raised to 1 so the
                // enemy starts with some HP.
                if (HP < 1) {
                    Debug.LogError("HP < 1");
                    HP = recentHP = 1;
                }
                hpps = 0;
                dps = 0;
                damageAttack = theBossConfig.attackMultiplier * finalLevelSquare * 
                               (isDMode ? difficultyConfig.monsterAbilityMultiplier_DMode : difficultyConfig.monsterAbilityMultiplier);
                damageReduction = 0;
                criticalRate = BattleLogic.Instance.criticalLevel * finalLevelSquare *
                               (isDMode ? difficultyConfig.monsterCriticalParryRateMultiplier_DMode : difficultyConfig.monsterCriticalParryRateMultiplier) *
                               theBossConfig.criticalRateMultiplier;
                parryRate = BattleLogic.Instance.parryLevel * finalLevelSquare * 
                            (isDMode ? difficultyConfig.monsterCriticalParryRateMultiplier_DMode : difficultyConfig.monsterCriticalParryRateMultiplier) *
                            theBossConfig.parryRateMultiplier;
                // Both rates have a floor of 1.
                if (criticalRate < 1) {
                    criticalRate = 1;
                }
                if (parryRate < 1) {
                    parryRate = 1;
                }
                // Crit and parry damage are the scaled attack times the boss's own factors, so
                // they grow with the same level square.
                criticalDamage = damageAttack * theBossConfig.criticalDamage;
                parryDamage = damageAttack * theBossConfig.parryDamage;
                finalLevel = enemyLevel + difficultyConfig.monsterLevelBonous;
                // A final level of 250 splits into bigLevel 2 and smallLevel 50; ApplyFinalTuning
                // takes the small part first.
                var bigLevel = finalLevel / 100;
                var smallLevel = finalLevel % 100;
                ApplyFinalTuning(smallLevel, bigLevel);
            //Normal
        }

        PrefixID = 0;

        enemyID = theBossConfig.ID;
        name = theBossConfig.name;
        // These run on both paths, so the newbie path also gets levelToShow and finalLevel from
        // level plus bonus.
        levelToShow = (enemyLevel + difficultyConfig.monsterLevelBonous).ToString();
        finalLevel = enemyLevel + difficultyConfig.monsterLevelBonous;

        //SkillsInfo
        if (theBossConfig.skillID1 > 0) {
            // Only positive skill IDs are kept, in slot order 1 to 4, followed by the DMode slots.
            skillIDList.Add(theBossConfig.skillID1);
        }
        if (theBossConfig.skillID2 > 0) {
            skillIDList.Add(theBossConfig.skillID2);
        }
        if (theBossConfig.skillID3 > 0) {
            skillIDList.Add(theBossConfig.skillID3);
        }
        if (theBossConfig.skillID4 > 0) {
            skillIDList.Add(theBossConfig.skillID4);
        }
        //DMode Skills
        if (isDMode) {
            if (theBossConfig.DModeSkillID1 > 0) {
                skillIDList.Add(theBossConfig.DModeSkillID1);
            }
            if (theBossConfig.DModeSkillID2 > 0) {
                skillIDList.Add(theBossConfig.DModeSkillID2);
            }
        }

        coolDownMultiplier = theBossConfig.skillCoolDownMultiplier;

        attackDamageDelayInSecond = theBossConfig.attackDamageDelayInSecond;
        trickDamageDelayInSecond = theBossConfig.trickDamageDelayInSecond;
        skillDamageDelayInSecond = theBossConfig.skillDamageDelayInSecond;
        // Compares the enemy's total level with the player's current level.
        decayString = PlayerEXPConfigManager.GetDecayString(enemyLevel + difficultyConfig.monsterLevelBonous, GameData.Instance.playerInfo.Lv);
        race = theBossConfig.race;
    }

    //For normal monster
    public EnemyBattleInfo(int enemyLevel, MonsterConfigManager.MonsterConfig monsterMultiplier, int inputPrefixID, DifficultyConfigManager.DifficultyConfig difficultyConfig) {
        // Prefix multipliers apply on both the newbie and scaled paths, so a prefix changes even
        // newbie monsters.
        PrefixID = inputPrefixID;
        var prefixInfo = ProfixConfigManager.GetProfixConfig(PrefixID);

        // A zero level bonus selects the newbie table keyed by enemyLevel; unlike the boss
        // constructor there is no further check.
        if (difficultyConfig.monsterLevelBonous == 0) { //New player!!!
           var newMInfo = NewbieConfigManager.GetNewbieMonsterConfig(enemyLevel);
           HP = recentHP = newMInfo.newbieMonsterHP * prefixInfo.prefixHPMultiplier;
           hpps = dps = 0;
           damageAttack = newMInfo.newbieMonsterDamageAttack * prefixInfo.prefixDamageMultiplier;
           damageReduction = 0;
           criticalRate = newMInfo.newbieMonsterCritialLevel * prefixInfo.prefixCriticalRateMultiplier;
           parryRate = newMInfo.newbieMonsterParryLevel * prefixInfo.prefixParryRateMultiplier; ;
           // With the 0 base, crit and parry damage here come only from the prefix's extra
           // factors.
           criticalDamage = damageAttack * (0 + prefixInfo.prefixExtraCriticalDamage);
           parryDamage = damageAttack * (0 + prefixInfo.prefixExtraParryDamage);
        } else { //Normal player... or high level player in DMode
           var finalLevelSquare = (double)(enemyLevel + difficultyConfig.monsterLevelBonous) * (enemyLevel + difficultyConfig.monsterLevelBonous);

           HP = recentHP = monsterMultiplier.HPMultiplier * BattleLogic.Instance.HPMultiplier * finalLevelSquare * prefixInfo.prefixHPMultiplier * difficultyConfig.monsterHPMultiplier;
           if (HP < 1) {
               HP = recentHP = 1;
           }
           hpps = 0;
           dps = 0;
           damageAttack = monsterMultiplier.damageMultiplier * finalLevelSquare * prefixInfo.prefixDamageMultiplier * difficultyConfig.monsterAbilityMultiplier;
           damageReduction = 0;
           criticalRate = BattleLogic.Instance.criticalLevel * finalLevelSquare * prefixInfo.prefixCriticalRateMultiplier * difficultyConfig.monsterCriticalParryRateMultiplier
                          * monsterMultiplier.criticalRateMultiplier;
           parryRate = BattleLogic.Instance.parryLevel * finalLevelSquare * prefixInfo.prefixParryRateMultiplier * difficultyConfig.monsterCriticalParryRateMultiplier * 
                       monsterMultiplier.parryRateMultiplier;
           if (criticalRate < 1) {
               criticalRate = 1;
           }
           if (parryRate < 1) {
               parryRate = 1;
           }
           // Each damage factor adds the prefix extra to the monster's own factor before
           // multiplying, e.g. 0.5 + 1.5 gives twice the attack.
           criticalDamage = damageAttack * (prefixInfo.prefixExtraCriticalDamage + monsterMultiplier.criticalDamageMultiplier);
           parryDamage = damageAttack * (prefixInfo.prefixExtraParryDamage + monsterMultiplier.parryDamageMultiplier);

           finalLevel = enemyLevel + difficultyConfig.monsterLevelBonous;
           var bigLevel = finalLevel / 100;
           var smallLevel = finalLevel % 100;
           ApplyFinalTuning(smallLevel, bigLevel); //Default stat correction
        }
        
            
        enemyID = monsterMultiplier.ID;
        // Prefixes of rarity 2 or more replace the monster name with the prefix name, lower ones
        // go in front of it; both get the rarity colour code first.
        if (prefixInfo.prefixRarity >= 2) {
            name = BattleLogic.Instance.GetColorCodeForPrefixRarity(prefixInfo.prefixRarity) + prefixInfo.name;
        }
        else {
            name = BattleLogic.Instance.GetColorCodeForPrefixRarity(prefixInfo.prefixRarity) + prefixInfo.name + monsterMultiplier.name;
        }
        levelToShow = (enemyLevel + difficultyConfig.monsterLevelBonous).ToString();
        finalLevel = enemyLevel + difficultyConfig.monsterLevelBonous;

        //SkillsInfo
        if (monsterMultiplier.skillID1 > 0) {
            skillIDList.Add(monsterMultiplier.skillID1);
        }
        if (monsterMultiplier.skillID2 > 0) {
            skillIDList.Add(monsterMultiplier.skillID2);
        }
        if (monsterMultiplier.skillID3 > 0) {
            skillIDList.Add(monsterMultiplier.skillID3);
        }
        if (monsterMultiplier.skillID4 > 0) {
            skillIDList.Add(monsterMultiplier.skillID4);
        }
        //PrefixSkills
        for (var i = 0; i < prefixInfo.extraSkillIDList.Count; i++) {
            // Prefix skills are appended after the monster's slots, skipping IDs already present.
            if (!skillIDList.Contains(prefixInfo.extraSkillIDList[i])) {
                skillIDList.Add(prefixInfo.extraSkillIDList[i]);
            }
        }
        //Max5
        if (skillIDList.Count > 4) {
            // More than four skills only logs an error; all of them are kept.
            Debug.LogError("技能超过四个 咬Milo去");
        }

        attackDamageDelayInSecond = monsterMultiplier.attackDamageDelayInSecond;
        trickDamageDelayInSecond = monsterMultiplier.trickDamageDelayInSecond;
        skillDamageDelayInSecond = monsterMultiplier.skillDamageDelayInSecond;
        // The monster's cooldown multiplier is scaled by the prefix speed multiplier, e.g. 1.0 ×
        // 0.8 gives 0.8.
        coolDownMultiplier = monsterMultiplier.skillCoolDownMultiplier * prefixInfo.prefixSpeedMultiplier;
        decayString = PlayerEXPConfigManager.GetDecayString(enemyLevel + difficultyConfig.monsterLevelBonous, GameData.Instance.playerInfo.Lv);
        race = monsterMultiplier.race;
    }

    /// <summary>
    /// Leaves every stat at its default, with skillIDList and relatedDropIdList empty.
    /// </summary>
    public EnemyBattleInfo() {
    }
}
