/*
 * Keeps a list of per-rank, per-big-stage progress entries and answers queries over it: whether
 * rewards are unclaimed, whether a rank is cleared, lookups that fall back to fresh records, and
 * the highest opened stage. Each entry is a C_BossIroIroInfoOfTargetBigStage keyed by the pair
 * rankID and bigStageID. UpdateInfo and UpdateSentLevel change entries in place, and UpdateInfo
 * appends a new entry when none matches. Several checks read counts and thresholds from
 * StageRankConfigManager or StageConfigManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class C_BossIroIroInfo
{
	public C_BossIroIroInfo()
	{
	}

	/// <summary>
	/// Returns true as soon as any entry with this rankID has an unclaimed reward tier. Returns
	/// false for an empty list or when no rank matches.
	/// </summary>
	public bool targetRankContainsRewardToClaim(int inputRankID)
	{
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID == inputRankID && this.bossInfoOfBigStageList[i].ContainsRewardToClaim())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// A rank counts as cleared only if every matching entry is cleared and the number of those
	/// entries reaches the big-stage count in the rank config. E.g. the config lists 5 big stages
	/// and 4 are recorded, all cleared: 4 &lt; 5, so false. An uncleared entry returns false before
	/// the config is read. With no matching entries, the result is true only if the config lists
	/// none.
	/// </summary>
	public bool targetRankisCleared(int inputRankID)
	{
		int clearedCount = 0;
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID == inputRankID)
			{
				if (!this.bossInfoOfBigStageList[i].isCleared())
				{
					return false;
				}
				clearedCount++;
			}
		}
		StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(inputRankID);
		return clearedCount >= stageRankConfig.containingBigStageIDList.Count;
	}

	/// <summary>
	/// Returns the stored entry itself, so changes made to it persist. When none matches, a fresh
	/// entry is returned but not added to the list.
	/// </summary>
	public C_BossIroIroInfoOfTargetBigStage GetInfo(int inputRankID, int inputBigStageID)
	{
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID == inputRankID && this.bossInfoOfBigStageList[i].bigStageID == inputBigStageID)
			{
				return this.bossInfoOfBigStageList[i];
			}
		}
		return new C_BossIroIroInfoOfTargetBigStage(inputRankID, inputBigStageID);
	}

	/// <summary>
	/// Appends sentLevel to the first entry that matches both rank and big stage and lacks that
	/// level. If the only matching entry already holds the level, the loop finds nothing and
	/// reaches the error log, so a repeated send is logged as an error.
	/// </summary>
	public void UpdateSentLevel(int targetRankID, int targetBigStageID, int sentLevel)
	{
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID == targetRankID && this.bossInfoOfBigStageList[i].bigStageID == targetBigStageID && !this.bossInfoOfBigStageList[i].sentLevels.Contains(sentLevel))
			{
				this.bossInfoOfBigStageList[i].sentLevels.Add(sentLevel);
				return;
			}
		}
		Debug.LogError("EpicFail inputRankID = " + targetRankID + " bigStageID = " + targetBigStageID);
	}

	/// <summary>
	/// Maps the small stage to its big stage through StageConfigManager, then hands the values to
	/// the matching entry's UpdateInfo. Without a match it builds a new entry holding one
	/// small-stage record; there star is floored at 0, while times and buyTimes are stored as
	/// passed.
	/// </summary>
	public void UpdateInfo(int targetRankID, int targetStageID, int starNum, int stageTimes, int buyTimes)
	{
		int bigStageID = StageConfigManager.GetBigStageConfigWithSmallStageID(targetStageID).ID;
		bool found = false;
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID == targetRankID && this.bossInfoOfBigStageList[i].bigStageID == bigStageID)
			{
				found = true;
				this.bossInfoOfBigStageList[i].UpdateInfo(targetStageID, starNum, stageTimes, buyTimes);
				break;
			}
		}
		if (!found)
		{
			C_BossIroIroInfoOfTargetBigStage bigStageInfo = new C_BossIroIroInfoOfTargetBigStage();
			bigStageInfo.rankID = targetRankID;
			bigStageInfo.bigStageID = bigStageID;
			C_BossIroIroInfoOfTargetSmallStage smallStageInfo = new C_BossIroIroInfoOfTargetSmallStage();
			smallStageInfo.stageID = targetStageID;
			smallStageInfo.times = 0;
			smallStageInfo.star = Mathf.Max(starNum, 0);
			smallStageInfo.times = stageTimes;
			smallStageInfo.buyTimes = buyTimes;
			bigStageInfo.smallStageIroIroInfoList.Add(smallStageInfo);
			this.bossInfoOfBigStageList.Add(bigStageInfo);
		}
	}

	/// <summary>
	/// Resets the small-stage counters of each entry; stars and sentLevels are left as they are.
	/// </summary>
	public void Reset()
	{
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			this.bossInfoOfBigStageList[i].Reset();
		}
	}

	/// <summary>
	/// Builds a combined ID for every recorded small stage as rankID*10000 + bigStageID*100 +
	/// stageID and keeps the largest. E.g. rank 2, big stage 3, stage 5 gives 20305, and any input
	/// up to 20305 counts as opened. This ordering matches rank, then big stage, then stage only
	/// while bigStageID and stageID stay below 100. An empty list leaves the maximum at 0, so only
	/// inputs of 0 or less pass.
	/// </summary>
	public bool IsTargetLongIDOpend(int inputLongID)
	{
		int maxLongID = 0;
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			for (int j = 0; j < this.bossInfoOfBigStageList[i].smallStageIroIroInfoList.Count; j++)
			{
				int longID = this.bossInfoOfBigStageList[i].rankID * 10000 + this.bossInfoOfBigStageList[i].bigStageID * 100 + this.bossInfoOfBigStageList[i].smallStageIroIroInfoList[j].stageID;
				if (maxLongID < longID)
				{
					maxLongID = longID;
				}
			}
		}
		return inputLongID <= maxLongID;
	}

	/// <summary>
	/// Runs the same test as IsTargetLongIDOpend.
	/// </summary>
	public bool IsTargetLongIDStageBossUnlocked(int stageLongID)
	{
		return this.IsTargetLongIDOpend(stageLongID);
	}

	/// <summary>
	/// Returns the highest rankID in the list, or 0 when the list is empty.
	/// </summary>
	public int GetMaxOpendRank()
	{
		int maxRank = 0;
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			if (this.bossInfoOfBigStageList[i].rankID > maxRank)
			{
				maxRank = this.bossInfoOfBigStageList[i].rankID;
			}
		}
		return maxRank;
	}

	/// <summary>
	/// Concatenates one segment per small stage, holding the big stage, the stage and the star
	/// count. An empty list gives an empty string.
	/// </summary>
	public override string ToString()
	{
		string text = string.Empty;
		for (int i = 0; i < this.bossInfoOfBigStageList.Count; i++)
		{
			int bigStageID = this.bossInfoOfBigStageList[i].bigStageID;
			for (int j = 0; j < this.bossInfoOfBigStageList[i].smallStageIroIroInfoList.Count; j++)
			{
				text = string.Concat(new string[]
				{
					text,
					" bigStageID = ",
					bigStageID.ToString(),
					" stageID = ",
					this.bossInfoOfBigStageList[i].smallStageIroIroInfoList[j].stageID.ToString(),
					" star  = ",
					this.bossInfoOfBigStageList[i].smallStageIroIroInfoList[j].star.ToString()
				});
			}
		}
		return text;
	}

	/// <summary>
	/// Has no initializer, so it must be assigned before any method above runs; each of them reads
	/// its Count. Lookups scan in insertion order and take the first match.
	/// </summary>
	public List<C_BossIroIroInfoOfTargetBigStage> bossInfoOfBigStageList;
}
