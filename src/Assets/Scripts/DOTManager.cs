/*
 * Keeps a list of enemy damage-over-time effects and steps each one from an external per-frame
 * call. AddDOT reads a skill's interval from config, converts milliseconds to seconds, and appends
 * a DOTInfo. Each DOTInfo adds up elapsed time and tells BattleManager to apply that skill once
 * per interval.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Not a MonoBehaviour; a single shared instance is created when the class is first used.
/// </summary>
public class DOTManager
{
    private List<DOTInfo> activatedBuffList = new List<DOTInfo>();

    #region Singleton
    private static DOTManager _instance = new DOTManager();
    public static DOTManager Instance { get { return _instance; } }
    #endregion

    public void ExternalUpdate(float deltaTime)
    {
        for (int i = 0; i < activatedBuffList.Count; i++)
        {
            activatedBuffList[i].Update(deltaTime);
        }
    }

	public void AddDOT(int skillID)
	{
		MosASkillConfigManager.MonsterActiveSkillConfig tempConfig = MosASkillConfigManager.GetMonsterActiveSkill(skillID);
		DOTInfo tempBuff = new DOTInfo();
		tempBuff.skillID = tempConfig.ID;
        //turn into second
		tempBuff.damageIntervalInMilliSecond = tempConfig.damageIntervalInMilliSecond / 1000.0f;
		activatedBuffList.Add(tempBuff);
	}

	/// <summary>
	/// When several entries share the ID, the loop keeps the last matching index, so only that
	/// entry is removed.
	/// </summary>
	public void RemoveDOT(int skillID)
	{
		int targetIndex = -1;
		for(int i = 0;i < activatedBuffList.Count;i++)
		{
			if(activatedBuffList[i].skillID == skillID)
				targetIndex = i;
		}
		if(targetIndex >= 0)
			activatedBuffList.RemoveAt(targetIndex);
	}

	public void Clear()
	{
		activatedBuffList.Clear();
	}
}

/// <summary>
/// Despite its name, the interval field holds seconds, so it matches the deltaTime it is compared
/// against.
/// </summary>
public class DOTInfo
{
	public int skillID;
	public float damageIntervalInMilliSecond;
	float accumulatedTime;

	public void Update(float deltaTime)
	{
		accumulatedTime += deltaTime;
		if (accumulatedTime >= damageIntervalInMilliSecond)
		{
			// Subtracting instead of resetting keeps the leftover time: with an interval of 0.5,
			// steps of 0.3 and 0.3 trigger once and leave 0.1. At most one trigger happens per
			// Update call.
			accumulatedTime -= damageIntervalInMilliSecond;
			Trigger();
		}
	}

	private void Trigger()
	{
        BattleManager.Instance.DOTTriggerEnemySkill(skillID);
	}
}
