/*
 * Builds lookup tables of big stages and small stages from protocol rows loaded through LoadPoto,
 * and answers queries against them. ReadData wraps each big stage row into a BigStageConfig and
 * stores it in two places: a dictionary keyed by ID and a list kept in insertion order. Each small
 * stage row goes into a dictionary only. BuildLongIDSequence then derives combined IDs from the
 * big stages. ReceiveNewData later replaces entries by ID and rebuilds that sequence. Lookups that
 * miss log an error and return a freshly built object with ID -1 instead of null, so callers must
 * check the ID to detect a miss.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

using m;

/*
 *关卡配置类（StageConfig）
 */

public class StageConfigManager : ProtoBase {

	#region 大关关卡配置商定义
	/// <summary>
	/// 大关配置
	/// </summary>
	public class BigStageConfig
	{
		public int ID; //ID
        public string name; //名字
		
		//普通模式
        
		public int difficulty; //整体难度
        /// <summary>
        /// Filled from a semicolon-separated string in the main constructor; the no-argument
        /// constructor puts the single entry 1 in it.
        /// </summary>
        public List<int> containingSmallStageList = new List<int>(); //包含的小关ID列表
		public int RebornNeededBonus; //重生后增加的加成

        public int starNumThreshold1; //星级门限1
        public int starNumThreshold2; //星级门限2
        public int starNumThreshold3; //星级门限3


        //terror mode
        public int bossID_DMode; //大关包含的boss的ID；备用，应对terror时完成大关有额外奖励的情况。


		//构造函数
		public BigStageConfig(m.BigStageConfig s)
		{
			ID = s.ID;
			name = s.Name;
            difficulty = s.Difficulty;
            RebornNeededBonus = s.RebornNeededBonus;

            // Each piece between semicolons must parse as an int: "4;5;6" gives [4, 5, 6], but an
            // empty source string splits into one empty piece and int.Parse throws, as it also
            // does for a trailing semicolon such as "4;5;".
            string[] stringSmallStageIDArray = s.ContainingSmallStageID.Split(';');
            for (int i = 0; i < stringSmallStageIDArray.Length; i++)
            { 
                containingSmallStageList.Add(int.Parse(stringSmallStageIDArray[i]));
            }

            starNumThreshold1 = s.StarNumThreshold1;
            starNumThreshold2 = s.StarNumThreshold2;
            starNumThreshold3 = s.StarNumThreshold3;
            
			bossID_DMode = s.BossIDDmode;
		}

        /// <summary>
        /// Returned by the lookups when an ID is not found; ID -1 marks it, and code iterating
        /// containingSmallStageList still gets one entry, 1. Star thresholds, RebornNeededBonus and
        /// bossID_DMode stay 0.
        /// </summary>
        public BigStageConfig()
        { 
            //关卡在找不到数值库中对应ID时的反馈
            ID = -1;
            name = string.Empty;
            difficulty = 0;
            containingSmallStageList = new List<int>();
            containingSmallStageList.Add(1);
        }

	}
	#endregion



    #region 小关关卡配置类定义
	/// <summary>
	/// 小关关卡配置商定义
	/// </summary>
	public class SmallStageConfig
	{
        public int ID; //ID
		public string name; //名称
		public string terrain; //地形
        public List<int> availableEnemyIDList = new List<int>(); //可以出现的怪兽ID列表
		public int progress; //关卡进度
		public int monsterLevel; //怪兽等级

		public int bossID; //怪兽Boss的ID

		public int challengeTimes; //挑战次数

        public int challengeTimes_DMode = 3;  //DMode的挑战次数

		public int relatedDropGroupID; //掉落组ID

		public bool canDropEnergy; //本关是否可以掉落『能量』

		
		//构造函数
		public SmallStageConfig(m.SmallStageConfig s)
		{
            ID = s.ID;
			name = s.Name;
			terrain = s.Terrain;

            availableEnemyIDList = new List<int>();
            // Convert.ToInt32 throws on an empty or non-numeric piece, so an empty enemy ID string
            // makes the whole constructor fail.
            string[] stringArray = s.availableEnemyIDList.Split(';');
            for (int i = 0; i < stringArray.Length; i++)
            {
                availableEnemyIDList.Add(Convert.ToInt32(stringArray[i]));
            }


			progress = s.Progress;
			monsterLevel = s.MonsterLevel;

			bossID = s.BossID;

			challengeTimes = s.ChallengeTimes;

			// No field of the source row is read here, so every small stage gets 3.
			challengeTimes_DMode = 3;

			relatedDropGroupID = s.RelatedDropGroupID;

			// Only the exact value 1 counts as true; 0, 2 or any other value gives false.
			canDropEnergy = (s.CanDropEnergy==1);
		}

        /// <summary>
        /// Returned on a missed lookup: ID -1, empty name and terrain, an empty
        /// availableEnemyIDList from the field initializer, and fixed placeholder numbers for the
        /// rest.
        /// </summary>
        public SmallStageConfig()
        { 
            //关卡在查找不到数值库内容时的反馈
            ID = -1;
			name = string.Empty;
			terrain = string.Empty;
			
			progress = 10;
			monsterLevel = 1;
			
			bossID = 1;
			
			challengeTimes = 5;

			challengeTimes_DMode = 3;

			relatedDropGroupID = 1;
			
			canDropEnergy = false;
        }
	}
	#endregion



    #region 成员列表
    //大关配置
    public static List<BigStageConfig> bigStageConfigList = new List<BigStageConfig>();
    /// <summary>
    /// Holds the same objects as bigStageConfigList, keyed by ID. The list keeps insertion order,
    /// which decides the result of GetBigStageConfigWithSmallStageID when more than one big stage
    /// lists the same small stage.
    /// </summary>
    public static Dictionary<int, BigStageConfig> bigStageConfigDic = new Dictionary<int, BigStageConfig>();

    //小关配置
    public static Dictionary<int, SmallStageConfig> smallStageConfigDic = new Dictionary<int, SmallStageConfig>();



    //用于编辑器方便显示每个关卡的超长ID
    [NonSerialized]
    public static List<int> longIDSequenceList = new List<int>();
    #endregion


    #region 初始化操作
    //初始化，从协议中读取相关数据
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
        //大关关卡配置
        List<m.BigStageConfig> allBigStageConfig = LoadPoto<m.BigStageConfig>("BigStageConfig");

        for (int i = 0; i < allBigStageConfig.Count; i++)
        {
            m.BigStageConfig s = allBigStageConfig[i];
            BigStageConfig newBigStageConfig = new BigStageConfig(s);
            // Dictionary.Add throws on a repeated ID, and nothing is cleared first. Two rows with
            // one ID therefore stop loading at the second one, and a second Init call fails on the
            // first row.
            bigStageConfigDic.Add(newBigStageConfig.ID, newBigStageConfig);
            bigStageConfigList.Add(newBigStageConfig);
        }


        //小关关卡配置
       List<m.SmallStageConfig> allSmallStageConfig = LoadPoto<m.SmallStageConfig>("SmallStageConfig");

        for(int i = 0; i < allSmallStageConfig.Count; i++)
        {
            m.SmallStageConfig s = allSmallStageConfig[i];
            SmallStageConfig newSmallStageConfig = new SmallStageConfig(s);
            smallStageConfigDic.Add(newSmallStageConfig.ID, newSmallStageConfig);
        }



        BuildLongIDSequence();
    }


    /// <summary>
    /// 生成长ID序列
    /// </summary>
    private static void BuildLongIDSequence()
    {
        // Cleared first because ReceiveNewData calls this again after every update; otherwise
        // entries would pile up as duplicates.
        longIDSequenceList.Clear();

        foreach(KeyValuePair<int, BigStageConfig> d in bigStageConfigDic)
        {
            for(int i = 0; i < d.Value.containingSmallStageList.Count; i++)
            { 
                // Big stage ID times 100 plus small stage ID: big stage 3 holding small stage 12
                // gives 312, and a small ID of 100 or more carries into the big-stage digits.
                // Entries follow the dictionary's enumeration order, then each big stage's own
                // list order.
                int longID = d.Value.ID*100 + d.Value.containingSmallStageList[i];
                longIDSequenceList.Add(longID);
            }
        }


    }
    #endregion




    #region 关卡数值库查询接口

    /// <summary>
    /// 指定ID得到大关配置
    /// </summary>
    public static BigStageConfig GetBigStageConfig(int ID)
    {
        if (bigStageConfigDic.ContainsKey(ID))
        {
            return bigStageConfigDic[ID];
        }
        else
        {
            // Each miss builds a new fallback that is not stored, so changing it does not affect
            // later lookups.
            Debug.LogError("GetBigStageConfig failed ID = " + ID);

            return new BigStageConfig();
        }
    }

    /// <summary>
    /// 指定ID得到小关配置
    /// </summary>
    public static SmallStageConfig GetSmallStageConfig(int ID)
    {
        if (smallStageConfigDic.ContainsKey(ID))
        {
            return smallStageConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetSmallStageConfig ID = " + ID);
            return new SmallStageConfig();
        }
    }
    

    /// <summary>
    /// 指定小关ID，得到相应大关的配置
    /// </summary>
    public static BigStageConfig GetBigStageConfigWithSmallStageID(int inputSmallStageID)
    {
        // Linear scan over every big stage and each of its small IDs; the first big stage in list
        // order that contains the ID wins. Since ReceiveNewData appends replaced stages at the
        // end, an untouched stage listing the same small ID is found before them.
        for (int i = 0; i < bigStageConfigList.Count; i++)
        {
            for (int j = 0; j < bigStageConfigList[i].containingSmallStageList.Count; j++)
            {
                if (bigStageConfigList[i].containingSmallStageList[j] == inputSmallStageID)
                {
                    return bigStageConfigList[i];
                }
            }
        }

        Debug.LogError("GetBigStageConfigWithSmallStageID failed inputSmallStageID = " + inputSmallStageID);
        return new BigStageConfig();
    }


    #endregion


    #region 动态收到新协议时的更新接口
    
    /// <summary>
    /// 收到新协议，更新相关数据库内容
    /// </summary>
    /// <param name="bigStageConfig">Big stage config.</param>
    /// <param name="smallStageConfig">Small stage config.</param>
    public static void ReceiveNewData(m.BigStageConfig[] bigStageConfig, m.SmallStageConfig[] smallStageConfig)
    {
        // A null array skips that half of the update; the other half and the rebuild of
        // longIDSequenceList still run.
        if (bigStageConfig != null)
        {
            for (int i = 0; i < bigStageConfig.Length; i++)
            {
                m.BigStageConfig s = bigStageConfig[i];

                if (bigStageConfigDic.ContainsKey(s.ID))
                {
                    bigStageConfigDic.Remove(s.ID);
                }
				
				// RemoveAll takes a one-argument predicate, so the ID to match reaches IDEqual
				// through the static targetID field, which must be set right before the call.
				targetID = s.ID;
				bigStageConfigList.RemoveAll(IDEqual);
            }
			
			
            //插入新数据
            for (int i = 0; i < bigStageConfig.Length; i++)
            {
                // Inserts start only after every removal, so incoming IDs never collide with old
                // entries, and each replaced big stage lands at the end of the list. Two rows in
                // the same array sharing an ID still make the second Add throw.
                BigStageConfig newBigStageConfig = new BigStageConfig(bigStageConfig[i]);
                bigStageConfigDic.Add(newBigStageConfig.ID, newBigStageConfig);
                bigStageConfigList.Add(newBigStageConfig);
            }
        }


        if (smallStageConfig != null)
        {
            //删除已有数据
            for (int i = 0; i < smallStageConfig.Length; i++)
            {
                m.SmallStageConfig s = smallStageConfig[i];

                // Small stages live only in the dictionary, so removing the key is all the
                // replacement needs.
                if (smallStageConfigDic.ContainsKey(s.ID))
                {
                    smallStageConfigDic.Remove(s.ID);
                }

            }

            //插入新数据
            for (int i = 0; i < smallStageConfig.Length; i++)
            {
                SmallStageConfig newSmallStageConfig = new SmallStageConfig(smallStageConfig[i]);
                smallStageConfigDic.Add(newSmallStageConfig.ID, newSmallStageConfig);
            }
        }


        // Runs even when only small stages arrived; the sequence reads big stage data only.
        BuildLongIDSequence();
    }
	
	/// <summary>
	/// Scratch value read by IDEqual; it holds the last ID handled and matters only during the
	/// RemoveAll call above.
	/// </summary>
	private static int targetID;
	private static bool IDEqual(BigStageConfig bigStageConfig)
	{
		return bigStageConfig.ID == targetID;
	}
	
	
    #endregion

}
