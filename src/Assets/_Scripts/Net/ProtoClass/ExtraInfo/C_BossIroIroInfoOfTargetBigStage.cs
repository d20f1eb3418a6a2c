/*
 * Holds progress for one big stage within a rank: a list of per-small-stage records and the reward
 * tiers (1 to 3) already sent. UpdateInfo merges new values into the matching record or appends a
 * new one. isCleared and ContainsRewardToClaim total the stars and compare them with the three
 * thresholds of the big-stage config from StageConfigManager. Both lists start empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class C_BossIroIroInfoOfTargetBigStage
{
	public C_BossIroIroInfoOfTargetBigStage()
	{
	}

	/// <summary>
	/// The first argument is stored as rankID.
	/// </summary>
	public C_BossIroIroInfoOfTargetBigStage(int inputDifficultyID, int inputBigStageID)
	{
		this.rankID = inputDifficultyID;
		this.bigStageID = inputBigStageID;
	}

	/// <summary>
	/// Returns the stored record when found; otherwise returns a new zeroed record that is not
	/// added to the list.
	/// </summary>
	public C_BossIroIroInfoOfTargetSmallStage GetInfo(int inputStageID)
	{
		for (int i = 0; i < this.smallStageIroIroInfoList.Count; i++)
		{
			if (this.smallStageIroIroInfoList[i].stageID == inputStageID)
			{
				return this.smallStageIroIroInfoList[i];
			}
		}
		return new C_BossIroIroInfoOfTargetSmallStage(inputStageID);
	}

	/// <summary>
	/// Overwrites a field only when the new value carries one: star when starNum &gt; 0, buyTimes
	/// when buyTimes &gt; 0, and times for anything above int.MinValue, so passing int.MinValue
	/// leaves times unchanged. E.g. (stage 4, 0, 2, 0) on a record with 3 stars keeps star 3 and
	/// buyTimes and sets times to 2.
	/// </summary>
	public void UpdateInfo(int smallStageID, int starNum, int stageTimes, int buyTimes)
	{
		for (int i = 0; i < this.smallStageIroIroInfoList.Count; i++)
		{
			if (this.smallStageIroIroInfoList[i].stageID == smallStageID)
			{
				if (starNum > 0)
				{
					this.smallStageIroIroInfoList[i].star = starNum;
				}
				if (stageTimes > int.MinValue)
				{
					this.smallStageIroIroInfoList[i].times = stageTimes;
				}
				if (buyTimes > 0)
				{
					this.smallStageIroIroInfoList[i].buyTimes = buyTimes;
				}
				return;
			}
		}
		// A new record floors star and buyTimes at 0 but stores times as given.
		C_BossIroIroInfoOfTargetSmallStage smallStageInfo = new C_BossIroIroInfoOfTargetSmallStage();
		smallStageInfo.stageID = smallStageID;
		smallStageInfo.times = stageTimes;
		smallStageInfo.star = Mathf.Max(starNum, 0);
		smallStageInfo.buyTimes = Mathf.Max(buyTimes, 0);
		this.smallStageIroIroInfoList.Add(smallStageInfo);
	}

	public void Reset()
	{
		for (int i = 0; i < this.smallStageIroIroInfoList.Count; i++)
		{
			this.smallStageIroIroInfoList[i].Reset();
		}
	}

	/// <summary>
	/// Cleared needs at least as many records as the config has small stages, each record at
	/// exactly 3 stars, and every reached tier already in sentLevels. Tiers 2 and 3 count only when
	/// their threshold is above 0; tier 1 counts even at threshold 0. E.g. 3 stages at 3 stars each
	/// make 9; with thresholds 3, 6 and 9 and sentLevels {1, 2}, tier 3 is unclaimed, so the result
	/// is false.
	/// </summary>
	public bool isCleared()
	{
		StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(this.bigStageID);
		if (this.smallStageIroIroInfoList.Count < bigStageConfig.containingSmallStageList.Count)
		{
			return false;
		}
		int totalStars = 0;
		for (int i = 0; i < this.smallStageIroIroInfoList.Count; i++)
		{
			if (this.smallStageIroIroInfoList[i].star != 3)
			{
				return false;
			}
			totalStars += this.smallStageIroIroInfoList[i].star;
		}
		int unclaimedCount = 0;
		if (totalStars >= bigStageConfig.starNumThreshold1 && !this.sentLevels.Contains(1))
		{
			unclaimedCount++;
		}
		if (totalStars >= bigStageConfig.starNumThreshold2 && bigStageConfig.starNumThreshold2 > 0 && !this.sentLevels.Contains(2))
		{
			unclaimedCount++;
		}
		if (totalStars >= bigStageConfig.starNumThreshold3 && bigStageConfig.starNumThreshold3 > 0 && !this.sentLevels.Contains(3))
		{
			unclaimedCount++;
		}
		return unclaimedCount == 0;
	}

	/// <summary>
	/// Uses the same tier test as isCleared but without the full-star and record-count rules, and
	/// returns true when any reached tier is missing from sentLevels.
	/// </summary>
	public bool ContainsRewardToClaim()
	{
		StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(this.bigStageID);
		int totalStars = 0;
		for (int i = 0; i < this.smallStageIroIroInfoList.Count; i++)
		{
			totalStars += this.smallStageIroIroInfoList[i].star;
		}
		int unclaimedCount = 0;
		if (totalStars >= bigStageConfig.starNumThreshold1 && !this.sentLevels.Contains(1))
		{
			unclaimedCount++;
		}
		if (totalStars >= bigStageConfig.starNumThreshold2 && bigStageConfig.starNumThreshold2 > 0 && !this.sentLevels.Contains(2))
		{
			unclaimedCount++;
		}
		if (totalStars >= bigStageConfig.starNumThreshold3 && bigStageConfig.starNumThreshold3 > 0 && !this.sentLevels.Contains(3))
		{
			unclaimedCount++;
		}
		return unclaimedCount > 0;
	}

	public int rankID;

	public int bigStageID;

	/// <summary>
	/// Tier numbers 1 to 3 that were already sent; UpdateSentLevel in C_BossIroIroInfo adds to this
	/// list.
	/// </summary>
	public List<int> sentLevels = new List<int>();

	public List<C_BossIroIroInfoOfTargetSmallStage> smallStageIroIroInfoList = new List<C_BossIroIroInfoOfTargetSmallStage>();
}
