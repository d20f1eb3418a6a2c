/*
 * Keeps a boss rage level that rises by one for every 30 seconds of accumulated time passed to
 * Update, and triggers skills of type 11 at each rise. The level becomes a damage multiplier in
 * the two boss stage types, and a text with the remaining countdown. Init resets the level and
 * timer.
 */
using UnityEngine;

public class BattleManagerBossRageManager
{
    private int bossRageLevel;
    private float accumulatedTime;
    private float bossRageLevelUpThreshold = 30.0f;

    public void Init()
    {
        bossRageLevel = 0;
        accumulatedTime = 0;
    }

    public void Update(float inputDeltaTime)
    {
        accumulatedTime += inputDeltaTime;

        if (accumulatedTime >= bossRageLevelUpThreshold)
        {
            // Subtracting the threshold keeps the overshoot, so 30.02 seconds leaves 0.02. Only
            // one level is gained per Update, so a delta over 60 carries the extra into later
            // frames.
            accumulatedTime -= bossRageLevelUpThreshold;
            bossRageLevel++;
            BattleManagerTriggerSkillManager.Instance.ExternalTriggerSkillOfType(11);
        }
    }

    public string GetRageInfoString()
    {
        string result = string.Empty;
        if (bossRageLevel > 0)
        {
            result += LSCManager.GetLS(LSInfo.狂暴) + "x" + bossRageLevel.ToString() + "\n";
        }

        result += LSCManager.GetLS(LSInfo.下次狂暴) + "\n";
        result += (bossRageLevelUpThreshold - accumulatedTime).ToString("F3") + "s";
        return result;
    }

    public float GetRageMultiplierForDamage()
    {
        if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.BossStage ||
            BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.DModeBossStage)
        {
            // The multiplier is the level plus one, so level 0 gives 1 and level 2 gives 3. Other
            // stages always get 1.
            return bossRageLevel + 1;
        }

        return 1.0f;
    }
}
