/*
 * Holds four level tables read once from protocol data: equipment star levels, equipment resonance
 * levels, retinue star levels and retinue resonance levels. ReadData wraps each row and stores it
 * twice, in a dictionary keyed by its level and in a list kept in row order. Direct lookups by
 * level use the dictionaries. The two WithTotalStarNum queries walk the star lists to find the
 * level a star count reaches. Every miss returns a zero-filled default without logging, and the
 * tables have no update path after Init.
 */
using UnityEngine;
using System.Collections.Generic;

using m;

/*
 * 装备星级数量、装备共鸣数量、部队星级数量、部队共鸣数量配置存储（StarMarkAndResonanceConfig）
 */

public class StarMarkAndResonanceConfigManager : ProtoBase {

	#region 装备星级类定义
	/// <summary>
	/// 装备星级类
	/// </summary>
	public class EquipmentStarMarkConfig
	{
		public int starMarkLevel; //装备星级等级
		public int totalStarNeeded; //需要的逻辑星星数量
		public double attributePercentageUp; //对装备隶属的某个武将加成 = 卡牌基值 × (1+该数值)

		//构造函数
		public EquipmentStarMarkConfig(m.EquipmentStarConfig s)
		{
			starMarkLevel = s.StarMarkLevel;
			totalStarNeeded = s.TotalStarNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

        /// <summary>
        /// Default for a missed level, or for a star count below every threshold: level 0, no stars
        /// needed and no bonus.
        /// </summary>
        public EquipmentStarMarkConfig()
        { 
            starMarkLevel = 0;
            totalStarNeeded = 0;
            attributePercentageUp = 0;
        }
	}
	#endregion


    #region 装备共鸣类定义
	/// <summary>
	/// 装备共鸣类
	/// </summary>
	public class EquipmentResonanceConfig
	{
		public int resonanceLevel; //共鸣等级
		public int equipmentNumNeeded; //装备需求数量（单一成长型、单一爆发型共鸣时有效）
		public int rankNeeded; //星级需求数量
        public double attributePercentageUp; //武将拥有装备时的属性增加比率（应用于相应属性的基值即可）
		
		//构造函数
		public EquipmentResonanceConfig(m.EquipmentResonanceConfig s)
		{
			resonanceLevel = s.ResonanceLevel;
			equipmentNumNeeded = s.NeedEquipmentNum;
			rankNeeded = s.RankNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

        /// <summary>
        /// equipmentNumNeeded is not assigned here and keeps the int default of 0, like the other
        /// fields.
        /// </summary>
        public EquipmentResonanceConfig()
        { 
            resonanceLevel = 0;
            rankNeeded = 0;
            attributePercentageUp = 0;
        }
	}
	#endregion


    #region 部队星级数值库定义
	/// <summary>
	/// 部队星级数值库
	/// </summary>
	public class RetinueStarMarkConfig
	{
		public int starMarkLevel; //部队星级等级
		public int totalStarNeeded; //需要的逻辑星星数量
		public double attributePercentageUp; //对装备隶属的某个武将加成 = 卡牌基值 × (1+该数值)
		
		//构造函数
		public RetinueStarMarkConfig(m.EntourageStarConfig s)
		{
			starMarkLevel = s.StarMarkLevel;
			totalStarNeeded = s.TotalStarNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

        public RetinueStarMarkConfig()
        { 
            starMarkLevel = 0;
            totalStarNeeded = 0;
            attributePercentageUp = 0;
        }
	}
	#endregion


    #region 部队共鸣数值库定义
	/// <summary>
	/// 部队共鸣数值库
	/// </summary>
	public class RetinueResonanceConfig
	{
		public int resonanceLevel; //部队共鸣等级
		public int retinueNumNeeded; //部队需求数量（单一成长型、单一爆发型共鸣时有效）
		public int rankNeeded; //星级需求数量
		public double attributePercentageUp; //武将拥有装备时的属性增加比率（应用于相应属性的基值即可）
		
		//构造函数
		public RetinueResonanceConfig(m.EntourageResonanceConfig s)
		{
			resonanceLevel = s.ResonanceLevel;
			retinueNumNeeded = s.NeedRetinueNum;
			rankNeeded = s.RankNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

        /// <summary>
        /// Same zero default as the equipment resonance one; retinueNumNeeded stays 0.
        /// </summary>
        public RetinueResonanceConfig()
        { 
            resonanceLevel = 0;
            rankNeeded = 0;
            attributePercentageUp = 0;
        }
	}
	#endregion




    #region 成员列表
    //装备星级数值库
    public static Dictionary<int, EquipmentStarMarkConfig> equipmentStarMarkDic = new Dictionary<int, EquipmentStarMarkConfig>();
    /// <summary>
    /// Same objects as equipmentStarMarkDic in row order; GetEquipmentStarConfigWithTotalStarNum
    /// depends on that order.
    /// </summary>
    public static List<EquipmentStarMarkConfig> equipmentStarMarkList = new List<EquipmentStarMarkConfig>();
    //装备共鸣数值库
    public static Dictionary<int, EquipmentResonanceConfig> equipmentResonanceDic = new Dictionary<int, EquipmentResonanceConfig>();
    public static List<EquipmentResonanceConfig> equipmentResonanceList = new List<EquipmentResonanceConfig>();


    //部队星级数值库
    public static Dictionary<int, RetinueStarMarkConfig> retinueStarMarkDic = new Dictionary<int, RetinueStarMarkConfig>();
    /// <summary>
    /// Row-ordered twin of retinueStarMarkDic, scanned by GetRetinueStarMarkConfigWithTotalStarNum.
    /// </summary>
    public static List<RetinueStarMarkConfig> retinueStarMarkList = new List<RetinueStarMarkConfig>();
    //部队共鸣数值库
    public static Dictionary<int, RetinueResonanceConfig> retinueResonanceDic = new Dictionary<int, RetinueResonanceConfig>();
    public static List<RetinueResonanceConfig> retinueResonanceList = new List<RetinueResonanceConfig>();
    #endregion



    #region 初始化操作
    //从协议中读取相关数据到数据库
    public static void Init()
	{
        //读数据
        ReadData();
	}

    /// <summary>
    /// 从协议数据中读取相关数据
    /// </summary>
    private static void ReadData()
    {
        //装备星级数值库
        List<m.EquipmentStarConfig> allEquipmentStarMarkConfig = LoadPoto<m.EquipmentStarConfig>("EquipmentStarConfig");

        // Dictionary.Add throws on a repeated level, and nothing is cleared first, so Init must
        // run only once; a second call fails on the first row.
        for (int i = 0; i < allEquipmentStarMarkConfig.Count; i++)
        {
            m.EquipmentStarConfig s = allEquipmentStarMarkConfig[i];
            EquipmentStarMarkConfig newEquipmentStarMarkConfig = new EquipmentStarMarkConfig(s);
            equipmentStarMarkDic.Add(newEquipmentStarMarkConfig.starMarkLevel, newEquipmentStarMarkConfig);
			equipmentStarMarkList.Add(newEquipmentStarMarkConfig);
        }


        //装备共鸣数值库
        List<m.EquipmentResonanceConfig> allEquipmentResonance = LoadPoto<m.EquipmentResonanceConfig>("EquipmentResonanceConfig");

        for (int i = 0; i < allEquipmentResonance.Count; i++)
        {
            m.EquipmentResonanceConfig s = allEquipmentResonance[i];
            EquipmentResonanceConfig newEquipmentResonanceConfig = new EquipmentResonanceConfig(s);
            equipmentResonanceDic.Add(newEquipmentResonanceConfig.resonanceLevel, newEquipmentResonanceConfig);
			equipmentResonanceList.Add(newEquipmentResonanceConfig);
        }



        //部队星级数值库
        List<m.EntourageStarConfig> allRetinueStarMarkConfig = LoadPoto<m.EntourageStarConfig>("EntourageStarConfig");

        // Retinue rows come from the entourage tables and are keyed by starMarkLevel and
        // resonanceLevel, the same way as the equipment ones.
        for (int i = 0; i < allRetinueStarMarkConfig.Count; i++)
        {
            m.EntourageStarConfig s = allRetinueStarMarkConfig[i];
            RetinueStarMarkConfig newRetinueStarMarkConfig = new RetinueStarMarkConfig(s);
            retinueStarMarkDic.Add(newRetinueStarMarkConfig.starMarkLevel, newRetinueStarMarkConfig);
			retinueStarMarkList.Add(newRetinueStarMarkConfig);
        }



        //部队共鸣数值库
        List<m.EntourageResonanceConfig> allRetinueResonance = LoadPoto<m.EntourageResonanceConfig>("EntourageResonanceConfig");

        for (int i = 0; i < allRetinueResonance.Count; i++)
        {
            m.EntourageResonanceConfig s = allRetinueResonance[i];
            RetinueResonanceConfig newRetinueResonanceConfig = new RetinueResonanceConfig(s);
            retinueResonanceDic.Add(newRetinueResonanceConfig.resonanceLevel, newRetinueResonanceConfig);
			retinueResonanceList.Add(newRetinueResonanceConfig);
        }
    }
    #endregion



    #region 装备星级、共鸣数值库查询
    public static EquipmentStarMarkConfig GetEquipmentStarConfig(int inputEquipmentStarLevel)
    {
        // A level absent from the table yields a new zero config instead of null. Callers can read
        // fields without a null check, but cannot tell a miss from a row whose values are all
        // zero.
        if (equipmentStarMarkDic.ContainsKey(inputEquipmentStarLevel))
        {
            return equipmentStarMarkDic[inputEquipmentStarLevel];
        }   
        else
        {
            return new EquipmentStarMarkConfig();
		}
    }
		
	/// <summary>
	/// 通过总星数，查找合适的星级配置
	/// </summary>
		public static EquipmentStarMarkConfig GetEquipmentStarConfigWithTotalStarNum(int inputTotalStar)
	{
		// Starts from the zero default, then overwrites it with every entry whose threshold the
		// count meets, so the last qualifying entry in list order wins. With thresholds 0, 10, 25
		// in that order, 12 stars returns the 10-star entry and 30 returns the 25-star entry. A
		// negative count, or thresholds all above the count, returns the default. The result is
		// the highest level only when rows load in ascending threshold order.
		EquipmentStarMarkConfig currentStarConfig = new EquipmentStarMarkConfig();
		for(int i = 0; i < equipmentStarMarkList.Count; i++)
		{
			if(equipmentStarMarkList[i].totalStarNeeded <= inputTotalStar)
			{
				currentStarConfig = equipmentStarMarkList[i];
			}
		}
		
			return currentStarConfig;
	}


    /// <summary>
    /// Misses behave as in GetEquipmentStarConfig: a fresh zero config and no log.
    /// </summary>
    public static EquipmentResonanceConfig GetEquipmentResonanceConfig(int inputEquipmentResonanceLevel)
    {
        if (equipmentResonanceDic.ContainsKey(inputEquipmentResonanceLevel))
        {
            return equipmentResonanceDic[inputEquipmentResonanceLevel];
        }
        else
        {
            return new EquipmentResonanceConfig();
        }
    }
    #endregion


    #region 部队星级、共鸣数值库查询

    public static RetinueStarMarkConfig GetRetinueStarMarkConfig(int inputRetinueStarMarkLevel)
    {
        if (retinueStarMarkDic.ContainsKey(inputRetinueStarMarkLevel))
        {
            return retinueStarMarkDic[inputRetinueStarMarkLevel];
        }
        else
        {
            return new RetinueStarMarkConfig();
        }
    }
	
	/// <summary>
	/// 通过总星数，查找合适的星级配置
	/// </summary>
	public static RetinueStarMarkConfig GetRetinueStarMarkConfigWithTotalStarNum(int inputTotalStar)
	{
		// Same scan as the equipment version, over retinueStarMarkList: the last entry in row
		// order with totalStarNeeded at or below the count wins, otherwise the zero default.
		RetinueStarMarkConfig currentStarConfig = new RetinueStarMarkConfig();
		for(int i = 0; i < retinueStarMarkList.Count; i++)
		{
			if(retinueStarMarkList[i].totalStarNeeded <= inputTotalStar)
			{
				currentStarConfig = retinueStarMarkList[i];
			}
		}
		
			return currentStarConfig;
	}

    /// <summary>
    /// Misses return a fresh zero config without logging.
    /// </summary>
    public static RetinueResonanceConfig GetRetinueResonanceConfig(int inputRetinueResonanceLevel)
    {
        if (retinueResonanceDic.ContainsKey(inputRetinueResonanceLevel))
        {
            return retinueResonanceDic[inputRetinueResonanceLevel];
        }
        else
        {
            return new RetinueResonanceConfig();
        }
    }
    #endregion

}
