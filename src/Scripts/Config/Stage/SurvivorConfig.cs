/*
 * Loads survivor-trial and altar rows from protocol data into two static dictionaries keyed by ID,
 * and answers lookups from them. Init must run before any getter: it turns each raw m row into a
 * local config object and splits semicolon-separated ID strings into int lists. A getter that
 * misses an ID logs an error and returns a new empty config instead of null. GetAllBossID merges
 * the boss lists of every trial into one list without duplicates.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

using m;

public class SurvivorConfigManager : ProtoBase {

	#region 生存试炼类定义
	/// <summary>
	/// 生存试炼配置
	/// </summary>
	public class SurvivorTrialConfig
	{
        public int ID; //ID
		
        public List<int> BossIDList;
		
		public List<int> PrefixIDList;
        public List<int> AddtiveSkillIDList;

		public int difficulty; //整体难度
		public float talentMultiple; //天赋积分倍数

		//构造函数
		public SurvivorTrialConfig(m.SurvivorTrialConfig s)
		{
			ID = s.ID;
			
			BossIDList = new List<int>();
            // Empty segments are kept here, unlike in the two lists below, so every segment,
            // including one produced by a trailing ';', goes to int.Parse and must be a valid int.
            string[] BossIDArray = s.BossIDList.Split(';');

            foreach (string item in BossIDArray)
            { 
                BossIDList.Add(int.Parse(item));
            }
			
			PrefixIDList = new List<int>();
			// RemoveEmptyEntries drops blank segments, so "3;7;" gives [3, 7] and an empty string
			// gives an empty list rather than a parse error.
			string[] PrefixIDListArray = s.PrefixIDList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			
			foreach (string item in PrefixIDListArray)
            { 
                PrefixIDList.Add(int.Parse(item));
            }
			
            AddtiveSkillIDList = new List<int>();
            string[] SkillIDArray = s.AddtiveSkillIDList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string item in SkillIDArray)
            {
                AddtiveSkillIDList.Add(int.Parse(item));
            }

            difficulty = s.difficulty;
            talentMultiple = s.talentMultiple;
		}

        /// <summary>
        /// Leaves all three lists null and the numbers zero; callers that get this fallback must
        /// not assume the lists exist.
        /// </summary>
        public SurvivorTrialConfig()
        { 
            //关卡在找不到数值库中对应ID时的反馈
        }

    }
    #endregion



	#region 选择祭坛类定义
	/// <summary>
	/// 祭坛配置
	/// </summary>
	public class SurvivorAltarConfig
	{
		public int id; //ID
		public string name;
		public string relatedPrefabName;
		public string effectIcon;
		public string effectDesc;
		
        public int statusID;
		public int buffLevel;
		public int buffDuration;
		public int escapeTime;
		
		//构造函数
		public SurvivorAltarConfig(m.SurvivorTrialAltarConfig s)
		{
			id = s.ID;
			name = s.Name;
			relatedPrefabName = s.RelatedPrefabName;
			effectIcon = s.EffectIcon;
			effectDesc = s.EffectDescription;
			
            statusID = s.StatusID;
			buffLevel = s.BuffLevel;
			buffDuration = s.BuffDuration;
			escapeTime = s.EscapeTimeInSecond;
		}
		
		public SurvivorAltarConfig()
		{ 
			//关卡在找不到数值库中对应ID时的反馈
		}
        
	}
	#endregion

	
	
    #region 成员列表
    //获取生存试炼配置数据库
    public static Dictionary<int, SurvivorTrialConfig> survivorConfigDic = new Dictionary<int, SurvivorTrialConfig>();
	//获取选择祭坛配置数据库
	public static Dictionary<int, SurvivorAltarConfig> survivorAltarConfigDic = new Dictionary<int, SurvivorAltarConfig>();
    #endregion



    #region 初始化操作
    //初始化，从协议中读取相关数据
    public static void Init()
	{
        //读数据
        ReadData();
		// Neither dictionary is cleared before loading, so Init must run only once; a second call
		// re-adds existing IDs.
		ReadDataForAltar();
	}

    /// <summary>
    /// 从协议数据中读取相关数据
    /// </summary>
    private static void ReadData()
    {
        //生存试炼配置
        List<m.SurvivorTrialConfig> allSurvivorTrialConfig = LoadPoto<m.SurvivorTrialConfig>("SurvivorTrialConfig");
        
		
        for (int i = 0; i < allSurvivorTrialConfig.Count; i++)
        {
            m.SurvivorTrialConfig s = allSurvivorTrialConfig[i];
            SurvivorTrialConfig newSurvivorTrialConfig = new SurvivorTrialConfig(s);
			
            // Dictionary.Add throws on a repeated key, so two rows with the same ID stop the load
            // at the second one.
            survivorConfigDic.Add(newSurvivorTrialConfig.ID, newSurvivorTrialConfig);
        }
    }
	
	//从协议中读取祭坛类数据
	private static void ReadDataForAltar()
	{
		//选择祭坛配置
		List<m.SurvivorTrialAltarConfig> allAltarConfig = LoadPoto<m.SurvivorTrialAltarConfig>("SurvivorTrialAltarConfig");
		
		for (int i = 0; i < allAltarConfig.Count; i++)
		{
			m.SurvivorTrialAltarConfig s = allAltarConfig[i];
			SurvivorAltarConfig newSurvivorAltarConfig = new SurvivorAltarConfig(s);
			
			survivorAltarConfigDic.Add(newSurvivorAltarConfig.id, newSurvivorAltarConfig);
		}
	}
	
    #endregion


    #region 生存试炼表数值库查询接口

    /// <summary>
    /// 指定ID得到生存试炼配置
    /// </summary>
    public static SurvivorTrialConfig GetSurvivorTrialConfig(int ID)
    {
        if (survivorConfigDic.ContainsKey(ID))
        {
            return survivorConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetSurvivorTrialConfig failed ID = " + ID);

            // A fresh object is returned on each miss, so the caller gets a non-null value whose
            // BossIDList is null.
            return new SurvivorTrialConfig();
        }
    }
    
	
	/// <summary>
	/// 获得所有boss的ID
	/// </summary>
	public static List<int> GetAllBossID()
	{
		List<int> allBossID = new List<int>();
		
		// The result keeps boss IDs in first-seen order across the dictionary's enumeration; for
		// example, trials with [1, 2] and [2, 3] give [1, 2, 3].
		foreach(int key in survivorConfigDic.Keys)
		{
			for(int i = 0; i < survivorConfigDic[key].BossIDList.Count; i++)
			{
				// The List.Contains check keeps the result free of duplicates but scans the whole
				// list for every ID.
				if(!allBossID.Contains(survivorConfigDic[key].BossIDList[i]))
				{
					allBossID.Add(survivorConfigDic[key].BossIDList[i]);
				}
			}
		}
			
		return allBossID;
	}
	

	/// <summary>
    /// 指定ID得到选择祭坛配置
    /// </summary>
    public static SurvivorAltarConfig GetSurvivorTrialAltarConfig(int ID)
    {
        if (survivorAltarConfigDic.ContainsKey(ID))
        {
			return survivorAltarConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetSurvivorTrialAltarConfig failed ID = " + ID);
			
			// Like the trial fallback, this empty altar has null strings and zero numbers.
			return new SurvivorAltarConfig();
        }
    }
    #endregion

}
