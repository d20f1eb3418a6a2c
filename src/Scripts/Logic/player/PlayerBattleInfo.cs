/*
 * Keeps player-only battle state. PlayerSkillInfo tracks one active skill's stored charges and its
 * cooldown timer. PlayerBattleInfo extends the shared stat record with player rates, conditional
 * bonus sets, passive trigger lists and a five-slot skill bar. InitSkillIDList builds the slots
 * from the retinue list and restores saved charge progress. After that, UpdatePlayerSkillInfo
 * ticks each slot, and FastCoolDown and CooldownAllPlayerSkillInfo add cooldown progress in
 * response to effects.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia;


public class PlayerSkillInfo
{
    /// <summary>
    /// −1 marks an empty slot, as set by the parameterless constructor.
    /// </summary>
    public int retinueID;
    public int skillID;
    public bool isAdvance;
    /// <summary>
    /// Stored charges, kept between 0 and maxChargeTimes by Update and InstantCoolDown.
    /// </summary>
    public int chargeTimes;
    public int maxChargeTimes;
    /// <summary>
    /// Seconds of progress toward the next charge.
    /// </summary>
    public float accumulatedTime; 
    public float coolDownInSecond; 
    /// <summary>
    /// Millisecond timestamp of when this state was saved; InitSkillIDList subtracts it from the
    /// current local time to find how long the skill was idle.
    /// </summary>
    public long calculationTime;
    /// <summary>
    /// An empty slot has maxChargeTimes 0, so Update does nothing and GetRestCoolDownTime returns
    /// 0.
    /// </summary>
    public PlayerSkillInfo()
    {
        retinueID = -1;
        skillID = -1;
        chargeTimes = 0;
        maxChargeTimes = 0;
        accumulatedTime = 0;
        coolDownInSecond = 100;
    }

    /// <summary>
    /// Config level 1 is the normal skill and 2 the advanced one. The cooldown reduction is in
    /// seconds but cannot push the cooldown below a quarter of the configured value: 20 s with 18 s
    /// reduction gives max(5, 2) = 5 s.
    /// </summary>
    public PlayerSkillInfo(int inputRetinueID, int inputSkillID, float extraCoolDownReduction, bool inputIsAdvance)
    {
        retinueID = inputRetinueID;
        skillID = inputSkillID;
        isAdvance = inputIsAdvance;

        RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(inputSkillID, inputIsAdvance == false ? 1 : 2);

        chargeTimes = 0;
        maxChargeTimes = tmpConfig.maxChargeTimes;
        accumulatedTime = 0;
        coolDownInSecond = Mathf.Max(tmpConfig.coolDownTimeInSecond * 0.25f, tmpConfig.coolDownTimeInSecond - extraCoolDownReduction);
        // Starting with a full timer means the first Update with a positive deltaTime grants the
        // first charge.
        accumulatedTime = coolDownInSecond;
    }

    /// <summary>
    /// Restores a slot from the saved proto. Timer and reduction arrive in milliseconds: a 20 s
    /// skill with 3000 ms reduction gets 17 s. The advanced form is chosen by comparing the
    /// retinue's current rank with the skill's advance rank.
    /// </summary>
    public PlayerSkillInfo(C_PlayerInfo playerInfo, SkillDetailInfoProto inputInfo, long extraCoolDownReductionInMilliSecond)
    {
        C_Retinue tmpRetinue = playerInfo.GetRetinue(inputInfo.retinueId);
        RetinueConfigManger.RetinueConfig tmpRetinueConfig = RetinueConfigManger.GetRetinueConfig(inputInfo.retinueId);        
        bool tmpIsAdvance = tmpRetinue.rank >= tmpRetinueConfig.retinueActiveSkill.skillAdvanceRank;
        RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(inputInfo.skillId, tmpIsAdvance == false ? 1 : 2);

        skillID = inputInfo.skillId;
        retinueID = inputInfo.retinueId;
        chargeTimes = inputInfo.chargeTimes;
        maxChargeTimes = tmpConfig.maxChargeTimes;
        accumulatedTime = inputInfo.accumulatedTime / 1000.0f;
        coolDownInSecond = Mathf.Max(tmpConfig.coolDownTimeInSecond * 0.25f, tmpConfig.coolDownTimeInSecond - extraCoolDownReductionInMilliSecond / 1000.0f);
        calculationTime = inputInfo.calculationTime;        
    }

    /// <summary>
    /// Grants at most one charge per call. With a 10 s cooldown, timer 9 and deltaTime 25, the
    /// timer reaches 34 and drops to 24 with one charge; the leftover 24 only produces the next
    /// charge on a later call. Reaching the maximum clears the timer, which discards any leftover
    /// time.
    /// </summary>
    public void Update(float deltaTime)
    {
        if (chargeTimes < maxChargeTimes)
        {
            accumulatedTime += deltaTime;
            if (accumulatedTime > coolDownInSecond)
            {
                accumulatedTime -= coolDownInSecond;
                ++chargeTimes;

                if (chargeTimes >= maxChargeTimes)
                {
                    chargeTimes = maxChargeTimes;
                    accumulatedTime = 0;
                }
            }
        }
    }

    /// <summary>
    /// Time until the slot is full: missing charges × cooldown − progress. For example, max 3,
    /// charges 1, cooldown 10 and timer 4 gives 2 × 10 − 4 = 16 s.
    /// </summary>
    public float GetRestCoolDownTime()
    {
        if (chargeTimes == maxChargeTimes)
        {
            return 0f;
        }
        else
        {
            int tmpLeftChargeTimes = maxChargeTimes - chargeTimes;
            return tmpLeftChargeTimes * coolDownInSecond - accumulatedTime;
        }    
    }


    /// <summary>
    /// Fills every charge at once and clears the timer.
    /// </summary>
    public void InstantCoolDown()
    {
        chargeTimes = maxChargeTimes;
        accumulatedTime = 0;
    }
}

public class PlayerBattleInfo : BaseBattleInfo
{  

    public int ID;
    public string playerName;
	/// <summary>
	/// These three sets are kept as separate objects; CopyFrom copies values into them instead of
	/// replacing them. The matching *IsTriggered flags below are not copied.
	/// </summary>
	public BonusBattleInfo bonusBattleInfoWhenHPFull = new BonusBattleInfo();
	public BonusBattleInfo bonusBattleInfoWhenHasDebuff = new BonusBattleInfo();
	public BonusBattleInfo bonusBattleInfoWhenHPUnder50Percent = new BonusBattleInfo();

	public double goldDropRateUp = 0;
	public double expDropRateUp = 0;
	public double MFRateUp = 0;
    public double exploreUp = 0;
    public double talentUp = 0;

	/// <summary>
	/// CalculateBattlePower reads multiStrikeLevel in 1% steps, assistantAttackLevel in 10% steps,
	/// and the next three levels in 0.01% steps.
	/// </summary>
	public int multiStrikeLevel = 0;
	public int assistantAttackLevel = 0;
	public int blessingLevel = 0;
	public int resistanceLevel = 0;
	public int activeSkillPercentageUp = 0;

	public float damagePercentageUpAgainstZako = 0f;
	public float damagePercentageUpAgainstElite = 0f;
	public float damagePercentageUpAgainstBoss = 0f;
	public float damagePercentageUpAgainstGuildBoss = 0f;
	public float damagePercentageUpAgainstWantedBoss = 0f;
	/// <summary>
	/// Percent values; CalculateBattlePower divides these two by 100.
	/// </summary>
	public float extraCriticalRate = 0f;
	public float extraParryRate = 0f;
	public float damageReductionAndParryDamagePercentageUpAgainstElite = 0f;
	public float damageReductionAndParryDamagePercentageUpAgainstBoss = 0f;
	
	/// <summary>
	/// Seconds taken off each active skill's cooldown when InitSkillIDList builds the slots, so it
	/// must be set before that call.
	/// </summary>
	public float extraCoolDownReduction = 0f;
	public float shieldValuePercentageUp = 0f;
	
	public bool HPFullIsTriggered = false;
	public bool HasDebuffIsTriggered = false;
	public bool HPUnder50PercentIsTriggered = false;

	/// <summary>
	/// Parallel lists indexed by skill slot 0–4, rebuilt by InitSkillIDList.
	/// </summary>
	public List<int> retinueIDList = new List<int>();	
	public List<int> skillIDList = new List<int>();
	public List<bool> isAdvancedList = new List<bool>();

    public List<PlayerSkillInfo> playerSkillInfoList = new List<PlayerSkillInfo>();

    /// <summary>
    /// Parallel lists: each trigger skill ID sits at the same index as the ItemID of the retinue
    /// that granted it.
    /// </summary>
    public List<int> activatedTriggerRelatedRetinueIDList = new List<int>();
	public List<int> activatedTriggerSkillIDList = new List<int>();
    
    public PlayerBattleInfo()
    {
        HP = 0;
        hpps = 0;
        dps = 0;
        damageAttack = 0;
        damageReduction = 0;
        criticalRate = 0;
        parryRate = 0;
        criticalDamage = 0;
        parryDamage = 0;
    }
	
	/// <summary>
	/// A multiplier of exactly 1 loads the newbie config, with the level capped at 100. Otherwise
	/// HP and damage are both level² × multiplier × their BattleLogic multiplier. Each divides back
	/// to level² × multiplier, so battlePower is twice that: level 10 with multiplier 3 gives 600.
	/// </summary>
	public PlayerBattleInfo(double rebornAttributeMultiplier, int playerLevel)
    {
		if (rebornAttributeMultiplier == 1){
			// 初始玩家属性信息
	        NewbieConfigManager.NewbiePlayerConfig tmpNewbieConfig = NewbieConfigManager.GetNewbiePlayerConfig(Mathf.Min(playerLevel, 100));
			
	        HP = recentHP = tmpNewbieConfig.newbiePlayerHP;
	        hpps = 0;
	        dps = 0;
	        damageAttack = tmpNewbieConfig.newbiePlayerDamageAttack;
	        damageReduction = 0;
	        criticalRate = 0;
	        parryRate = 0;
	        criticalDamage = 0;
            parryDamage = 0;
			
	        battlePower = HP / BattleLogic.Instance.HPMultiplier + damageAttack / BattleLogic.Instance.damageMultiplier;
		}else{
			BigDecimal tmpMultiplier = (BigDecimal)playerLevel * playerLevel;
			
	        HP = recentHP = BattleLogic.Instance.HPMultiplier * tmpMultiplier * rebornAttributeMultiplier;
	        hpps = 0;
	        dps = 0;
	        damageAttack = BattleLogic.Instance.damageMultiplier * tmpMultiplier * rebornAttributeMultiplier;
	        damageReduction = 0;
	        criticalRate = 0;
	        parryRate = 0;
	        criticalDamage = 0;
            parryDamage = 0;
			
	        battlePower = (BigDecimal)2 * tmpMultiplier * rebornAttributeMultiplier;
		}
		PrefixID = -1;
        race = -1;
    }
	
	public void CalculateHPFace()
	{
		
	}
	
	/// <summary>
	/// Replaces every list, so earlier slots and triggers are discarded. Each retinue whose
	/// relatedFormationID is 0–4 fills the slot with that index; a later retinue with the same
	/// index overwrites it.
	/// </summary>
	public void InitSkillIDList(List<C_Retinue> retinueList, List<PlayerSkillInfo> inputPlayerSkillInfoList, long lastTimeStoreIntoPlayerSkillInfoListLongServerTime)
	{
		retinueIDList = new List<int>(5);
		skillIDList = new List<int>(5);
		isAdvancedList = new List<bool>(5);
		playerSkillInfoList = new List<PlayerSkillInfo>(5);
        activatedTriggerRelatedRetinueIDList = new List<int>();
		activatedTriggerSkillIDList = new List<int>();
		
		// Seeds all five slots as empty, so slots with no placed retinue stay at −1 and have no
		// charges.
		for (int i = 0; i < 5; ++i)
		{
			retinueIDList.Add(-1);
			skillIDList.Add(-1);
			isAdvancedList.Add(false);
            playerSkillInfoList.Add(new PlayerSkillInfo());
		}
		
		//更新所有技能信息及被动技
		for (int i = 0; i < retinueList.Count; ++i)
		{
            if (retinueList[i].relatedFormationID >= 0 && retinueList[i].relatedFormationID <= 4)
            {
                int tmpSkillIndex = retinueList[i].relatedFormationID;
                RetinueConfigManger.RetinueConfig tmpRetinueConfig = RetinueConfigManger.GetRetinueConfig(retinueList[i].ItemID);
				// Below the unlock rank, the slot's retinue and skill IDs stay −1, but a
				// PlayerSkillInfo is still built for the slot further down.
				if (retinueList[i].rank >= tmpRetinueConfig.retinueActiveSkill.SkillUnlockRank)
				{
					retinueIDList[tmpSkillIndex] = tmpRetinueConfig.ID;
					skillIDList[tmpSkillIndex] = tmpRetinueConfig.retinueActiveSkill.SkillID;
				}
				if (retinueList[i].rank >= tmpRetinueConfig.retinueActiveSkill.skillAdvanceRank)
				{
					isAdvancedList[tmpSkillIndex] = true;
				}
				// Only the first awakeLevel awake powers count. Each one with an alternative skill
				// replaces the slot's skill and forces the advanced form, so the last qualifying
				// power wins.
				for (int j = 0; j < tmpRetinueConfig.awakePowerIDList.Count; ++j)
				{
					if (j < retinueList[i].awakeLevel)
					{
		 				AwakePowerConfigManager.AwakePowerConfig tmpAwakePowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(tmpRetinueConfig.awakePowerIDList[j]);
						if (tmpAwakePowerConfig.AlternativeActiveSkillID > 0)
						{
							skillIDList[tmpSkillIndex] = tmpAwakePowerConfig.AlternativeActiveSkillID;
							isAdvancedList[tmpSkillIndex] = true;
						}
					}
				}

                PlayerSkillInfo tmpSkillInfo = new PlayerSkillInfo(tmpRetinueConfig.ID, skillIDList[tmpSkillIndex], extraCoolDownReduction, isAdvancedList[tmpSkillIndex]);
                long tmpDeltaTime = 0;
                
                // Saved state is matched on both skill and retinue ID. If several entries match,
                // the last one's charges, timer and elapsed time are kept.
                for (int j = 0; j < inputPlayerSkillInfoList.Count; ++j)
                {
                    if (tmpSkillInfo.skillID == inputPlayerSkillInfoList[j].skillID &&
                        tmpSkillInfo.retinueID == inputPlayerSkillInfoList[j].retinueID)
                    {
                        tmpSkillInfo.chargeTimes = inputPlayerSkillInfoList[j].chargeTimes;
                        tmpSkillInfo.accumulatedTime = inputPlayerSkillInfoList[j].accumulatedTime;
                        tmpDeltaTime = GameTimeManager.instance.Local_MS - inputPlayerSkillInfoList[j].calculationTime;
                    }
                }

                // A passive uses its advanced trigger once the rank reaches the advance rank.
                // Trigger IDs of 0 or below are skipped.
                RetinueConfigManger.RetinueConfig tmpRetinueConfigure = RetinueConfigManger.GetRetinueConfig(retinueList[i].ItemID);
                for (int j = 0; j < tmpRetinueConfigure.retinuePassiveSkill.Length; j++)
				{
					if (retinueList[i].rank >= tmpRetinueConfigure.retinuePassiveSkill[j].SkillUnlockRank)
					{
						bool tmpIsAdvanced = retinueList[i].rank >= tmpRetinueConfigure.retinuePassiveSkill[j].skillAdvanceRank;
						RetinueSkillConfigManager.RetinuePassiveSkillConfig tmpConfig = 
							RetinueSkillConfigManager.GetRetinuePassiveSkill(tmpRetinueConfigure.retinuePassiveSkill[j].SkillID);
						int tmpTriggerSkillID = tmpIsAdvanced == false ? tmpConfig.triggerID : tmpConfig.advancedTriggerID;
						if (tmpTriggerSkillID > 0){
							this.activatedTriggerRelatedRetinueIDList.Add(retinueList[i].ItemID);
							this.activatedTriggerSkillIDList.Add(tmpTriggerSkillID);
						}
					}
				}			
				
                playerSkillInfoList[tmpSkillIndex] = tmpSkillInfo;
                long deltaTime = tmpDeltaTime;

                // Idle catch-up runs only when a positive save time was given. It is a single
                // Update call, so it grants at most one charge, however long the gap was.
                if (lastTimeStoreIntoPlayerSkillInfoListLongServerTime > 0)
                {
                    playerSkillInfoList[tmpSkillIndex].Update(deltaTime / 1000.0f);
                }
            }
            else if (retinueList[i].relatedFormationID > 4)
            {
                RetinueConfigManger.RetinueConfig tmpRetinueConfigure = RetinueConfigManger.GetRetinueConfig(retinueList[i].ItemID);
                for (int j = 0; j < tmpRetinueConfigure.retinuePassiveSkill.Length; j++)
                {
                    if (retinueList[i].rank >= tmpRetinueConfigure.retinuePassiveSkill[j].SkillUnlockRank)
                    {
                        bool tmpIsAdvanced = retinueList[i].rank >= tmpRetinueConfigure.retinuePassiveSkill[j].skillAdvanceRank;
                        RetinueSkillConfigManager.RetinuePassiveSkillConfig tmpConfig =
                            RetinueSkillConfigManager.GetRetinuePassiveSkill(tmpRetinueConfigure.retinuePassiveSkill[j].SkillID);
                        int tmpTriggerSkillID = tmpIsAdvanced == false ? tmpConfig.triggerID : tmpConfig.advancedTriggerID;
                        if (tmpTriggerSkillID > 0)
                        {
                            this.activatedTriggerRelatedRetinueIDList.Add(retinueList[i].ItemID);
                            this.activatedTriggerSkillIDList.Add(tmpTriggerSkillID);
                        }
                    }
                }  
            }
		}
	}

	/// <summary>
	/// This hides the base CopyFrom. Unlike it, this version copies recentHP from the source
	/// instead of refilling it, and also copies PrefixID and battlePower. Skill lists, trigger
	/// lists and triggered flags are left unchanged.
	/// </summary>
	public void CopyFrom(BaseBattleInfo inputBattleInfo)
	{
		HP = inputBattleInfo.HP; 
		hpps = inputBattleInfo.hpps;
		dps = inputBattleInfo.dps;
		damageAttack = inputBattleInfo.damageAttack;
		damageReduction = inputBattleInfo.damageReduction;
		criticalRate = inputBattleInfo.criticalRate;
		parryRate = inputBattleInfo.parryRate;
		criticalDamage = inputBattleInfo.criticalDamage;
		parryDamage = inputBattleInfo.parryDamage;
		recentHP = inputBattleInfo.recentHP;
		PrefixID = inputBattleInfo.PrefixID;
        battlePower = inputBattleInfo.battlePower;
        race = inputBattleInfo.race;
		
		if (inputBattleInfo is PlayerBattleInfo)
		{
			goldDropRateUp = (inputBattleInfo as PlayerBattleInfo).goldDropRateUp;
			expDropRateUp = (inputBattleInfo as PlayerBattleInfo).expDropRateUp;
			MFRateUp = (inputBattleInfo as PlayerBattleInfo).MFRateUp;
            exploreUp = (inputBattleInfo as PlayerBattleInfo).exploreUp;
            talentUp = (inputBattleInfo as PlayerBattleInfo).talentUp;


			multiStrikeLevel = (inputBattleInfo as PlayerBattleInfo).multiStrikeLevel;
			assistantAttackLevel = (inputBattleInfo as PlayerBattleInfo).assistantAttackLevel;
			blessingLevel = (inputBattleInfo as PlayerBattleInfo).blessingLevel;
			resistanceLevel = (inputBattleInfo as PlayerBattleInfo).resistanceLevel;
			activeSkillPercentageUp = (inputBattleInfo as PlayerBattleInfo).activeSkillPercentageUp;
			
			damagePercentageUpAgainstZako = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstZako;
			damagePercentageUpAgainstElite = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstElite;
			damagePercentageUpAgainstBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstBoss;
			damagePercentageUpAgainstGuildBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstGuildBoss;
			damagePercentageUpAgainstWantedBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstWantedBoss;
			extraCriticalRate = (inputBattleInfo as PlayerBattleInfo).extraCriticalRate;
			extraParryRate = (inputBattleInfo as PlayerBattleInfo).extraParryRate;
			damageReductionAndParryDamagePercentageUpAgainstElite = (inputBattleInfo as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstElite;
			damageReductionAndParryDamagePercentageUpAgainstBoss = (inputBattleInfo as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstBoss;
			
			extraCoolDownReduction = (inputBattleInfo as PlayerBattleInfo).extraCoolDownReduction;
			shieldValuePercentageUp = (inputBattleInfo as PlayerBattleInfo).shieldValuePercentageUp;
			
			// Copies into the existing bonus objects only when both sides are non-null; otherwise
			// this one keeps its old values.
			if (bonusBattleInfoWhenHPFull != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPFull != null)
			{
				bonusBattleInfoWhenHPFull.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPFull);
			}
			
			if (bonusBattleInfoWhenHasDebuff != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHasDebuff != null)
			{
				bonusBattleInfoWhenHasDebuff.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHasDebuff);
			}
			
			if (bonusBattleInfoWhenHPUnder50Percent != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPUnder50Percent != null)
			{
				bonusBattleInfoWhenHPUnder50Percent.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPUnder50Percent);
			}	
		}		
	}
	
	/// <summary>
	/// Advances every slot, empty ones included; empty slots do nothing because their maximum is 0.
	/// </summary>
	public void UpdatePlayerSkillInfo(float deltaTime)
    {
        for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
        {
            this.playerSkillInfoList[i].Update(deltaTime);
        }
    }

    public void CooldownAllPlayerSkillInfo()
    {
        for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
        {
            this.playerSkillInfoList[i].InstantCoolDown();
        }
    }

    /// <summary>
    /// target &gt; 0 names a skill ID; −1 picks the eligible slot furthest from full; −2 affects
    /// all eligible slots; −3, −4 and −5 affect eligible slots whose retinue heroType is 1, 3 or 2
    /// respectively. "Eligible" means the skill's own fastCoolDownTimeInMilliSecond config is 0.
    /// </summary>
    public void FastCoolDown(int target, int coolDownTimeInMilliSecond)
    {
        if (target > 0)
        {
            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                if (this.playerSkillInfoList[i].skillID == target)
                {
                    // Adds time straight to the timer without checking charges, so the charge
                    // itself appears on a later Update.
                    this.playerSkillInfoList[i].accumulatedTime += (coolDownTimeInMilliSecond / (float)1000);
                }
            }
        }else if (target == -1)
        {
            int tmpBestIndex = -1;
            // Starting at −1 lets a slot with 0 remaining time still be chosen when every eligible
            // slot is full. On ties the earliest slot is kept.
            float tmpRestCoolDownTime = -1;

            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance == false ? 1 : 2);
                if (tmpConfig.fastCoolDownTimeInMilliSecond == 0)
                {
                    float tmpRestCT = this.playerSkillInfoList[i].GetRestCoolDownTime();
                    if (tmpRestCT > tmpRestCoolDownTime)
                    {
                        tmpRestCoolDownTime = tmpRestCT;
                        tmpBestIndex = i;
                    }
                }
            }

            if (tmpBestIndex > -1)
            {
                // Goes through Update, so even a large amount grants at most one charge.
                this.playerSkillInfoList[tmpBestIndex].Update(coolDownTimeInMilliSecond / 1000.0f);
            }
            else
            {
                Debug.LogError("未找到任何目标");
            }
        }else if (target == -2)
        {
            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance == false ? 1 : 2);
                if (tmpConfig.fastCoolDownTimeInMilliSecond == 0)
                {
                    this.playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000.0f);
                }
            }
        }
        else if (target == -3)
        {
            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                RetinueConfigManger.RetinueConfig tmpRetinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                if (tmpRetinueConfig.heroType == 1)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance == false ? 1 : 2);
                    if (tmpConfig.fastCoolDownTimeInMilliSecond == 0)
                    {
                        this.playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000.0f);
                    }
                }
            }
        }
        else if (target == -4)
        {
            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                RetinueConfigManger.RetinueConfig tmpRetinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                if (tmpRetinueConfig.heroType == 3)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance == false ? 1 : 2);
                    if (tmpConfig.fastCoolDownTimeInMilliSecond == 0)
                    {
                        this.playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000.0f);
                    }
                }
            }
        }
        else if (target == -5)
        {
            for (int i = 0; i < this.playerSkillInfoList.Count; ++i)
            {
                RetinueConfigManger.RetinueConfig tmpRetinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                if (tmpRetinueConfig.heroType == 2)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig tmpConfig = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance == false ? 1 : 2);
                    if (tmpConfig.fastCoolDownTimeInMilliSecond == 0)
                    {
                        this.playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000.0f);
                    }
                }
            }
        }
        else
        {
            Debug.LogError("UnDefined target = " + target);
        }
    }
}
