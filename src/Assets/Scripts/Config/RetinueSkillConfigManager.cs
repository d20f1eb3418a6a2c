/*
 * Loads the retinue active and passive skill tables into two static dictionaries and answers
 * lookups from them. Init must run before any getter. It reads both tables through LoadPoto and
 * wraps each row in a RetinueActiveSkillConfig or RetinuePassiveSkillConfig. Active skills are
 * filed under skillId * 100 + rank and passive skills under their ID. ReceiveNewData later
 * replaces entries in place under the same keys. When a key is missing, the getters log an error
 * and return a newly built default object instead of null.
 */
using UnityEngine; 
using System.Collections.Generic;

public class RetinueSkillConfigManager : ProtoBase
{
	//随从主动技能
	//key = skillId * 100 + rank
	public static Dictionary<int, RetinueActiveSkillConfig> retinueActiveSkillConfigDic = new Dictionary<int, RetinueActiveSkillConfig>();
	//key = skillId
	public static Dictionary<int, RetinuePassiveSkillConfig> retinuePassiveSkillConfigDic = new Dictionary<int, RetinuePassiveSkillConfig>();

	public static void Init()
	{
		ReadData();
	}
	private static void ReadData()
	{
		//主动技能配置
		//EntASkillConfig
		List<m.EntASkillConfig> configList = LoadPoto<m.EntASkillConfig>("EntASkillConfig");
		for (int i = 0; i < configList.Count; i++)
		{
			m.EntASkillConfig config = configList[i];
			RetinueActiveSkillConfig retinueSkillConfig = new RetinueActiveSkillConfig(config);
			int key = retinueSkillConfig.ID * 100 + retinueSkillConfig.rank;
			// Add throws ArgumentException on a repeated key. Two rows with the same ID and rank,
			// or a second call to Init, therefore stop loading at that row.
			retinueActiveSkillConfigDic.Add(key, retinueSkillConfig);
		}

		//被动技能配置
		// EntPSkillConfig
		List<m.EntPSkillConfig> pConfigList = LoadPoto<m.EntPSkillConfig>("EntPSkillConfig");
		for (int i = 0; i < pConfigList.Count; i++)
		{
			m.EntPSkillConfig config = pConfigList[i];
			RetinuePassiveSkillConfig retinueSkillConfig = new RetinuePassiveSkillConfig(config);
			retinuePassiveSkillConfigDic.Add(retinueSkillConfig.ID, retinueSkillConfig);
		}
	}
	//随从主动技能阶次为1，对应初级技能
	public static RetinueActiveSkillConfig GetRetinueActiveSkill(int skillID)
	{
		return GetRetinueActiveSkill(skillID, 1);
	}
	//随从主动技能阶次为2，对应中级技能
	public static RetinueActiveSkillConfig GetRetinueActiveSkillMaxRank(int skillID)
	{
		return GetRetinueActiveSkill(skillID, 2);
	}
	public static RetinueActiveSkillConfig GetRetinueActiveSkill(int skillID, int rankID)
	{
		// The key is built the same way as in ReadData, so a lookup only matches when both the
		// skill ID and the rank agree with a loaded row.
		if (retinueActiveSkillConfigDic.ContainsKey(skillID * 100 + rankID))
		{
			return retinueActiveSkillConfigDic[skillID * 100 + rankID];
		}

        // 获取随从技能失败， 原因可能是 配置表中存在错误的字段。 尝试再次查找
        if (rankID == 2)
        {
            rankID = 1;
        }
        else if (rankID == 1)
        {
            rankID = 2;
        }

        // Only ranks 1 and 2 are swapped; any other rank repeats the first lookup and falls
        // through to the default. For example, GetRetinueActiveSkill(1005, 2) with only key 100501
        // present logs the rank mismatch and returns the rank-1 entry.
        if (retinueActiveSkillConfigDic.ContainsKey(skillID * 100 + rankID))
        {
            Debug.LogError("可能有部分随从技能阶次配置错误 skillID = " + skillID + " rankID = " + rankID);
            return retinueActiveSkillConfigDic[skillID * 100 + rankID];
        }

        Debug.LogError("try to GetRetinueActiveSkill failed skillID = " + skillID + " rankID = " + rankID);

		// The default has ID -1, a 30-second cooldown, one charge and empty buff lists. It is not
		// stored, so each miss builds a new object.
		return new RetinueActiveSkillConfig();
	}
	
	public static RetinuePassiveSkillConfig GetRetinuePassiveSkill(int skillID)
	{
		if (retinuePassiveSkillConfigDic.ContainsKey(skillID))
		{
			return retinuePassiveSkillConfigDic[skillID];
		}
		
		Debug.LogError("try to GetRetinuePassiveSkill failed skillID = " + skillID);

		// The default has ID -1 and empty icon, name and description. Its numeric fields stay 0
		// and descriptionWithNoBBCode stays null.
		return new RetinuePassiveSkillConfig();
	}
	
	/// <summary>
	/// Parses one buff entry written as three colon-separated integers in the order ID, value and
	/// duration in seconds. For example, "12:50:10" gives buffID 12, buffValue 50 and
	/// buffDurationInSecond 10. Fewer than three parts throws IndexOutOfRangeException, a
	/// non-numeric part throws FormatException, and parts after the third are ignored.
	/// </summary>
	public class BuffStruct
	{
		public int buffID;
		public int buffValue;
		public int buffDurationInSecond;
		
		public BuffStruct(string inputBuffString)
		{
			string[] temp = inputBuffString.Split(':');
			
			buffID = System.Convert.ToInt32( temp[0] );
			buffValue = System.Convert.ToInt32( temp[1] );
			buffDurationInSecond = System.Convert.ToInt32( temp[2] );
		}
	}
	
	//----主动技能
	public class RetinueActiveSkillConfig
	{
		public int ID;
		public int skillPrefabID;
		public string icon;
		public int rank;
		public string skillName;
		public string skillDescription;
		public string skillDescriptionWithNoBBCode;
		public int coolDownTimeInSecond;
		public int maxChargeTimes;
		public int timePauseInMilliSecond;
		public bool breakEnemySkill;
		public float stunTime;
		public float sacrifiMultiplier;
		public int gravityTypeDMGPercentage;
		public float damageMultiplier;
 		public int damageBasedOn;
		public float shieldMultiplier;
		public int shieldBaseOn;
		public int shieldTimeInMilliSecond;
		public string selfBuff;
		/// <summary>
		/// This holds the parsed form of selfBuff and is rebuilt by the table constructor. The
		/// parameterless constructor leaves it as the empty list from this initializer.
		/// </summary>
		public List<BuffStruct> selfBuffStructList = new List<BuffStruct>();
		public string enemyDebuff;
		public List<BuffStruct> enemyDebuffStructList = new List<BuffStruct>();
		public int fastCoolDownTimeInMilliSecond;
		public int fastCoolDownTarget;
		public bool dispel;

		public RetinueActiveSkillConfig(m.EntASkillConfig s)
		{
			ID = s.ID;
			skillPrefabID = s.SkillPrefabID;
			icon = s.SkillIcon;
			rank = s.Rank;
			skillName = s.SkillName;
			skillDescription = s.SkillDescription;
			skillDescriptionWithNoBBCode = s.SkillDescriptionWithOutBBCode;
			// The cooldown is taken from the row's PVE cooldown column.
			coolDownTimeInSecond= s.PVECoolDownTimeInSecound;
			maxChargeTimes = s.MaxChargeTimes;
			timePauseInMilliSecond = s.TimePauseInMilliSecond;
			breakEnemySkill = s.BreakEnemySkill;
			stunTime = s.StunTime;
			sacrifiMultiplier = s.SacrificeMultiplier;
			gravityTypeDMGPercentage = s.GravityTypeDMGPercentage;
			damageMultiplier = s.DamageMultiplier;
			damageBasedOn = s.DamageBaseOn;
			shieldMultiplier = s.ShieldMultiplier;
			shieldBaseOn = s.ShieldBaseOn;
			shieldTimeInMilliSecond = s.ShieldTimeInMilliSecond;
			selfBuff = s.SelfBuff;
            selfBuffStructList = new List<BuffStruct> ();
            // Buff strings hold entries separated by ';', and each entry is parsed by BuffStruct.
            // An empty string leaves the list empty. An empty entry, such as one after a trailing
            // ';', makes BuffStruct throw.
            if (selfBuff != string.Empty)
            {
                string[] selfBuffStruct = selfBuff.Split ( ';' );
                foreach (string tempStruct in selfBuffStruct)
                {
                    BuffStruct tempBuffStruct = new BuffStruct ( tempStruct );
                    selfBuffStructList.Add ( tempBuffStruct );
                }
            }
			enemyDebuff = s.EnemyDebuff;
            enemyDebuffStructList = new List<BuffStruct> (0);
            if (enemyDebuff != string.Empty)
            {
                string[] enemyDebuffStruct = enemyDebuff.Split ( ';' );
                foreach(string tempStruct in enemyDebuffStruct)
                {
                    BuffStruct tempBuffStruct = new BuffStruct ( tempStruct );
                    enemyDebuffStructList.Add ( tempBuffStruct );
                }
            }
			fastCoolDownTimeInMilliSecond = s.FastCoolDownTimeInMilliSecond;
			fastCoolDownTarget = s.FastCoolDownTarget;
			dispel = s.Dispel;
		}
		
		/// <summary>
		/// These are the fallback values for a missing skill. skillPrefabID and
		/// skillDescriptionWithNoBBCode are not set, so they keep 0 and null.
		/// </summary>
		public RetinueActiveSkillConfig()
		{
			ID = -1;
			icon = string.Empty;
			skillName = string.Empty;
			skillDescription = string.Empty;
			coolDownTimeInSecond= 30;
			maxChargeTimes = 1;
			timePauseInMilliSecond = 0;
			breakEnemySkill = false;
			stunTime = 0;
			sacrifiMultiplier = 0;
			gravityTypeDMGPercentage = 0;
			damageMultiplier = 0;
			damageBasedOn = 0;
			shieldMultiplier = 0;
			shieldBaseOn = 0;
			shieldTimeInMilliSecond = 0;
			selfBuff = string.Empty;
			enemyDebuff = string.Empty;
			fastCoolDownTimeInMilliSecond = 0;
			fastCoolDownTarget = 0;
			dispel = false;
		}
	}
		
	//被动技能
	public class RetinuePassiveSkillConfig
	{
		public int ID;
		public string icon;
		public string name;
		public string description;
		public string descriptionWithNoBBCode;
		public int extraActivatedConditionType;
		public float value;
		public float advancedValue;
		public int valueType;
		public int triggerID;
		public int advancedTriggerID;
		
		public RetinuePassiveSkillConfig(m.EntPSkillConfig s)
		{
			ID = s.ID;
			icon = s.SkillIcon;
			icon = s.SkillIcon;
			name = s.Name;
			description = s.description;
			descriptionWithNoBBCode = s.DescriptionWithOutBBCode;
			extraActivatedConditionType = s.ExtraActivatedConditionType;
			value = s.Value;
			advancedValue = s.AdvancedValue;
			valueType = s.ValueType;
			triggerID = s.TriggerID;
			advancedTriggerID = s.AdvancedTriggerID;
		}
		
		public RetinuePassiveSkillConfig()
		{
			ID = -1;
			icon = string.Empty;
			icon = string.Empty;
			name = string.Empty;
			description = string.Empty;
		}
	}

	/// <summary>
	/// Replaces the entries matching the given rows and leaves all other entries untouched; a null
	/// array skips that table. All matching keys are removed before any new row is added, so an
	/// existing entry never blocks its own replacement. Two rows with the same key in one array
	/// still make Add throw ArgumentException.
	/// </summary>
	public static void ReceiveNewData(m.EntASkillConfig[] entASkillConfig, m.EntPSkillConfig[] entPSkillConfig)
	{
		if (entASkillConfig != null)
		{
			for (int i = 0; i < entASkillConfig.Length; i++)
			{		
				m.EntASkillConfig skillconfig = entASkillConfig[i];
				
				if (retinueActiveSkillConfigDic.ContainsKey(skillconfig.ID * 100 + skillconfig.Rank))
				{
					retinueActiveSkillConfigDic.Remove(skillconfig.ID * 100 + skillconfig.Rank);
				}
			}
			for (int i = 0; i < entASkillConfig.Length; i++)
			{		
				RetinueActiveSkillConfig retinueSkillConfig = new RetinueActiveSkillConfig(entASkillConfig[i]);
				retinueActiveSkillConfigDic.Add(retinueSkillConfig.ID * 100 + retinueSkillConfig.rank, retinueSkillConfig);
			}
		}
		// Passive rows are replaced by ID alone, following the same remove-then-add order as the
		// active rows above.
		if (entPSkillConfig != null)
		{
			for (int i = 0; i < entPSkillConfig.Length; i++)
			{		
				m.EntPSkillConfig skillconfig = entPSkillConfig[i];
				
				if (retinuePassiveSkillConfigDic.ContainsKey(skillconfig.ID))
				{
					retinuePassiveSkillConfigDic.Remove(skillconfig.ID);
				}
			}
			for (int i = 0; i < entPSkillConfig.Length; i++)
			{		
				RetinuePassiveSkillConfig retinueSkillConfig = new RetinuePassiveSkillConfig(entPSkillConfig[i]);
				retinuePassiveSkillConfigDic.Add(retinueSkillConfig.ID, retinueSkillConfig);
			}
		}
	}
}
