/*
 * Loads survivor trial rank reward rows from protocol data into a dictionary and answers lookups
 * by ranking; a missing key logs an error and returns a new empty config.
 */
using UnityEngine;
using System.Collections.Generic;

using m;

public class SurvivorRewardConfigManager : ProtoBase {

	#region 积分奖励类定义
	/// <summary>
	/// 积分奖励商定义
	/// </summary>
	public class SurvivorRewardConfig
	{
		public int ranking; //排名
		public int talentReward; //天赋积分奖励
		public int ruleReward; //规则点数奖励
		
		//构造函数
		public SurvivorRewardConfig(m.SurvivorTrialRankRewardConfig s)
		{
			ranking = s.Ranking;
			talentReward = s.TalentReward;
			ruleReward = s.RuleReward;
		}

        /// <summary>
        /// Returned for a missed ranking; all three fields stay 0.
        /// </summary>
        public SurvivorRewardConfig()
        { 
            //关卡在找不到数值库中对应ID时的反馈
        }

	}
	#endregion



    #region 成员列表
    //积分奖励配置
    public static Dictionary<int, SurvivorRewardConfig> survivorRewardConfigDic = new Dictionary<int, SurvivorRewardConfig>();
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
        //生存试炼排名奖励配置
        List<m.SurvivorTrialRankRewardConfig> allSurvivorRewardConfig = LoadPoto<m.SurvivorTrialRankRewardConfig>("SurvivorTrialRankRewardConfig");
        
        for (int i = 0; i < allSurvivorRewardConfig.Count; i++)
        {
            m.SurvivorTrialRankRewardConfig s = allSurvivorRewardConfig[i];
            SurvivorRewardConfig newSurvivorRewardConfig = new SurvivorRewardConfig(s);
            // The key is the row's position i, counting from 0, not s.Ranking, so a lookup of 2
            // returns the third row whatever ranking it holds.
            survivorRewardConfigDic.Add(i, newSurvivorRewardConfig);
        }
    }
    #endregion




    #region 生存试炼积分奖励数值库查询接口

    /// <summary>
    /// 指定排名得到积分奖励配置
    /// </summary>
    public static SurvivorRewardConfig GetSurvivorTrialRewardConfig(int ranking)
    {
        // A ranking that is negative or at or beyond the row count misses and gets the zero
        // fallback.
        if (survivorRewardConfigDic.ContainsKey(ranking))
        {
            return survivorRewardConfigDic[ranking];
        }
        else
        {
            Debug.LogError("GetSkillBattleRewardConfig failed ID = " + ranking);

            return new SurvivorRewardConfig();
        }
    }


    #endregion

}
