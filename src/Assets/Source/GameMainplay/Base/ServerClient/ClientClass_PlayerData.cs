using System.Collections.Generic;

// Client structures that the ClientClass part beside this file builds from the weapon, retinue,
// talent, arena, secret place and special store messages.

public class C_WeaponAbility
{
	public BigDecimal Hp;
	public BigDecimal damage;
	public BigDecimal reduceDamage;
	public BigDecimal dps;
	public BigDecimal hpps;
	public BigDecimal criticalRate;
	public BigDecimal criticalDamage;
	public BigDecimal parryRate;
	public BigDecimal parryDamage;

	public void CopyFrom(C_WeaponAbility source)
	{
		Hp = source.Hp;
		damage = source.damage;
		reduceDamage = source.reduceDamage;
		dps = source.dps;
		hpps = source.hpps;
		criticalRate = source.criticalRate;
		criticalDamage = source.criticalDamage;
		parryRate = source.parryRate;
		parryDamage = source.parryDamage;
	}
}

public class C_WeaponEnchantInfo
{
	public int ID;
	public int type;
	public float value;

	public string GetChineseString()
	{
		BonusBattleInfo bonus = new BonusBattleInfo();
		// The value is a fraction and is passed as a percentage, e.g. 0.15 becomes 15.
		bonus.AddAttributePercentageUP(type, value * 100f);
		return bonus.GetPercentageUpChineseString();
	}
}

public class C_Weapon
{
	public int ItemID;
	public int LV;
	public bool Equipped;
	public int rank;
	public int raise;
	public int awakeLevel;
	public List<int> gemSlotList = new List<int>();
	public int mysteryStoneID1;
	public int mysteryStoneID2;
	public C_WeaponAbility gemAbility;
	public int equipmentType;
	public string name;
	public List<EquipmentConfigManger.EquipmentSetInfo> setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>();
	public List<C_WeaponEnchantInfo> enchantInfoList = new List<C_WeaponEnchantInfo>();
	public C_AlchemyAttribute alchemyAttribute;
	public int equipmentPositionInfo;
	public bool needToShowWarningMark;
	public bool canAwake;
	public bool canRaise;

	// No weapon (what a search that finds none answers).
	public C_Weapon()
	{
		ItemID = -1;
	}

	// A weapon of the given ID as it is first got (the tips show it so).
	public C_Weapon(int id)
	{
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(id);
		ItemID = id;
		LV = 1;
		rank = 1;
		raise = 1;
		// Four empty gem slots. The no-argument constructor keeps the initial empty list instead.
		gemSlotList = new List<int>() { 0, 0, 0, 0 };
		gemAbility = new C_WeaponAbility();
		equipmentType = config.itemType;
		name = config.name;
		// The config's set entries are added to this weapon's own list; the list itself is not
		// shared.
		setInfoList.AddRange(config.equipmentSetInfoList);
	}

	// Takes over the state of the given weapon (the panels keep such a copy to show before and after).
	public void Copy(C_Weapon source)
	{
		ItemID = source.ItemID;
		LV = source.LV;
		Equipped = source.Equipped;
		rank = source.rank;
		raise = source.raise;
		awakeLevel = source.awakeLevel;
		// New lists here and below, so adding to or removing from one weapon's list does not show
		// in the other.
		gemSlotList = new List<int>(source.gemSlotList);
		mysteryStoneID1 = source.mysteryStoneID1;
		mysteryStoneID2 = source.mysteryStoneID2;
		// Reset first, so a source without gem ability leaves this copy with none instead of the
		// old one.
		gemAbility = null;
		if (source.gemAbility != null)
		{
			// An own instance, so a later CopyFrom into this copy's ability leaves the source's
			// untouched.
			gemAbility = new C_WeaponAbility();
			gemAbility.CopyFrom(source.gemAbility);
		}
		equipmentType = source.equipmentType;
		name = source.name;
		setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>(source.setInfoList);
		// The list is new, but its entries are the same C_WeaponEnchantInfo objects as the
		// source's. Changing an entry's fields therefore changes both weapons.
		enchantInfoList = new List<C_WeaponEnchantInfo>(source.enchantInfoList);
		alchemyAttribute = source.alchemyAttribute;
		equipmentPositionInfo = source.equipmentPositionInfo;
		needToShowWarningMark = source.needToShowWarningMark;
		canAwake = source.canAwake;
		canRaise = source.canRaise;
	}

	// The enchant in the given slot (its ID is the slot number); an empty one (ID 0) where the slot has none.
	public C_WeaponEnchantInfo GetEnchantInfo(int slot)
	{
		for (int i = 0; i < enchantInfoList.Count; i++)
		{
			if (enchantInfoList[i].ID == slot)
			{
				return enchantInfoList[i];
			}
		}
		// A miss gives a fresh object on each call. Setting its fields does not put it into
		// enchantInfoList.
		return new C_WeaponEnchantInfo();
	}

	public long GetPeakAwakeValue(int type)
	{
		return GetPeakAwakeValue(EquipmentConfigManger.GetEquipmentConfig(ItemID).awakePowerIDList, awakeLevel, type);
	}

	// The peak arena value of one attribute (1 AR, 2 DR, 3 HR, 4 ER, 5 CR, 6 WR, 7 GP, 8 SR, 9 damage %, 10 HP %)
	// that the awake powers reached so far (the first awakeLevel of the list) give.
	public static long GetPeakAwakeValue(List<int> awakePowerIDList, int awakeLevel, int type)
	{
		double ret = 0;
		// Stops at whichever ends first, the list or awakeLevel. awakeLevel 3 with five powers
		// sums the first three, and awakeLevel 0 gives 0. A type outside 1 to 10 also gives 0.
		for (int i = 0; i < awakePowerIDList.Count && i < awakeLevel; i++)
		{
			AwakePowerConfigManager.AwakePowerConfig config = AwakePowerConfigManager.GetAwakePowerConfig(awakePowerIDList[i]);
			switch (type)
			{
			case 1: ret += config.PeakARNumUp; break;
			case 2: ret += config.PeakDRNumUp; break;
			case 3: ret += config.PeakHRNumUp; break;
			case 4: ret += config.PeakERNumUp; break;
			case 5: ret += config.PeakCRNumUp; break;
			case 6: ret += config.PeakWRNumUp; break;
			case 7: ret += config.PeakGPNumUp; break;
			case 8: ret += config.PeakSRNumUp; break;
			case 9: ret += config.PeakSelfDamagePercentageUp; break;
			case 10: ret += config.PeakSelfHPPercentageUp; break;
			}
		}
		// The sum is kept in double and truncated once at the end. So 1.6 plus 1.7 gives 3, where
		// truncating each step would give 2.
		return (long)ret;
	}
}

// A change of one weapon; -1 (or null) where the message leaves that part as it is.
public class C_WeaponChange
{
	public int weaponID;
	public int level;
	public int rank;
	public int raise;
	public int deltaRaise;
	public int formerRank;
	public int result;
	public int weaponAwakeLevel = -1;
	public int weaponAwakeBranchId = -1;
	public C_WeaponAbility newWeaponAbility;
	public C_WeaponEnchantInfo newEnchantInfo;
	public List<C_WeaponEnchantInfo> enchantList = new List<C_WeaponEnchantInfo>();
}

public class C_Weapons
{
	public List<C_Weapon> Weapons = new List<C_Weapon>();
	public List<int> EquippedIDs = new List<int>();
	public List<int> EquippedIDsHangUp = new List<int>();
	public List<int> EquippedIDsPeak = new List<int>();
}

public class C_Retinue
{
	public int ItemID;
	public int LV;
	public double Exp;
	public int rank;
	public int raise;
	public int awakeLevel;
	public int specialWeaponID;
	public int specialRetinueID;
	public List<int> runeInSlotList = new List<int>() { 0, 0, 0, 0 };
	public int retinueType;
	public List<RetinueConfigManger.RetinueSetInfo> retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>();
	public C_WeaponAbility runeAbility;
	public C_GodHoodsInfo godHoodsInfo;
	public List<int> relicList = new List<int>();
	public int relatedFormationID;
	public int retinuePositionInfo;
	public bool isSpecialRetinueInOtherRetinue;
	public int isInPeakFormation;
	public int isSpecialRetinueAlreadyInPeakFormation;
	public int canActiveSetNum;
	public long peakBattlePower;
	public bool canAwake;
	public bool canRaise;

	// No retinue (what a search that finds none answers).
	public C_Retinue()
	{
		ItemID = -1;
	}

	// A retinue of the given ID as it is first got (drawn or composed).
	public C_Retinue(int id)
	{
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(id);
		ItemID = id;
		LV = 1;
		rank = 1;
		raise = 1;
		relatedFormationID = -1;
		retinueType = config.heroType;
		retinueSetInfoList.AddRange(config.retinueSetInfoList);
		relicList.AddRange(new int[6]);	// six empty relic slots, as a retinue from the login has
		runeAbility = new C_WeaponAbility();
		godHoodsInfo = new C_GodHoodsInfo();
	}

	// Takes over the state of the given retinue (the panels keep such a copy to show before and after).
	public void Copy(C_Retinue source)
	{
		ItemID = source.ItemID;
		LV = source.LV;
		Exp = source.Exp;
		rank = source.rank;
		raise = source.raise;
		awakeLevel = source.awakeLevel;
		specialWeaponID = source.specialWeaponID;
		specialRetinueID = source.specialRetinueID;
		runeInSlotList = new List<int>(source.runeInSlotList);
		retinueType = source.retinueType;
		retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>(source.retinueSetInfoList);
		// As in C_Weapon.Copy: reset first, then give the copy its own rune ability instance when
		// the source has one.
		runeAbility = null;
		if (source.runeAbility != null)
		{
			runeAbility = new C_WeaponAbility();
			runeAbility.CopyFrom(source.runeAbility);
		}
		godHoodsInfo = source.godHoodsInfo;
		relicList = new List<int>(source.relicList);
		relatedFormationID = source.relatedFormationID;
		retinuePositionInfo = source.retinuePositionInfo;
		isSpecialRetinueInOtherRetinue = source.isSpecialRetinueInOtherRetinue;
		isInPeakFormation = source.isInPeakFormation;
		isSpecialRetinueAlreadyInPeakFormation = source.isSpecialRetinueAlreadyInPeakFormation;
		canActiveSetNum = source.canActiveSetNum;
		peakBattlePower = source.peakBattlePower;
		canAwake = source.canAwake;
		canRaise = source.canRaise;
	}

	// Takes over what a retinue change message changed (-1 or null where it leaves a part as it is), as
	// GameData does for a weapon change.
	public void ApplyRetinueChange(C_RetinueChange change)
	{
		if (change.level != -1)
		{
			LV = change.level;
		}
		if (change.rank != -1)
		{
			rank = change.rank;
		}
		if (change.raise != -1)
		{
			raise = change.raise;
		}
		if (change.retinueAwakeLevel != -1)
		{
			awakeLevel = change.retinueAwakeLevel;
		}
		if (change.newRuneAbility != null)
		{
			// runeAbility must already be set here. The no-argument constructor leaves it null,
			// while C_Retinue(int id) creates one.
			runeAbility.CopyFrom(change.newRuneAbility);
		}
	}

	public long GetPeakAwakeValue(int type)
	{
		// Uses the weapon's static sum with this retinue's awake power list, so the same type
		// numbers 1 to 10 apply.
		return C_Weapon.GetPeakAwakeValue(RetinueConfigManger.GetRetinueConfig(ItemID).awakePowerIDList, awakeLevel, type);
	}

	// The value of one attribute that the peak passive skills unlocked at the retinue's rank give.
	public long GetPassiveSkillValue(int type)
	{
		long ret = 0;
		int[] skills = RetinueConfigManger.GetRetinueConfig(ItemID).peakPassiveSkills;
		for (int i = 0; i < skills.Length; i++)
		{
			PeakConfigManager.PeakPassiveSkillConfig config = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(skills[i], rank);
			// Skills whose config lookup answers null add nothing.
			if (config != null && config.attributeType == type)
			{
				ret += config.attributeValue;
			}
		}
		return ret;
	}

	// The relics worn by this retinue.
	List<C_Relic> GetRelics()
	{
		List<C_Relic> relics = new List<C_Relic>();
		for (int i = 0; i < relicList.Count; i++)
		{
			C_Relic relic = GameData.Instance.playerInfo.GetRelic(relicList[i]);
			// Entries that GetRelic answers null for are skipped, so the result can hold fewer
			// relics than relicList has slots.
			if (relic != null)
			{
				relics.Add(relic);
			}
		}
		return relics;
	}

	// Relic type -> how many relics of that type (set) the retinue wears.
	public Dictionary<int, int> GetRelicSetDic()
	{
		Dictionary<int, int> setDic = new Dictionary<int, int>();
		List<C_Relic> relics = GetRelics();
		for (int i = 0; i < relics.Count; i++)
		{
			int num;
			// TryGetValue leaves num at 0 for a type not yet counted, so the first relic of a type
			// stores 1. Two relics of type 3 give {3: 2}.
			setDic.TryGetValue(relics[i].type, out num);
			setDic[relics[i].type] = num + 1;
		}
		return setDic;
	}

	// The attributes of the worn relics, one per attribute type, their values summed.
	public List<C_RelicAttribute> getTotalRelicAttributeList()
	{
		List<C_RelicAttribute> total = new List<C_RelicAttribute>();
		List<C_Relic> relics = GetRelics();
		for (int i = 0; i < relics.Count; i++)
		{
			for (int j = 0; j < relics[i].attributeList.Count; j++)
			{
				C_RelicAttribute attribute = relics[i].attributeList[j];
				C_RelicAttribute sum = total.Find(a => a.type == attribute.type);
				if (sum == null)
				{
					sum = new C_RelicAttribute(attribute.type, 0, 1);
					total.Add(sum);
				}
				// Each per-type sum collects value * multiplies of every matching attribute. For
				// example, 5 with multiplies 2 plus 3 with multiplies 1 gives 13.
				sum.value += attribute.value * attribute.multiplies;
			}
		}
		return total;
	}

	// The worn relics' value of one attribute, as their description shows it (value * multiplies / 10).
	public double GetPeakRelicValue(int type)
	{
		double ret = 0;
		List<C_RelicAttribute> total = getTotalRelicAttributeList();
		for (int i = 0; i < total.Count; i++)
		{
			// total holds one entry per type, so at most one value is added. A summed 13 gives
			// 1.3.
			if (total[i].type == type)
			{
				ret += total[i].value / 10.0;
			}
		}
		return ret;
	}

	// The value of one attribute that the 2-piece effects of the worn relic sets give.
	public double GetPeakRelicSet2Value(int type)
	{
		double ret = 0;
		foreach (KeyValuePair<int, int> pair in GetRelicSetDic())
		{
			RelicConfigManager.RelicConfig config = RelicConfigManager.GetRelicByType(pair.Key);
			// A set adds its effect once, however many pieces pass two. Three relics of one type
			// add set2EffectValue once.
			if (pair.Value >= 2 && config.set2EffectType == type)
			{
				ret += config.set2EffectValue;
			}
		}
		return ret;
	}
}

public class C_RetinueFormation
{
	public int formationID;
	public int retinueID;
}

public class C_RetinueSkillInfo
{
	public int skillID;
	public int retinueID;
	public int retinueRank;
}

public class C_TalentSystem
{
	public int tabID;
	public bool isEnabled;
	public long remainTalent;
	public long totalTalent;
	public List<C_TalentSkill> talentSkillList = new List<C_TalentSkill>();
}

public class C_TalentSkill
{
	public int ID;
	public int level;
	public bool isLocked;
}

public class C_WeaponInlayOneKeyResponse
{
	public int weaponID;
	public int result;
	public int inlay1;
	public int inlay2;
	public int inlay3;
	public int inlay4;
	public int inlay5;
	public int inlay6;
}

public class C_ChallengeInfo
{
	public int ID;
	public int battleTimes;
	public int buyTimes;
	public int totalTimes;
}

public class C_ArenaInfo
{
	public int rank;
	public int refreshTimes;
	public int buyTimes;
	public List<C_OpponentInfo> opponentList = new List<C_OpponentInfo>();
	public int winBattleTimes;
	public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
	public bool isBattleFirst;
}

public class C_OpponentInfo
{
	public int ID;
	public string name;
	public int level;
	public bool isMale;
	public int peakArenaGrade;
	public List<C_ArenaRetinueInfo> retinueInfoList = new List<C_ArenaRetinueInfo>();
	public int rank;
	public BigDecimal battlePower;
	public BaseBattleInfo baseBattleInfo;
	public int rebornTimes;
	public bool isReal;
}

public class C_ArenaRetinueInfo
{
	public int formationID;
	public int retinueID;
	public BigDecimal HP;
	public BigDecimal secondDamage;
	public int pvpSkillID;
	public int openFlag;
	public double hps;
	public int lv;
	public int rank;
	public int raise;
}

public class C_SecretPlaceInfo
{
	public int currentFloor;
	public int preFloor;
	public int highestFloor;
	public long autoUpEndTime;
	public int resetTimes;
}

public class C_SpecialStoreInfo
{
	public int ID;
	public int refreshTimes;
	public int buyTimes;
	public List<C_SecretStoreItem> secretStoreItemList = new List<C_SecretStoreItem>();
}
