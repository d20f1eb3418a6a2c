/*
 * Keeps the player's active buffs and debuffs in one shared list and turns them into battle
 * numbers. BuffInfo holds one effect: its ID, an end time on GameTimeManager's Local_MS clock, a
 * scalar buffValue and a BonusBattleInfo of stat changes. BuffManager, reached through one static
 * instance, adds entries, drops expired or cleared ones in Update and the Clear methods, and after
 * many list changes asks BattleManager to refresh the camera FOV and player battle info and passes
 * the list to BattleManagerTriggerSkillManager. Query methods scan the list by buff ID, or by
 * per-ID config from MonsterConfigManager, to produce multipliers, chances, shield totals and a
 * summed BonusBattleInfo.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffInfo
{
	public int buffID;
	public string buffName;
	/// <summary>
	/// Absolute end time in milliseconds on Local_MS; Update removes the entry once the clock
	/// passes it, unless lastTillBattle is set.
	/// </summary>
	public long buffTillTime;
	public BigDecimal buffValue;
	/// <summary>
	/// Set when a named constructor gets a zero or negative duration; such entries skip expiry in
	/// Update and leave through the Clear methods or value-based removal.
	/// </summary>
	public bool lastTillBattle = false;

	public bool isTrigger = false;
	public int triggerID;
	public int retinueID;

	/// <summary>
	/// Starts as an empty BonusBattleInfo so isBuff, isDebuff and GetBuffValue have an object to
	/// read even for value-only buffs.
	/// </summary>
	public BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();

	public BuffInfo(int inputBuffID, float inputDuration)
	{
		buffID = inputBuffID;
		buffName = buffID.ToString();
		// This constructor never sets lastTillBattle, so a duration of 0 gives an entry ending at
		// creation time that Update removes once the clock moves on.
		buffTillTime = GameTimeManager.instance.Local_MS + (long)(inputDuration * 1000);
	}

	public BuffInfo(int inputBuffID, string inputBuffName, float inputDuration, BigDecimal inputBuffValue)
	{
		buffID = inputBuffID;
		buffName = inputBuffName;
		// Example: a duration of -1, as AddBuffFromPlayerBattleInfo passes, sets lastTillBattle
		// and puts buffTillTime one second in the past, so GetBuffStateString lists it in its
		// untimed branch.
		if(inputDuration <= 0)
			lastTillBattle = true;
		buffTillTime = GameTimeManager.instance.Local_MS + (long)(inputDuration * 1000);
		buffValue = inputBuffValue;
	}

	public BuffInfo(int inputBuffID, string inputBuffName, float inputDuration, BonusBattleInfo inputBonusBattleInfo)
	{
		buffID = inputBuffID;
		buffName = inputBuffName;
		if(inputDuration <= 0)
			lastTillBattle = true;
		else
		{
			lastTillBattle = false;
		// Only positive durations set buffTillTime here; lasting entries keep it at 0.
		buffTillTime = GameTimeManager.instance.Local_MS + (long)(inputDuration * 1000);
		}
		bonusBattleInfo = inputBonusBattleInfo;
	}

	public BuffInfo()
	{
	}
	
	/// <summary>
	/// bonusBattleInfo is filled into a new BonusBattleInfo through its CopyFrom, so the copy does
	/// not hold the source's reference.
	/// </summary>
	public void CopyFrom(BuffInfo targetBuffInfo)
	{
		buffID = targetBuffInfo.buffID;
		buffName = targetBuffInfo.buffName;
		buffTillTime = targetBuffInfo.buffTillTime;
		bonusBattleInfo = new BonusBattleInfo();
		bonusBattleInfo.CopyFrom(targetBuffInfo.bonusBattleInfo);
		buffValue = targetBuffInfo.buffValue;
		lastTillBattle = targetBuffInfo.lastTillBattle;
		
		isTrigger = targetBuffInfo.isTrigger;
		triggerID = targetBuffInfo.triggerID;
		retinueID = targetBuffInfo.retinueID;
	}

	/// <summary>
	/// Returns buffValue when positive; otherwise the absolute value of the first non-zero
	/// BonusBattleInfo field in the order below, or 0 if all are zero. Example: buffValue 0,
	/// HPPercentageUp 0, damagePercentageUp -15 returns 15.
	/// </summary>
	public double GetBuffValue()
	{
		if(buffValue > 0)
			return (double)buffValue;

		if(System.Math.Abs (bonusBattleInfo.HPPercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.HPPercentageUp);
		if(System.Math.Abs (bonusBattleInfo.damagePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.damagePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.damageReducePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.damageReducePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.criticalRatePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.criticalRatePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.criticalDamagePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.criticalDamagePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.parryRatePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.parryRatePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.parryDamagePercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.parryDamagePercentageUp);
		if(System.Math.Abs (bonusBattleInfo.dpsPercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.dpsPercentageUp);
		if(System.Math.Abs (bonusBattleInfo.hppsPercentageUp) > 0)
			return System.Math.Abs (bonusBattleInfo.hppsPercentageUp);
		if(System.Math.Abs (bonusBattleInfo.goldDropRateUp) > 0)
			return System.Math.Abs (bonusBattleInfo.goldDropRateUp);
		if(System.Math.Abs (bonusBattleInfo.expDropRateUp) > 0)
			return System.Math.Abs (bonusBattleInfo.expDropRateUp);
		if(System.Math.Abs (bonusBattleInfo.MFUp) > 0)
			return System.Math.Abs (bonusBattleInfo.MFUp);
		if(System.Math.Abs (bonusBattleInfo.exploreUp) > 0)
			return System.Math.Abs (bonusBattleInfo.exploreUp);
		if(System.Math.Abs (bonusBattleInfo.talentUp) > 0)
			return System.Math.Abs (bonusBattleInfo.talentUp);
		if(System.Math.Abs (bonusBattleInfo.multiStrikeLevel) > 0)
			return System.Math.Abs (bonusBattleInfo.multiStrikeLevel);
		if(System.Math.Abs (bonusBattleInfo.assistantAttackLevel) > 0)
			return System.Math.Abs (bonusBattleInfo.assistantAttackLevel);
		if(System.Math.Abs (bonusBattleInfo.blessingLevel) > 0)
			return System.Math.Abs (bonusBattleInfo.blessingLevel);
		if(System.Math.Abs (bonusBattleInfo.resistanceLevel) > 0)
			return System.Math.Abs (bonusBattleInfo.resistanceLevel);
		if(Mathf.Abs (bonusBattleInfo.extraCriticalRate) > 0)
			return System.Math.Abs (bonusBattleInfo.extraCriticalRate);
		if(Mathf.Abs (bonusBattleInfo.extraParryRate) > 0)
			return System.Math.Abs (bonusBattleInfo.extraParryRate);

		return 0;
	}
}

public class BuffManager 
{
	/// <summary>
	/// Created eagerly in a static field; the class is not a MonoBehaviour, so Unity never calls
	/// its Update and other code must.
	/// </summary>
	private static BuffManager _instance = new BuffManager();
	public static BuffManager Instance
	{
		get{return _instance;}
	}
	
	/// <summary>
	/// May hold several entries with the same buffID, since only AddTriggerBuff rejects duplicates;
	/// the summing queries below add every matching entry.
	/// </summary>
	public List<BuffInfo> activatedBuffList = new List<BuffInfo>();
	
	/// <summary>
	/// Collects expired entries first and removes them afterwards, so the list is not changed while
	/// being indexed. An entry expires when Local_MS is strictly greater than buffTillTime and
	/// lastTillBattle is false; refresh calls run only if something was removed.
	/// </summary>
	public void Update() 
	{
		List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].lastTillBattle || GameTimeManager.instance.Local_MS <= activatedBuffList[i].buffTillTime)
			{
				continue;
			}
			
			Debug.Log("Remove Buff");
			outOfDateBuffInfos.Add(activatedBuffList[i]);
		}
		
		for(int i=0; i<outOfDateBuffInfos.Count; i++)
			activatedBuffList.Remove(outOfDateBuffInfos[i]);
		
		if(outOfDateBuffInfos.Count>0)
		{
			BattleManager.Instance.ApplyCameraFOVChange();
			BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
			
			BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
		}
	}

	/// <summary>
	/// True as soon as any active entry's config has immuneToDebuff; each entry's config is looked
	/// up by its ID.
	/// </summary>
	public bool ImmuneToDebuff()
	{
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			if(buffConfig.immuneToDebuff == true)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds an entry with buffValue 1 and trigger data, but returns without adding it if any
	/// entry, trigger or not, already has the same ID. Unlike AddBuff it skips the debuff-immunity
	/// check and the BattleManager refresh, and only informs the trigger skill manager.
	/// </summary>
	public void AddTriggerBuff(int buffID, string inputBuffName, float duration, int inputTriggerID, int inputRetinueID)
	{
		BuffInfo buffInfo;
		buffInfo = new BuffInfo(buffID, inputBuffName, duration, 1 );
		buffInfo.isTrigger = true;
		buffInfo.triggerID = inputTriggerID;
		buffInfo.retinueID = inputRetinueID;
		
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == buffInfo.buffID)
			{
				return;
			}
		}
		
		activatedBuffList.Add(buffInfo);
		BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
	}

	/// <summary>
	/// Entries whose config buffDisplayType is 2 are dropped while ImmuneToDebuff holds. No
	/// duplicate check, so repeated calls stack as separate entries.
	/// </summary>
	public void AddBuff(int buffID, string inputBuffName, float duration, BigDecimal inputBuffValue)
	{
		MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(buffID);
		if(buffConfig.buffDisplayType == 2 && ImmuneToDebuff() == true)
		{
			return;
		}
		
		BuffInfo buffInfo;
		buffInfo = new BuffInfo(buffID, inputBuffName, duration, inputBuffValue);
		activatedBuffList.Add(buffInfo);
		BattleManager.Instance.ApplyCameraFOVChange();
		BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
	}

	/// <summary>
	/// Same immunity gate as the value overload; same-ID entries built here are merged and capped
	/// later by GetTotalBonusBattleInfo.
	/// </summary>
	public void AddBuff(int inputBuffID, string inputBuffName, float inputDuration, BonusBattleInfo inputBonusBattleInfo)
	{
		MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(inputBuffID);
		if(buffConfig.buffDisplayType == 2 && ImmuneToDebuff() == true)
		{
			return;
		}

		BuffInfo buffInfo;
		buffInfo = new BuffInfo(inputBuffID, inputBuffName, inputDuration, inputBonusBattleInfo);
		activatedBuffList.Add(buffInfo);
		BattleManager.Instance.ApplyCameraFOVChange();
		BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
	}

	/// <summary>
	/// Removes every entry, including trigger and lasting ones, and always runs the refreshes,
	/// handing the now empty list to the trigger skill manager.
	/// </summary>
	public void ClearAllBuffAndDebuff()
	{
		activatedBuffList.Clear();
		
		BattleManager.Instance.ApplyCameraFOVChange();
		BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
		
		BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
	}

	/// <summary>
	/// Removes entries whose BonusBattleInfo reports isBuff or whose config buffDisplayType is 1.
	/// </summary>
	public void ClearAllBuff()
	{
		List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			if(activatedBuffList[i].bonusBattleInfo.isBuff() == true)
			{
				outOfDateBuffInfos.Add(activatedBuffList[i]);
				continue;
			}
			else if(buffConfig.buffDisplayType == 1)
			{
				outOfDateBuffInfos.Add(activatedBuffList[i]);
				continue;
			}
		}
		
		for(int i=0; i<outOfDateBuffInfos.Count; i++)
			activatedBuffList.Remove(outOfDateBuffInfos[i]);
		
		if(outOfDateBuffInfos.Count>0)
		{
			BattleManager.Instance.ApplyCameraFOVChange();
			BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
			
			BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
		}
	}

	/// <summary>
	/// Removes entries whose BonusBattleInfo reports isDebuff, entries with ID 20004 (the ID
	/// CheckBuffReceiveExtraDMG sums), and entries whose config buffDisplayType is 2.
	/// </summary>
	public void ClearAllDebuff()
	{
		List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			if(activatedBuffList[i].bonusBattleInfo.isDebuff() == true)
			{
				outOfDateBuffInfos.Add(activatedBuffList[i]);
				continue;
			}
			else if(activatedBuffList[i].buffID == 20004)
			{
				outOfDateBuffInfos.Add(activatedBuffList[i]);
				continue;
			}
			else if(buffConfig.buffDisplayType == 2)
			{
				outOfDateBuffInfos.Add(activatedBuffList[i]);
				continue;
			}
		}
		
		for(int i=0; i<outOfDateBuffInfos.Count; i++)
			activatedBuffList.Remove(outOfDateBuffInfos[i]);
		
		if(outOfDateBuffInfos.Count>0)
		{
			BattleManager.Instance.ApplyCameraFOVChange();
			BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
			
			BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
		}
	}

	/// <summary>
	/// Removes only lastTillBattle entries; timed entries are left for Update.
	/// </summary>
	public void ClearAllLastTillBattleBuff()
	{
		List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].lastTillBattle == false)
				continue;
			
			outOfDateBuffInfos.Add(activatedBuffList[i]);
		}
		
		for(int i=0; i<outOfDateBuffInfos.Count; i++)
			activatedBuffList.Remove(outOfDateBuffInfos[i]);
		
		if(outOfDateBuffInfos.Count>0)
		{
			BattleManager.Instance.ApplyCameraFOVChange();
			BattleManager.Instance.SimplyRefreshThePlayerBattleInfo();
			
			BattleManagerTriggerSkillManager.Instance.AddTriggerFromBuffManager(activatedBuffList);
		}
	}

	/// <summary>
	/// Sums buffValue of ID 20008 entries, each cast to int before adding, so fractional values are
	/// cut per entry.
	/// </summary>
	public int GetExtraAvoidDifficulty()
	{
		int totalBuffValue = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 20008)
			{
				totalBuffValue += (int)activatedBuffList[i].buffValue;
				continue;
			}
		}
		
		return totalBuffValue;
	}

	/// <summary>
	/// Starts at 1 and adds 1% of buffValue per ID 22021 entry, then clamps to the range 0 to 1
	/// plus that ID's maxStackTimes. Example: entries of 30 and 30 give 1.6; with maxStackTimes 3
	/// the cap is 4, so 1.6 is returned.
	/// </summary>
	public BigDecimal CheckBuffDealDMGMultiple()
	{
		BigDecimal totalBuffValue = 1;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 22021)
			{
				totalBuffValue += 0.01f*activatedBuffList[i].buffValue;
				continue;
			}
		}
		
		MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(22021);
		totalBuffValue = HelperTools.Min(1+buffConfig.maxStackTimes, totalBuffValue);
		totalBuffValue = HelperTools.Max(totalBuffValue, 0);
		
		return totalBuffValue;
	}
	
	/// <summary>
	/// Starts at 1 and subtracts 1% of buffValue per ID 22022 entry, with a floor of 0 and no upper
	/// cap. Example: entries of 40 and 70 give -0.1, returned as 0.
	/// </summary>
	public BigDecimal CheckBuffReceiveDMGMultiple()
	{
		BigDecimal totalBuffValue = 1;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 22022)
			{
				totalBuffValue -= 0.01*activatedBuffList[i].buffValue;
				continue;
			}
		}

		totalBuffValue = HelperTools.Max(0, totalBuffValue);
		
		return totalBuffValue;
	}

	/// <summary>
	/// Each ID 20004 entry adds 0.1% of the player's current HP times its buffValue. Example: HP
	/// 5000 and buffValue 3 give 15. HP is read at call time.
	/// </summary>
	public BigDecimal CheckBuffReceiveExtraDMG()
	{
		BigDecimal totalBuffValue = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 20004)
			{
				totalBuffValue += (BattleManager.Instance.playerBattleInfo.HP*0.1*0.01)*activatedBuffList[i].buffValue;
				continue;
			}
		}
		
		return totalBuffValue;
	}

	/// <summary>
	/// Sums config assistantAttackLevel times buffValue, cast to int, over all entries.
	/// </summary>
	int GetExtraAutoClickTimesPerSecond()
	{
		int result = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			result += buffConfig.assistantAttackLevel*(int)activatedBuffList[i].buffValue;
		}
		return result;
	}
	
	/// <summary>
	/// Leftover time persists between calls so partial intervals carry over.
	/// </summary>
	float accumulatedTimeForExtraAutoClick = 0;
	/// <summary>
	/// Converts the per-second rate into whole extra clicks for this frame. Example: 4 per second
	/// gives 0.25 s per click; three calls of 0.1 s return 0, 0, 1 and leave 0.05. The comparison
	/// is strict, so exactly 0.25 does not fire. At rate 0 the accumulator is not advanced and
	/// keeps its remainder.
	/// </summary>
	public int GetExtraAutoclickTimesInPastDeltaTime(float deltaTime)
	{
		int perSecondTimes = GetExtraAutoClickTimesPerSecond();
		
		if(perSecondTimes>0)
		{
			accumulatedTimeForExtraAutoClick += deltaTime;
			
			float timePerAttack = (float)1/perSecondTimes;
			
			int times = 0;
			while(accumulatedTimeForExtraAutoClick > timePerAttack)
			{
				accumulatedTimeForExtraAutoClick -= timePerAttack;
				times ++;
			}
			
			return times;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Treats the summed level as percent: each full 100 is a sure extra strike and the rest is the
	/// chance of one more. Example: level 250 gives 2, plus 1 when Random.Range(0,100), which
	/// yields 0 to 99, is below 50. Level 0 always gives 0.
	/// </summary>
	public int GetExtraMultiStrikeTimes()
	{
		int extraMultiStrikeLevel = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			extraMultiStrikeLevel += buffConfig.multiStrikeLevel*(int)activatedBuffList[i].buffValue;
		}
		int extraMultiStrikeTimes = extraMultiStrikeLevel/100;
		int extraMultiStrikeExtraLevel = Random.Range(0,100);
		int extraMultiStrikeExtraTimes = extraMultiStrikeExtraLevel >= (extraMultiStrikeLevel - extraMultiStrikeTimes*100)?0:1;
		return extraMultiStrikeTimes+extraMultiStrikeExtraTimes;
	}
	
	/// <summary>
	/// Fires with chance equal to the summed level in percent. On success every entry whose config
	/// blessingLevel is positive has its buffValue halved and is removed below 1, so a value of 4
	/// lasts through two triggers (2, then 1) and goes on the third. No refresh calls follow the
	/// removal.
	/// </summary>
	public bool GetGodBlessingTriggered()
	{
		int extraBlessingLevel = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			extraBlessingLevel += buffConfig.blessingLevel*(int)activatedBuffList[i].buffValue;
		}
		int randomResult = Random.Range(0,100);
		if(randomResult<extraBlessingLevel)
		{
			List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
			for(int i=0; i<activatedBuffList.Count; i++)
			{
				MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
				if(buffConfig.blessingLevel>0)
				{
					activatedBuffList[i].buffValue /= 2;
					if(activatedBuffList[i].buffValue<1)
						outOfDateBuffInfos.Add(activatedBuffList[i]);
				}
			}
			
			for(int i=0; i<outOfDateBuffInfos.Count; i++)
				activatedBuffList.Remove(outOfDateBuffInfos[i]);
			
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Same roll, halving and removal as GetGodBlessingTriggered, driven by config resistanceLevel.
	/// </summary>
	public bool GetResistanceTriggered()
	{
		int extraResistanceLevel = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			extraResistanceLevel += buffConfig.resistanceLevel*(int)activatedBuffList[i].buffValue;
		}
		int randomResult = Random.Range(0,100);
		if(randomResult<extraResistanceLevel)
		{
			List<BuffInfo> outOfDateBuffInfos = new List<BuffInfo>();
			for(int i=0; i<activatedBuffList.Count; i++)
			{
				MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
				if(buffConfig.resistanceLevel>0)
				{
					activatedBuffList[i].buffValue /= 2;
					if(activatedBuffList[i].buffValue<1)
						outOfDateBuffInfos.Add(activatedBuffList[i]);
				}
			}
			
			for(int i=0; i<outOfDateBuffInfos.Count; i++)
				activatedBuffList.Remove(outOfDateBuffInfos[i]);
			
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Sums config activeSkillPercentageUp times buffValue, cast to int, over all entries.
	/// </summary>
	public int GetActiveSkillPercentageUp()
	{
		int extraActiveSkillPercentageUp = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
			extraActiveSkillPercentageUp += buffConfig.activeSkillPercentageUp*(int)activatedBuffList[i].buffValue;
		}
		return extraActiveSkillPercentageUp;
	}

	/// <summary>
	/// Turns each positive level on playerBattleInfo into a lasting buff under fixed IDs 30001 to
	/// 30005, with the level as buffValue. Going through AddBuff, the immunity gate applies and
	/// each call adds new entries. The level queries above then multiply it by the config level;
	/// with a config multiStrikeLevel of 1, a level of 50 gives a 50% extra strike chance.
	/// </summary>
	public void AddBuffFromPlayerBattleInfo(PlayerBattleInfo playerBattleInfo)
	{
		if(playerBattleInfo.multiStrikeLevel>0)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(30001);
			AddBuff(buffConfig.buffID, buffConfig.buffName, -1, playerBattleInfo.multiStrikeLevel);
		}
		
		if(playerBattleInfo.assistantAttackLevel>0)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(30002);
			AddBuff(buffConfig.buffID, buffConfig.buffName, -1, playerBattleInfo.assistantAttackLevel);
		}
		
		if(playerBattleInfo.blessingLevel>0)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(30003);
			AddBuff(buffConfig.buffID, buffConfig.buffName, -1, playerBattleInfo.blessingLevel);
		}
		
		if(playerBattleInfo.resistanceLevel>0)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(30004);
			AddBuff(buffConfig.buffID, buffConfig.buffName, -1, playerBattleInfo.resistanceLevel);
		}
		
		if(playerBattleInfo.activeSkillPercentageUp>0)
		{
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(30005);
			AddBuff(buffConfig.buffID, buffConfig.buffName, -1, playerBattleInfo.activeSkillPercentageUp);
		}
	}

	/// <summary>
	/// Sums buffValue over all ID 9001 entries.
	/// </summary>
	public BigDecimal GetPlayerShieldValue()
	{
		BigDecimal totalBuffValue = 0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 9001)
			{
				totalBuffValue += activatedBuffList[i].buffValue;
			}
		}
		return totalBuffValue;
	}
	
	/// <summary>
	/// Zeroes ID 9001 entries and sets their end time to now, so Update removes them once the clock
	/// advances; lasting ones stay in the list with value 0.
	/// </summary>
	public void ClearPlayerShield()
	{
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 9001)
			{
				activatedBuffList[i].buffValue = 0;
				activatedBuffList[i].buffTillTime = GameTimeManager.instance.Local_MS;
			}
		}
	}
	
	/// <summary>
	/// Spends damage on ID 9001 entries in list order and returns what is left. Example: entries of
	/// 30 and 50 and damage 60 zero and expire the first, leave 20 on the second, and return 0. An
	/// entry equal to the remaining damage is zeroed rather than kept.
	/// </summary>
	public BigDecimal DealDMGToPlayerShield(BigDecimal inputDMG)
	{
		BigDecimal remainDMG = inputDMG;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffID == 9001)
			{
				if(activatedBuffList[i].buffValue>remainDMG)
				{
					activatedBuffList[i].buffValue -= remainDMG;
					remainDMG = 0;
					return remainDMG;
				}
				else
				{
					remainDMG -= activatedBuffList[i].buffValue;
					activatedBuffList[i].buffValue = 0;
					activatedBuffList[i].buffTillTime = GameTimeManager.instance.Local_MS;
				}
			}
		}
		return remainDMG;
	}

	/// <summary>
	/// One line per entry: with time left, name, remaining ms and hppsPercentageUp written straight
	/// after "ms"; otherwise name, buffValue and a label from LSCManager.
	/// </summary>
	public string GetBuffStateString()
	{
		string buffStateString = string.Empty;

		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].buffTillTime - GameTimeManager.instance.Local_MS > 0)
			{
				buffStateString += activatedBuffList[i].buffName + " " + (activatedBuffList[i].buffTillTime - GameTimeManager.instance.Local_MS).ToString() + "ms" + activatedBuffList[i].bonusBattleInfo.hppsPercentageUp.ToString() + "\n";
			}
			else
			{
				buffStateString += activatedBuffList[i].buffName + " value " + activatedBuffList[i].buffValue + " " + LSCManager.GetLS(LSInfo.永续) + "\n";
			}
		}

		return buffStateString;
	}
	
	/// <summary>
	/// Selects entries by the two flags, merges them into one BonusBattleInfo per buff ID, then
	/// sums across IDs. A second or later entry of an ID adds to the stored sum, which is clamped
	/// to the config buffBonusBattleInfo times maxStackTimes: Min when singleEffectValue is
	/// positive, Max otherwise. The first entry is stored unclamped. Example: config value 10 and
	/// maxStackTimes 3 give a cap of 30; four entries of 10 give 10, 20, 30, 30.
	/// </summary>
	public BonusBattleInfo GetTotalBonusBattleInfo(bool containsBuff, bool containsDebuff)
	{
		Dictionary<int, BonusBattleInfo> buffDictionary = new Dictionary<int, BonusBattleInfo>();

		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if((activatedBuffList[i].bonusBattleInfo.isBuff() == true && containsBuff == true) || (activatedBuffList[i].bonusBattleInfo.isDebuff() == true && containsDebuff == true))
			{
				if(!buffDictionary.ContainsKey(activatedBuffList[i].buffID))
				{
					BonusBattleInfo copiedBonusBattleInfo = new BonusBattleInfo();
					copiedBonusBattleInfo.CopyFrom(activatedBuffList[i].bonusBattleInfo);
					buffDictionary.Add(activatedBuffList[i].buffID, copiedBonusBattleInfo);
				}
				else
				{
					BonusBattleInfo copiedBonusBattleInfo = new BonusBattleInfo();
					copiedBonusBattleInfo.CopyFrom(buffDictionary[activatedBuffList[i].buffID]);

					BuffInfo buffInfo = activatedBuffList[i];
					MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig(activatedBuffList[i].buffID);
					BonusBattleInfo capBonusBattleInfo = BonusBattleInfo.Multiply(buffConfig.buffBonusBattleInfo, buffConfig.maxStackTimes);

					copiedBonusBattleInfo.Add(buffInfo.bonusBattleInfo);
					if(buffConfig.singleEffectValue>0)
						copiedBonusBattleInfo = BonusBattleInfo.Min (copiedBonusBattleInfo, capBonusBattleInfo);
					else
						copiedBonusBattleInfo = BonusBattleInfo.Max (copiedBonusBattleInfo, capBonusBattleInfo);

					// Writes the clamped sum back into the object already stored for this ID.
					buffDictionary[activatedBuffList[i].buffID].CopyFrom(copiedBonusBattleInfo);
				}
			}
		}
		
		// The per-ID totals are copied into an array and added into a fresh BonusBattleInfo, so
		// stored objects are not changed.
		BonusBattleInfo[] bonusBattleInfoList = new BonusBattleInfo[buffDictionary.Values.Count];
		buffDictionary.Values.CopyTo(bonusBattleInfoList,0);

		BonusBattleInfo resultBonusBattleInfo = new BonusBattleInfo();
		for(int i=0;i<bonusBattleInfoList.Length;i++)
		{
			resultBonusBattleInfo.Add(bonusBattleInfoList[i]);
		}

		return resultBonusBattleInfo;
	}
	
	/// <summary>
	/// Counts entries whose BonusBattleInfo reports isDebuff; unlike ClearAllDebuff it ignores
	/// buffDisplayType and ID 20004.
	/// </summary>
	public int GetTotalDebuffNum()
	{
		int count=0;
		for(int i=0; i<activatedBuffList.Count; i++)
		{
			if(activatedBuffList[i].bonusBattleInfo.isDebuff() == true)
				count++;
		}
		return count;
	}

}
