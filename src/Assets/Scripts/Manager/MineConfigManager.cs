/*
 * Loads two mine tables: per-mine definitions keyed by mine ID, and per-level build and output
 * settings keyed by level. Init reads each table once into its own dictionary. The two
 * dictionaries are not linked, so one level table serves every mine type. Lookups log an error and
 * return a mostly empty object that is not stored when the key is missing.
 */
using m;
using System;
using System.Collections.Generic;
using UnityEngine;

//
//矿洞配置表实例化管理类
//
public class MineConfigManager : ProtoBase
{
    //-----------------------------------------------------------------------------------------
    public class MineTypeConfig
    {
        //矿洞ID
        public int mineID;

        //矿洞名称
        public string mineName;

        //矿洞图片资源名称
        public string mineIcon;

        //矿洞名称图片
        public string mineNameIcon;
        
        //矿洞生产物品类
        public C_Item mineProduction;
        //------------------------------------------------------------------------------
        //构造函数
        //------------------------------------------------------------------------------

        public MineTypeConfig(m.MineConfig s)
        {
            mineID = s.MineID;
            mineName = s.MineName;
            mineIcon = s.MineIcon;
            mineNameIcon = s.MineNameIcon;
            // The production type is passed to C_Item unchanged.
            mineProduction = new C_Item(s.ProductionType);
        }
        //------------------------------------------------------------------------------
        public MineTypeConfig()
        {
            
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------
    public class MineLevelConfig
    {
        //矿洞建筑等级
        public int mineLevel;

        //建筑该等级所需道具
        public List<C_Item> buildNeededItemList = new List<C_Item>();

        //该等级的每小时产量
        public int productionAmount;        

        //------------------------------------------------------------------------------
        //构造函数
        //------------------------------------------------------------------------------
        public MineLevelConfig(m.HomemineConfig s)
        {
            mineLevel = s.MineLevel;
            productionAmount = s.ProductionAmount;
            buildNeededItemList = new List<C_Item>();
            // BuildNeeded is split on ';' and each piece becomes one required item. String.Split
            // keeps empty pieces, so an empty field still yields one entry and a trailing ';' adds
            // an empty last piece.
            string[] buildNeededItems = s.BuildNeeded.Split(';');
            for (int i = 0; i < buildNeededItems.Length; i++)
            {
                buildNeededItemList.Add(new C_Item(buildNeededItems[i]));
            }
        }
        //------------------------------------------------------------------------------
        public MineLevelConfig()
        {
            
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------

    public static Dictionary<int, MineTypeConfig> mineTypeConifgDic = new Dictionary<int, MineTypeConfig>();
    public static Dictionary<int, MineLevelConfig> mineLevelConfigDic = new Dictionary<int, MineLevelConfig>();
    public static void Init()
    {
        ReadData();
    }
    //------------------------------------------------------------------------------
    private static void ReadData()
    {
        List<MineConfig> mineTypeConfigList = LoadPoto<MineConfig>("MineConfig");
        for (int i = 0; i < mineTypeConfigList.Count; i++)
        {
            MineConfig t = mineTypeConfigList[i];
            MineTypeConfig mineTypeConfig_ = new MineTypeConfig(t);
            // A repeated mineID in the table makes Add throw and stops loading.
            mineTypeConifgDic.Add(mineTypeConfig_.mineID, mineTypeConfig_);
        }
        List<HomemineConfig> mineLevelConfigList = LoadPoto<HomemineConfig>("HomemineConfig");
        for (int i = 0; i < mineLevelConfigList.Count; i++)
        {
            HomemineConfig t = mineLevelConfigList[i];
            MineLevelConfig mineLevelConfig_ = new MineLevelConfig(t);
            // Levels are the key, so a level that appears twice in the table throws here.
            mineLevelConfigDic.Add(mineLevelConfig_.mineLevel, mineLevelConfig_);
        }
    }

    //------------------------------------------------------------------------------
    public static MineTypeConfig GetMineTypeConfig(int ID)
    {
        if (mineTypeConifgDic.ContainsKey(ID))
            return mineTypeConifgDic[ID];
        else
        {
            Debug.LogError("GetMineTypeConfig failed ID = " + ID);        
            // The fallback has mineID 0 and null names, icons and production, so callers reading
            // mineProduction must expect null.
            return (new MineTypeConfig());
        }        
    }

    //------------------------------------------------------------------------------
    public static MineLevelConfig GetMineLevelConifg(int inputLevel)
    {
        if (mineLevelConfigDic.ContainsKey(inputLevel))
            return mineLevelConfigDic[inputLevel];
        else
        {
            Debug.LogError("GetMineLevelConifg failed ID = " + inputLevel);        
            // The fallback keeps the empty buildNeededItemList from the field initializer and
            // productionAmount 0, so it lists no build items and no output.
            return (new MineLevelConfig());
        }        
    }   
}
