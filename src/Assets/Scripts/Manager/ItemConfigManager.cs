/*
 * Loads item definitions from three tables (regular items, gift packs and relic boxes) into one
 * shared ID-keyed dictionary and a parallel list. It also loads a separate table of acquisition
 * entries, and serves lookups that fall back to a placeholder when an ID is missing. Init must run
 * once before any Get call: ReadData fills the static collections, and ReceiveNewData later swaps
 * in replacement rows by ID. Every source is turned into the same ItemConfig class, so callers can
 * branch on itemType alone. The dictionary and the list hold the same objects, so both must be
 * updated together.
 */
using m;
using System.Collections.Generic;
using UnityEngine;

//
//道具配置表实例化管理类
//
public class ItemConfigManager : ProtoBase
{
    /// <summary>
    /// One acquisition entry copied from an m.AccessConfig row and stored in accessConfigDic under
    /// accessID.
    /// </summary>
    public class AccessConfig
    {
        public int accessID;

        //入口图标资源名称
        public string accessIcon;

        //入口名称
        public string accessName;

        //入口描述
        public string accessDescription;

        //入口显示需要的功能版本
        public int functionVersionNeeded;

        //构造函数
        //------------------------------------------------------
        public AccessConfig(m.AccessConfig s)
        {
            accessID = s.AccessID;
            accessIcon = s.Icon;
            accessName = s.FunctionName;
            accessDescription = s.Description;
            functionVersionNeeded = s.FunctionVersionNeeded;
        }
        //------------------------------------------------------
        public AccessConfig()
        {
            // Placeholder state returned by GetAccessConfig on a miss; accessID -1 marks it as not
            // found, and accessIcon is left null.
            accessID = -1;
            accessName = string.Empty;
            accessDescription = string.Empty;
            functionVersionNeeded = 0;
        }
        //------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------
    public class ItemConfig
    {
        public int ID;

        //物品所在的图集
        public string atlas;

        //物品图片资源名称
        public string icon;

        //物品名称
        public string name;

        //物品描述
        public string description;

        //物品稀有度
        public int rarity;

        //宝箱等级
        public int chestBoxLevel;

        //宝石价格
        public double gemValue;

        //宝石属性加成

        public string gemAttributeBonus;

        //物品类型(1普通道具 2攻击属性宝石 3体力属性宝石 4宝箱 5玩家等级经验物品 6银币 7 宝石 8宝石经验 9铁匠铺经验 10魂玉 11魔法 12心魔 13魔法材料 14熔炉温度 15攻击倍率 16防御倍率 17装备 18随机礼包 19体力 20友情点 21暴击率 22坚固值 23强化符 24幸运 25升级符 26英雄碎片 27英雄召唤令 28 噬魂珠 29 特殊注灵石 30 特殊灵魂水晶 31 布偶 32 铁匠铺技能经验 33 限时卷轴 34 遗物宝箱 35 铁匠专精宝石 36 复合符 37 统御点 38 物品专用武器 39 扫荡卡 40 点金手道具 41 精英玩法能量上限道具 42 精英玩法骰子上限道具 43 精英玩法钥匙 44 神器碎片 45 原石 46 天网水晶 47 破碎符 48 命运矿物水晶 49 深度探矿水晶 50 补矿币)
        public int itemType;

        //物品获得方式描述
        public string itemHowToGetItString;

        //物品boss掉落描述
        public string itemHowToGetItFromBossString;

        //物品精英本boss掉落描述
        public string itemHowToGetItFromDModeBossString;

        //礼包内容数量（如果是随机礼包，则为对应随机的概率之和要除以的数值）
        public int contentNum;

        /// <summary>
        /// Initialized here so the gift and relic-box constructors, which never assign it, still
        /// leave a non-null empty object.
        /// </summary>
        public BonusBattleInfo itemBonusBattleInfo = new BonusBattleInfo();

        //礼包内容描述
        public string giftContentString = string.Empty;
        
        //构造函数
        //------------------------------------------------------
        public ItemConfig(m.ItemConfig s)
        {
            ID = s.ID;
            atlas = s.Atlas;
            icon = s.Icon;
            name = s.Name;            
            description = s.Description;
            rarity = s.Rarity;
            chestBoxLevel = s.ChestBoxLevel;
            gemValue = s.GemValue;
            gemAttributeBonus = s.GemAttributeBonus;
            itemType = s.ItemType;
            itemHowToGetItString = s.ItemHowToGetItString;
            itemHowToGetItFromBossString = s.ItemHowToGetItFromBossString;
            // Not read from the row, so items built from the regular table always carry an empty
            // string here.
            itemHowToGetItFromDModeBossString = string.Empty;            

            itemBonusBattleInfo = new BonusBattleInfo();
            // Rows whose itemType is 35 (IT_STONE_SKILL) parse the bonus string with the
            // percentage variant, and every other type uses the plain parser. contentNum is not
            // assigned in this constructor and stays 0.
            if (itemType != (int)ItemType.IT_STONE_SKILL)            
                itemBonusBattleInfo.AssembleFromString(gemAttributeBonus);            
            else            
                itemBonusBattleInfo.AssembleFromStringToPercentageUp(gemAttributeBonus);
        }
        //------------------------------------------------------------------------------
        public ItemConfig(GiftConfig s)
        {
            // Gift packs get a fixed itemType of 18 (IT_GIFT), chest level 3 and no gem value.
            // atlas and gemAttributeBonus stay null, and the gift's content string is kept in
            // giftContentString.
            ID = s.ID;
            icon = s.Icon;
            name = s.Name;
            description = s.Description;
            rarity = s.Rarity;
            chestBoxLevel = 3;
            

            gemValue = 0;
            itemType = (int)ItemType.IT_GIFT;
            itemHowToGetItString = string.Empty;
            contentNum = s.ContentNum;
            giftContentString = s.GiftContents;
        }
        //------------------------------------------------------------------------------
        public ItemConfig(RelicBoxConfig s)
        {
            // Relic boxes mirror the gift constructor with itemType 34 (IT_SELECT_RELIC_BOX), but
            // giftContentString keeps its empty initializer.
            ID = s.ID;
            icon = s.Icon;
            name = s.Name;
            description = s.Description;
            rarity = s.Rarity;
            chestBoxLevel = 3;


            gemValue = 0;
            itemType = (int)ItemType.IT_SELECT_RELIC_BOX;
            itemHowToGetItString = string.Empty;
            contentNum = s.ContentNum;
        }
        //------------------------------------------------------------------------------
        public ItemConfig()
        {
            // Placeholder for misses; ID -1 is the only field that marks the lookup as failed.
            ID = -1;
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------
    public static Dictionary<int, ItemConfig> itemConfigDic = new Dictionary<int, ItemConfig>();
    /// <summary>
    /// Holds the same objects as itemConfigDic in load order; entries replaced by ReceiveNewData
    /// are removed and re-added at the end.
    /// </summary>
    public static List<ItemConfig> itemConfigList = new List<ItemConfig>();
    public static Dictionary<int, AccessConfig> accessConfigDic = new Dictionary<int, AccessConfig>();
    /// <summary>
    /// Scratch argument for IDEqual, set just before each RemoveAll call so the method-group
    /// predicate knows which ID to match.
    /// </summary>
    private static int targetID;
    //------------------------------------------------------------------------------
    public static void Init()
    {
        ReadData();
    }
    //------------------------------------------------------------------------------
    private static void ReadData()
    {        
        List<m.ItemConfig> itemConfigList_ = LoadPoto<m.ItemConfig>("ItemConfig");
        for (int i = 0; i < itemConfigList_.Count; i++)
        {
            m.ItemConfig t = itemConfigList_[i];
            // Only the regular table skips rows with ID 0 or below; gift and relic-box rows are
            // added without this check.
            if (t.ID > 0)            
            {
                ItemConfig itemConfig_ = new ItemConfig(t);
                itemConfigDic.Add(itemConfig_.ID, itemConfig_);
                itemConfigList.Add(itemConfig_);
            }
        }
        List<GiftConfig> giftConfigList_ = LoadPoto<GiftConfig>("GiftConfig");
        for (int i = 0; i < giftConfigList_.Count; i++)
        {
            GiftConfig t = giftConfigList_[i];
            ItemConfig itemConfig_ = new ItemConfig(t);
            // All three tables share itemConfigDic, so an ID used by both a regular item and a
            // gift or relic box makes Add throw and stops loading.
            itemConfigDic.Add(itemConfig_.ID, itemConfig_);
            itemConfigList.Add(itemConfig_);
        }

        List<RelicBoxConfig> relicBoxConfigList_ = LoadPoto<RelicBoxConfig>("RelicBoxConfig");
        for (int i = 0; i < relicBoxConfigList_.Count; i++)
        {
            RelicBoxConfig t = relicBoxConfigList_[i];
            ItemConfig itemConfig_ = new ItemConfig(t);
            itemConfigDic.Add(itemConfig_.ID, itemConfig_);
            itemConfigList.Add(itemConfig_);
        }
        
        List<m.AccessConfig> AccessConfigList_ = LoadPoto<m.AccessConfig>("AccessConfig");
        for (int i = 0; i < AccessConfigList_.Count; i++)
        {
            m.AccessConfig t = AccessConfigList_[i];
            AccessConfig AccessConfig_ = new AccessConfig(t);
            // A repeated accessID in the table throws here as well.
            accessConfigDic.Add(AccessConfig_.accessID, AccessConfig_);
        }        
    }
    //------------------------------------------------------------------------------
    public static ItemConfig GetItemConfig(int ID)
    {
        // A miss logs an error and returns a fresh ItemConfig with ID -1 that is not stored, so
        // callers must check ID rather than null.
        if (itemConfigDic.ContainsKey(ID))
            return itemConfigDic[ID];
        else
        {
            Debug.LogError("GetItemConfig failed ID = " + ID);        
            return (new ItemConfig());
        }        
    }
    //------------------------------------------------------------------------------
    public static AccessConfig GetAccessConfig(int ID)
    {
        if (accessConfigDic.ContainsKey(ID))
            return accessConfigDic[ID];
        else
        {
            Debug.LogError("GetAccessConfig failed ID = " + ID);
            return new AccessConfig();
        }
    }
    //-----------------------------------------------------------------  
    public static void ReceiveNewData(m.ItemConfig[] itemConfig, GiftConfig[] giftConfig, RelicBoxConfig[] relicBoxConfig, m.AccessConfig[] accessConfig)
    {
        // Each table is handled in two passes: first every incoming ID is removed from both the
        // dictionary and the list, then all rows are rebuilt and added. Example: receiving IDs 5
        // and 9 deletes any old entries for both, then appends new ones, so existing IDs are
        // replaced and unknown IDs are inserted. A null array leaves that table untouched.
        if (itemConfig != null)
        {
            for (int i = 0; i < itemConfig.Length; i++)
            {
                m.ItemConfig s = itemConfig[i];
                // Removing from the dictionary and the list together keeps the two in step; if the
                // list holds no match, RemoveAll does nothing.
                if (itemConfigDic.ContainsKey(s.ID))
                    itemConfigDic.Remove(s.ID);
                targetID = s.ID;
                itemConfigList.RemoveAll(IDEqual);
            }
            //
            for (int i = 0; i < itemConfig.Length; i++)
            {
                m.ItemConfig t = itemConfig[i];
                ItemConfig itemConfig_ = new ItemConfig(t);
                // Unlike ReadData, rows with ID 0 or below are not filtered here. An ID repeated
                // within one array throws on Add, because the removal pass finished before any
                // add.
                itemConfigDic.Add(itemConfig_.ID, itemConfig_);
                itemConfigList.Add(itemConfig_);
            }
        }
        //
        if (giftConfig != null)
        {
            for (int i = 0; i < giftConfig.Length; i++)
            {
                GiftConfig s = giftConfig[i];
                // Gift IDs are removed from the shared item containers, so a gift row can replace
                // a regular item that has the same ID.
                if (itemConfigDic.ContainsKey(s.ID))
                    itemConfigDic.Remove(s.ID);
                targetID = s.ID;
                itemConfigList.RemoveAll(IDEqual);
            }
            //
            for (int i = 0; i < giftConfig.Length; i++)
            {
                GiftConfig t = giftConfig[i];
                ItemConfig itemConfig_ = new ItemConfig(t);
                itemConfigDic.Add(itemConfig_.ID, itemConfig_);
                itemConfigList.Add(itemConfig_);
            }
        }
        //
        if (relicBoxConfig != null)
        {
            for (int i = 0; i < relicBoxConfig.Length; i++)
            {
                RelicBoxConfig s = relicBoxConfig[i];
                if (itemConfigDic.ContainsKey(s.ID))
                    itemConfigDic.Remove(s.ID);
                targetID = s.ID;
                itemConfigList.RemoveAll(IDEqual);
            }
            //
            for (int i = 0; i < relicBoxConfig.Length; i++)
            {
                RelicBoxConfig t = relicBoxConfig[i];
                ItemConfig itemConfig_ = new ItemConfig(t);
                itemConfigDic.Add(itemConfig_.ID, itemConfig_);
                itemConfigList.Add(itemConfig_);
            }
        }        

        //
        if (accessConfig != null)
        {
            for (int i = 0; i < accessConfig.Length; i++)
            {
                m.AccessConfig s = accessConfig[i];
                // Access entries live only in the dictionary, so one removal per ID is enough.
                if (accessConfigDic.ContainsKey(s.AccessID))
                    accessConfigDic.Remove(s.AccessID);
            }
            //
            for (int i = 0; i < accessConfig.Length; i++)
            {
                m.AccessConfig t = accessConfig[i];
                AccessConfig accessConfig_ = new AccessConfig(t);
                accessConfigDic.Add(accessConfig_.accessID, accessConfig_);
            }
        }
    }

    private static bool IDEqual(ItemConfig itemConfig)
    {
        // Compares against the static targetID, which ReceiveNewData assigns before each
        // RemoveAll.
        return itemConfig.ID == targetID;
    }

    //物品类型: 道具的itemType, 以及奖励道具(C_Item)的type
    public enum ItemType
    {
        /// <summary>
        /// Values are compared against ItemConfig.itemType codes; only these codes have named
        /// members.
        /// </summary>
        随从 = 7,
        神秘石头 = 15,
        IT_GIFT = 18,
        IT_SELECT_RELIC_BOX = 34,
        IT_STONE_SKILL = 35,
    }

    //特殊道具ID
    public enum SpecialItemID
    {
        /// <summary>
        /// MiningResetTicket has no explicit value, so it is 0; MysteryEnergy is 21.
        /// </summary>
        MiningResetTicket,
        MysteryEnergy = 21,
    }
}
