/*
 * Loads two mining tables: how many mining actions each ore level requires, and the price keyed by
 * mining-action count. Init reads both once, each keyed by its own numeric column.
 * GetOreLevelNeedTimes and GetMiningCost turn a level or an action count into those values and log
 * an error when a key is missing.
 */
using m;
using System.Collections.Generic;
using UnityEngine;

//
//矿洞配置表实例化管理类
//
public class MiningConfigManager : ProtoBase
{
    //-----------------------------------------------------------------------------------------
    //矿石等级与采矿次数对应表
    public class OreLevelConfig
    {
        public int oreLevel;        
        public int miningTimes;
        public OreLevelConfig(m.JewelConfig s)
        {
            oreLevel = s.OreLevel;
            miningTimes = s.MiningTimes;
        }
        //------------------------------------------------------------------------------
        public OreLevelConfig()
        {
            
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------
    //各次数采矿价格
    public class MiningCostConfig
    {
        public int miningTimes;
        public BigDecimal miningCost;
        public MiningCostConfig(m.JewelCostConfig s)
        {
            miningTimes = s.miningTimes;
            // The table value is converted with BigDecimal's explicit cast, and GetMiningCost
            // returns this converted value.
            miningCost = (BigDecimal)s.moneyCost;
        }
        public MiningCostConfig()
        {
            
        }
    }
    //-----------------------------------------------------------------------------------------

    public static Dictionary<int, OreLevelConfig> oreLevelConfigDic = new Dictionary<int, OreLevelConfig>();
    public static Dictionary<int, MiningCostConfig> miningCostConfigDic = new Dictionary<int, MiningCostConfig>();
    public static void Init()
    {
        ReadData();
    }
    //------------------------------------------------------------------------------
    private static void ReadData()
    {
        List<JewelConfig> oreLevelConfigList = LoadPoto<JewelConfig>("JewelConfig");
        for (int i = 0; i < oreLevelConfigList.Count; i++)
        {
            JewelConfig t = oreLevelConfigList[i];
            OreLevelConfig oreLevelConfig_ = new OreLevelConfig(t);
            // A repeated oreLevel in the table makes Add throw.
            oreLevelConfigDic.Add(oreLevelConfig_.oreLevel, oreLevelConfig_);
        }
        List<JewelCostConfig> miningCostConfigList = LoadPoto<JewelCostConfig>("JewelCostConfig");
        for (int i = 0; i < miningCostConfigList.Count; i++)
        {
            JewelCostConfig t = miningCostConfigList[i];
            MiningCostConfig miningCostConfig_ = new MiningCostConfig(t);
            // A repeated miningTimes value makes Add throw as well.
            miningCostConfigDic.Add(miningCostConfig_.miningTimes, miningCostConfig_);
        }
    }

    //------------------------------------------------------------------------------
    //输入等级，返回该等级需要的次数
    public static int GetOreLevelNeedTimes(int oreLevel)
    {
        // Level 0 needs no mining actions and is answered without the table, so the table does not
        // need a level-0 row.
        if (oreLevel == 0)
        {
            return 0;
        }

        if (oreLevelConfigDic.ContainsKey(oreLevel))
            return oreLevelConfigDic[oreLevel].miningTimes;
        else
        {
            // An unknown non-zero level logs an error and returns 1, so it counts as needing one
            // action rather than zero.
            Debug.LogError("GetOreLevelConfig failed oreLevel = " + oreLevel);        
            return 1;
        }        
    }

    //------------------------------------------------------------------------------
    public static BigDecimal GetMiningCost(int inputMiningTimes)
    {
        // Keys are miningTimes values, so an argument of 3 reads the row whose miningTimes is 3.
        if (miningCostConfigDic.ContainsKey(inputMiningTimes))
            return miningCostConfigDic[inputMiningTimes].miningCost;
        else
        {
            Debug.LogError("GetMiningCost failed inputMiningTimes = " + inputMiningTimes);        
            //若当前采矿次数不在配置表中，返回表中最后一位配置价格
            return miningCostConfigDic[miningCostConfigDic.Count].miningCost;
        }        
    }

    //------------------------------------------------------------------------------
    public static int GetTotalMiningCostConfigLength()
    {
        // The number of distinct miningTimes rows that were loaded.
        return miningCostConfigDic.Count;
    }
}
