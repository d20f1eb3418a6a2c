/*
 * Loads stage rank rows from protocol data into a dictionary keyed by rank ID. Each row's
 * semicolon-separated big stage ID string becomes a list, and its three bonus reward fields become
 * C_Item objects. GetStageRankConfig reads from that dictionary, and ReceiveNewData replaces the
 * entries whose rank IDs arrive in a new array. A missed lookup logs an error and returns a new
 * object whose rankID is -1.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

using m;

/*
 *关卡难度等级配置类（StageRankConfig）
 */

public class StageRankConfigManager : ProtoBase {

	#region 关卡难度等级类定义
	/// <summary>
	/// 关卡难度等级商定义
	/// </summary>
	public class StageRankConfig
	{
		public int rankID; //难度等级ID
		public string icon; //icon显示图片
		public string name; //等级名字
        public List<int> containingBigStageIDList = new List<int>(); //包含的大关ID列表，注意大关的难度可能有变化

		public int difficultyBase; //难度等级底数
		public int rebornNeededBase; //所需重生次数

		public int difficultyBase_DMode; //DMode下难度等级底数
		public int rebornTimesNeededBase_DMode; //DMode下所需重生次数
		
		public C_Item bonusStarNumRewardItem1; //额外获得星级数量奖励1
		public C_Item bonusStarNumRewardItem2; //额外获得星级数量奖励2
        public C_Item bonusStarNumRewardItem3; //额外获得星级数量奖励3
		

		//构造函数
		public StageRankConfig(m.StageRankConfig s)
		{
			rankID = s.RankID;
			icon = s.Icon;
			name = s.Name;

            containingBigStageIDList = new List<int>();
            // Bad pieces are caught and logged one at a time and then skipped, so "3;x;5" yields
            // [3, 5], and an empty string yields an empty list after one logged error.
            string[] stringArray = s.ContainingBigStageID.Split(';');

            for (int i = 0; i < stringArray.Length; i++)
            {
                try
                {
                    int value = Convert.ToInt32(stringArray[i]);
                    containingBigStageIDList.Add(value);
                }catch
                {
                    Debug.LogError("Illegal BigStageID");
                }
            }

			difficultyBase = s.DifficultyBase;
			rebornNeededBase = s.RebornNeededBase;

			difficultyBase_DMode = s.DifficultyBaseDMode;
			rebornTimesNeededBase_DMode = s.RebornTimesNeededBaseDMode;
			
			bonusStarNumRewardItem1 = new C_Item(s.BonusStarNumReward1);
			bonusStarNumRewardItem2 = new C_Item(s.BonusStarNumReward2);
            bonusStarNumRewardItem3 = new C_Item(s.BonusStarNumReward3);
		}

        /// <summary>
        /// Only rankID is set. The ID list is empty from its initializer, the numbers are 0, and
        /// the three reward items stay null, so callers reading rewards from this fallback get
        /// null.
        /// </summary>
        public StageRankConfig()
        { 
            //关卡查找不到时的反馈
            rankID = -1;
        }
	}
	#endregion


    #region 成员列表
    //关卡难度等级配置数据库
    public static Dictionary<int, StageRankConfig> stageRankConfigDic = new Dictionary<int, StageRankConfig>();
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
        //关卡难度等级配置
        List<m.StageRankConfig> allStageRankConfig = LoadPoto<m.StageRankConfig>("StageRankConfig");
        
        for (int i = 0; i < allStageRankConfig.Count; i++)
        {
            m.StageRankConfig s = allStageRankConfig[i];
            StageRankConfig newStageRankConfig = new StageRankConfig(s);
            // Keyed by rankID. A repeated rank ID, or a second Init call with the dictionary
            // already filled, makes Dictionary.Add throw.
            stageRankConfigDic.Add(newStageRankConfig.rankID, newStageRankConfig);
        }
    }
    #endregion



    #region 关卡难度等级数值库查询

    /// <summary>
    /// 指定ID得到大关难度等级数值库
    /// </summary>
    public static StageRankConfig GetStageRankConfig(int inputRankID)
    {
        if (stageRankConfigDic.ContainsKey(inputRankID))
        {
            return stageRankConfigDic[inputRankID];
        }
        else
        {
            Debug.LogError("GetStageRankConfig failed inputRAnkID = " + inputRankID);

            return new StageRankConfig();
        }
    }
    #endregion




    #region 动态收到新协议时的更新接口
    /// <summary>
    /// 收到新协议，更新相关数据库内容
    /// </summary>
    /// <param name="stageRankConfig">Stage rank config.</param>
    public static void ReceiveNewData(m.StageRankConfig[] stageRankConfig)
    {

        // A null array leaves the dictionary unchanged.
        if (stageRankConfig != null)
        {
            //删除已有数据
            for (int i = 0; i < stageRankConfig.Length; i++)
            {
                m.StageRankConfig s = stageRankConfig[i];

                if (stageRankConfigDic.ContainsKey(s.RankID))
                {
                    stageRankConfigDic.Remove(s.RankID);
                }

            }


            //插入新数据
            for (int i = 0; i < stageRankConfig.Length; i++)
            {
                // Every removal happens before any insert, so a rank already present is replaced.
                // Two rows in the same array with one rank ID still make the second Add throw.
                StageRankConfig newBigStageConfig = new StageRankConfig(stageRankConfig[i]);

                stageRankConfigDic.Add(newBigStageConfig.rankID, newBigStageConfig);
            }
        }
    }


    #endregion

}
