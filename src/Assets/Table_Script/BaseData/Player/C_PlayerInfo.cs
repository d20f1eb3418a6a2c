/*
 * Holds one player's account state, including currencies, weapons, retinues, formations, relics,
 * talents and many subsystem records, and derives combat numbers from it. CalculateBattleInfo
 * builds a PlayerBattleInfo in fixed stages: a base from the reborn config and level, then flat
 * bonuses, percentage bonuses, relic multipliers, tuning and awake-power levels. It stores the
 * result in playerBattleInfo or playerBattleInfoHang and keeps the intermediate bonus objects that
 * CalculateSingleRetinueBattleInfoWithAllBonus reuses later. A separate PVP path sums attribute
 * parts from the peak formation, its weapons and its relics into per-retinue attack, HP and battle
 * power. Derived lists and flags (equipped lists, formation links, position markers, relic owners,
 * awake-power caches) are rebuilt by the Prepare and Refresh methods, and the lookups that read
 * them are only as current as the last such call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Several methods here, such as SanityCheck, GetRecentActivatedTalentSystem, GetItemNum and
/// GetAllActivatedRelicForRelicResonance, read GameData.Instance.playerInfo instead of this. Their
/// results therefore describe that global instance even when they are called on another object.
/// </summary>
public class C_PlayerInfo {

    #region Info
    public int ID;                          // 暂时无用
    public string Name;                     // 当前玩家的名字
    public bool IsMale;                     // 目前无用
    
    /// <summary>
    /// Used as the upper bound for weapon and retinue LV in SanityCheck, and passed as the level
    /// argument when CalculateBattleInfo builds the base PlayerBattleInfo.
    /// </summary>
    public int Lv;                          // 玩家等级
    /// <summary>
    /// Besides keying the reborn config, this value sets a floor for Lv in SanityCheck (Lv must be
    /// at least rebornTimes * 100). GetAttributeRebornPart also adds it one-for-one to every PVP
    /// attribute.
    /// </summary>
    public int rebornTimes;                 // 转生次数
    public double Exp;                      // 当前玩家的Exp

    public int Icon;                        // 目前无用
    public int[] Honours;                   // 目前无用
    
    // 金币
    public double Gold;                     // 货币ID = 10 最终转换为BigNum的double

    // 水晶
    public int Crystal;                     // 货币ID = 11

    // 钻石
    public int Diamond;                     // 货币ID = 12

    // 体力
    public int Stamina;                     // 静止是无用的, 使用UI时候转换为体力字符串

    // 能量
    public double Energy;                   // 货币ID = 13 换算为BigNum的double

    #region 符能
    /// <summary>符能 货币ID = 14 换算为BigNum的double</summary>
    public double runeMana;  
    #endregion

    // 最近使用体力的时间
    public long LastStaminaUseTime;         // 最近使用体力的时间 时间戳格式

    #region VIP信息
    /// <summary> VIPLevel </summary>
    public int vipLevel;                                            
    /// <summary> VIP exp </summary>
    public double vipExp;         
    // VIP首次领取
    /// <summary> vip首次领取字段是否能领取 </summary>
    public bool VIPFirstCanClaim;
    /// <summary> vip首次领取字段是否已经领取 </summary>
    public bool VIPFirstHasClaimed;
    /// <summary> VIPMonthInfo List </summary>
    public List<C_VIPMonthInfo> vipMonthInfoList;
    #endregion

    #region 英雄等级精通
    /// <summary> 精通货币 ID = 19</summary>  
    public long talent;
    #endregion

    #region 竞技场
    // 竞技场币
    /// <summary>竞技场币</summary>
    public int arenaToken;
    #endregion

    #region 无名之塔
    public int damageToken;
    #endregion

    #region 公会据点
    // 公会据点
    public int warroridGold; 
    #endregion

    #region 战极
    // 战极
    public int peakGold;
    #endregion

    #endregion

    #region 武器/装备
    // 武器/装备
    public C_Weapons Weapons;
    /// <summary>
    /// Rebuilt by PrepareEquipmentInfo from Weapons.EquippedIDs. Together with equippedWeaponList
    /// it splits Weapons.Weapons into two groups. The constructor does not initialize either list.
    /// </summary>
    public List<C_Weapon> notEquipppedWeaponList;
    public List<C_Weapon> equippedWeaponList;

    /// <summary>
    /// Filled by PrepareExtraEquipmentInfo from Weapons.EquippedIDsHangUp. GetAllWeapon(true) reads
    /// it for the hang-up battle info. It is cleared in place rather than replaced, so references
    /// taken earlier stay attached to it.
    /// </summary>
    public List<C_Weapon> equippedWeaponListHangUp = new List<C_Weapon>();
    /// <summary>
    /// Filled by PrepareExtraEquipmentInfo from Weapons.EquippedIDsPeak. It is the first part of
    /// GetAllWeaponForPeak, which feeds the weapon share of every PVP attribute sum.
    /// </summary>
    public List<C_Weapon> equippedWeaponListPeak = new List<C_Weapon>();

    // 红点系统 装备
    /// <summary> 是否有可以装备的装备 </summary>
    public bool haveEquipmentToEquip;                   // 是否有可以装备的装备
    /// <summary> 是否有可以合成的装备 </summary>
    public bool haveEquipmentToCompose;                 // 是否有可以合成的装备

    // 红点系统 派遣单位
    /// <summary> 是否有可以装备的派遣单位 </summary>
    public bool haveRetinueToEquip;                     // 是否有可以装备的随从
    /// <summary> 是否有可以合成的派遣单位 </summary>
    public bool haveRetinueToCompose;                   // 是否有可以合成的随从

    #region 在强化装备界面 显示的Info
    // 在强化装备界面 显示的Info
    // 装备星数
    /// <summary> 装备的星级</summary>
    public int equipmentStarMarkLevel;
    // 装备宝石共鸣
    /// <summary> 装备共鸣数量</summary>
    public int equipmentResonanceLevel;
    // 装备明灯数
    /// <summary> 装备明灯数量</summary>
    public int equipmentShineLevel;
    // 装备战力之和
    /// <summary> 装备资质之和</summary>
    public float equipmentTotalApptitudeNum;
    // 随从战力之和
    /// <summary> 随从资质之和</summary>
    public float retinueTotalApptitudeNum;
    #endregion
    #endregion

    #region 卡牌/卡片
    // 卡牌/卡片
    public C_Cards Cards;
    #endregion

    #region 道具(消耗品+材料)
    // 消耗品
    public C_Items Items;
    #endregion

    #region 隐石矿洞/灰雾坠落(副本系统)
    // 隐石矿洞/灰雾坠落(单副本系统)
    public C_Stages Stages;     // 里面包含三个列表, 通过配置表转换之后可以得到当前关卡的名称/推荐等级/进度/几阶副本还是几阶玩家任务等

    // 灰雾坠落(副本系统)
    public C_StageStateBrief StageState;
    #endregion

    #region 队伍系统
    // 队伍系统
    public C_Formations Formations;                 // 现在的Formation是怎么用来的, 当前使用第几个阵容存储到其中
    #endregion

    #region 签到系统 最近7日
    // 签到系统 最近7日 目前是七个一个循环 到第七天重置
    public C_ContSign ContSign;
    #endregion

    #region 图鉴
    // 图鉴
    public C_Handbook Handbook;
    #endregion

    #region 充值记录
    // 充值记录
    /// <summary> 总充值数额 </summary>
    public int totalRecharge;
    /// <summary> 已经领取的充值记录List </summary>
    public List<int> rechargeRecordsList;                             // 已经领取的充值记录List
    #endregion 

    #region 原先代码
    // 服务器现在时间
    public long CurrentTime;

    #region 竞技场信息
    // 竞技场信息
    // 巅峰竞技场信息
    /// <summary>所在竞技场排名</summary>
    public int peakArenaGrading;        // 巅峰竞技场id里存的就是rank

    #region 原先卡牌的战力加成
    // 原先卡牌的战力加成
    /// <summary>原先卡牌的战力加成 星级 </summary>
    public int retinueStarMarkLevel;
    /// <summary>原先卡牌的战力加成 共鸣 </summary>
    public int retinueResonanceLevel;
    /// <summary>原先卡牌的战力加成 明灯数 </summary>
    public int retinueShineLevel;
    #endregion
    // 用于显示挑战次数的info
    // Boss挑战次数
    /// <summary>限时Boss挑战次数</summary>
    public C_ChallengeInfo bossBattleChallengeInfo;
    /// <summary>
    /// 竞技场剩余挑战次数
    /// </summary>
    public C_ChallengeInfo arenaChallengeInfo;
    // 秘所剩余挑战次数
    /// <summary>
    /// 秘所剩余挑战次数
    /// </summary>
    public C_ChallengeInfo secretPlaceChallengeInfo;
    // 天梯剩余挑战次数
    /// <summary>
    /// 天梯剩余挑战次数
    /// </summary>
    public C_ChallengeInfo ladderChallengeInfo;
    // 地精仓库剩余挑战次数
    /// <summary>
    /// 地精仓库剩余挑战次数
    /// </summary>
    public C_ChallengeInfo goblinChallengeInfo;
    // 矿石战剩余挑战次数
    /// <summary>
    /// 矿石战剩余挑战次数
    /// </summary>
    public C_ChallengeInfo mineChallengeInfo;
    // 秘典剩余挑战次数
    /// <summary>
    /// 秘典剩余挑战次数
    /// </summary>
    public C_ChallengeInfo grandSecretChallengeInfo;
    // 转生石购入剩余次数
    /// <summary>
    /// 转生石购入剩余次数
    /// </summary>
    public C_ChallengeInfo buyRebornStoneInfo;
    /// <summary>
    /// 担任的基本部队挑战次数信息
    /// </summary>
    public C_ChallengeInfo ruleBuyTimesChallengeInfo;

    // 用于排行榜信息显示info
    // 竞技场信息
    /// <summary>
    /// 竞技场信息 info
    /// </summary>
    public C_ArenaInfo arenaInfo;
    /// <summary>
    /// 转生单部队天梯当前排名
    /// </summary>
    public int damageLadderRank;
    /// <summary>
    /// 竞技场排名
    /// </summary>
    public int arenaRank;
    /// <summary>
    /// 无名之塔排名
    /// </summary>
    public int survivorTrialRank;
    /// <summary>
    /// 万象散灵秘典排名
    /// </summary>
    public int skillBattleRank;

    #region 灰雾坠落持有的信息
    // 灰雾坠落持有的信息
    /// <summary>
    /// 灰雾坠落持有的信息
    /// </summary>
    public C_SecretPlaceInfo secretPlaceInfo;

    #region 本服最高战斗力记录
    // 本服最高战斗力记录
    /// <summary>
    /// 本服最高战斗力记录
    /// </summary>
    public BigDecimal maxBattlePower;
    #endregion

    public C_MineInfo mineInfo;

    #endregion
    #endregion

    public List<int> GuideList = new List<int>();
    
    #region 英雄信息
    // 英雄信息
    public List<C_Retinue> retinueList = new List<C_Retinue>();

    #endregion
    #region 队伍信息
    // 队伍信息
    public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();      // 王国核心的配置信息
    /// <summary>
    /// Each entry pairs a formationID with a retinueID, and a retinueID of 0 or less marks an empty
    /// slot. The PVP skill, set and awake sums read every slot, while the relic sums keep only
    /// slots with formationID 0 to 5.
    /// </summary>
    public List<C_RetinueFormation> peakFormationList = new List<C_RetinueFormation>();      // 五边形3的配置信息
    #endregion

    #region 精通部分
    // 天赋部分
    /// <summary>
    /// 天赋页信息
    /// </summary>
    public List<C_TalentSystem> talentSystemList = new List<C_TalentSystem>();      // 天赋系统的页面信息
    /// <summary>
    /// 天赋技能
    /// </summary>
    public List<C_TalentSkill> talentSkillList = new List<C_TalentSkill>();         // 天赋技能列表

    #endregion
    #region 特价商店信息
    // 特价商店信息
    /// <summary>
    /// 特价商店信息
    /// </summary>
    public List<C_SpecialStoreInfo> specialStoreInfoList = new List<C_SpecialStoreInfo>();
    #endregion

    #region 战斗力
    // 战斗力
    /// <summary>
    /// 玩家的战斗信息  Print 打印出来 PlayerBattle
    /// </summary>
    public BaseBattleInfo playerBattleInfo = new PlayerBattleInfo(1, 1);            // 玩家的战斗信息  Print 打印出来 PlayerBattle

    /// <summary>
    /// 玩家的挂机信息
    /// </summary>
    public BaseBattleInfo playerBattleInfoHang = new PlayerBattleInfo(1, 1);        // 玩家的挂机信息
    #region 原先加成计算
    // 原先加成计算
    /// <summary>
    /// 装备的加成
    /// </summary>
    private BonusBattleInfo equipmentBonusBattleInfo = new BonusBattleInfo();       // 装备的加成
    /// <summary>
    /// 派遣单位的加成
    /// </summary>
    private BonusBattleInfo retinueBonusBattleInfo = new BonusBattleInfo();         // 派遣单位的加成
    /// <summary>
    /// talent的加成
    /// </summary>
    private BonusBattleInfo talentSkillBattleInfo = new BonusBattleInfo();          // talent的加成
    /// <summary>
    /// 装备秘石加成
    /// </summary>
    private BonusBattleInfo equipmentMysteryStoneBonusBattleInfo = new BonusBattleInfo();      // 装备秘石加成
    #endregion
    /// <summary>
    /// 玩家的技能战斗搭配
    /// </summary>
    public List<PlayerSkillInfo> playerSkillInfoList = new List<PlayerSkillInfo>();
    /// <summary>
    /// 上一次调用playerSkillInfoList的时间
    /// </summary>
    public float lastTimeStoreIntoPlayerSkillInfoList = -1f;
    /// <summary>
    /// 上一次调用playerSkillInfoList时候存储于本地的时间
    /// </summary>
    public long lastTimeStoreIntoPlayerSkillInfoListForLongServerTime;
    #endregion

    #region 挂机模式
    // 挂机模式
    /// <summary>
    /// 挂机金币获得
    /// </summary>
    public double hangUpGold;
    /// <summary>
    /// 挂机经验获得
    /// </summary>
    public double hangUpExp;
    /// <summary>
    /// 挂机杀怪数量
    /// </summary>
    public int hangUpKilledMonsterNum;
    /// <summary>
    /// 挂机宝箱开启数量 普通
    /// </summary>
    public double hangUpItemNormalChestLevelNum;
    /// <summary>
    /// 挂机宝箱开启数量 稀有
    /// </summary>
    public double hangUpItemRareChestLevelNum;
    /// <summary>
    /// 精通的挂机页面
    /// </summary>
    public int hangUpTalentPage;
    public List<C_Item> hangUpPackageItemList = new List<C_Item>();

    #region 新结构
    // 新结构
    public C_NormalStageHangUpInfo hangUpInfo;
    public C_MonsterKillInfo monsterKillInfo;
    #region 日突
    // 日突
    public C_BossIroIroInfo bossIroIroInfo;
    #endregion 
    #endregion

    #endregion

    #region 补魂
    // 补魂
    public C_FixSoulInfo fixSoulInfo;
    /// <summary>
    /// 补魂书数量
    /// </summary>
    public int soulPt;
    #endregion

    #region 秘石
    // 秘石
    public C_MysteryCaveInfo mysteryCaveInfo;                               // 秘石挖矿石系统
    public C_BlackMarketInfo blackMarketInfo;
    /// <summary>
    /// Searched by id in GetMysteryStoneInfo. The constructor leaves it unassigned, so that lookup
    /// needs the list to be set first.
    /// </summary>
    public List<C_MysteryStoneInfo> mysteryStoneInfoList;
    public List<C_GambleStoneMasterInfo> gambleStoneMasterInfoList;
    /// <summary>
    /// 秘石挖掘的体力
    /// </summary>
    public int mysteryStoneOre;                                             // 秘石挖掘的体力
    #region 秘石抽卡
    // 秘石抽卡
    public C_GrandSecretInfo grandSecretInfo;
    #endregion
    #endregion
    
    #region 新增悬赏任务
    // 新增悬赏任务
    public C_Wanted wantedInfo;
    #endregion 

    #region 便利店购买次数
    // 便利店购买次数
    public int buyWishTimes;
    #endregion

    #region 公会(精神联盟)
    // 公会(精神联盟)
    public C_UnionInfo unionInfo;
    #endregion

    #region TD的好友码
    // TD的好友码
    public int TDServerID;
    public int TDPlayerID;
    #endregion

    #region 规则系统
    // 规则系统
    public C_RulesInfo rulesInfo;
    #endregion

    #region 信仰系统
    // 信仰系统
    public C_BeliefInfo beliefInfo;
    #endregion

    #region 难度英雄
    // 难度英雄
    public C_BossIroIroInfo hardStageBossIroIroInfo;
    /// <summary>
    /// 难度英雄挑战失败时间点
    /// </summary>
    public long hardStageLastChallengeFailTime;
    /// <summary>
    /// 每天挑战失败次数
    /// </summary>
    public int hardStageFailTimesToday;
    #endregion

    public List<int> doubleAmountEverBoughtList = new List<int>();
    public C_WeaponEnchantChange tempWeaponEnchant = new C_WeaponEnchantChange();

    #region 聊天容器
    // 聊天容器
    public List<C_ReceiveChatContentResponse> chatContentList = new List<C_ReceiveChatContentResponse>();   
    #endregion

    #region Relic
    // Relic
    /// <summary>
    /// Relic资源 剩余的数量
    /// </summary>
    public long relicSpirit;               // Relic资源 剩余的数量
    /// <summary>
    /// Relic inventory searched by instID in GetRelic, GetRelicList and the resonance collector.
    /// PrepareRelicInfo writes relatedRetinueID onto these entries.
    /// </summary>
    public List<C_Relic> relicPackageList = new List<C_Relic>();
    public C_RelicPalaceInfo relicPalaceInfo = new C_RelicPalaceInfo();    // 神殿遗物的信息

    #region normalStageInfo
    // normalStageInfo
    public C_NormalStage normalStageInfo;
    #endregion

    #endregion
    #endregion

    // 构造函数
    public C_PlayerInfo()
    {
        // Only ID, Name, Lv and normalStageInfo get values here. Reference fields without
        // initializers, such as Weapons, Items and fixSoulInfo, stay null until assigned, and
        // CalculateBattleInfo dereferences both fixSoulInfo and Weapons.
        ID = 1;
        Name = "本地测试";
        Lv = 1;

        normalStageInfo = new C_NormalStage();
    }

    /// <summary>
    /// 完整性检查
    /// </summary>
    private void SanityCheck()
    {
        // Checks the global player info, not this instance. It fails when Lv is below rebornTimes
        // * 100 (rebornTimes 2 with Lv 150 fails, Lv 200 passes) or when any weapon or retinue has
        // an LV above the player's Lv. Each rule only sets the flag, so every rule is evaluated
        // before anything is reported.
        bool haveBad = false;
        if (GameData.Instance.playerInfo.Lv < GameData.Instance.playerInfo.rebornTimes * 100)
        {
            haveBad = true;
        }

        for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
        {
            if (GameData.Instance.playerInfo.Weapons.Weapons[i].LV > GameData.Instance.playerInfo.Lv)
            {
                haveBad = true;
            }
        }

        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].LV > GameData.Instance.playerInfo.Lv)
            {
                haveBad = true;
            }
        }

        // The reaction depends on the loaded scene. The main scene and the stage scene each pop up
        // a single-button box whose click handlers send the player back to title, while any other
        // scene only logs. In every case the method returns normally, so CalculateBattleInfo keeps
        // running after a failure.
        if (haveBad)
        {
            Debug.LogError("SanityCheckFail");

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PopUpSingelBtnMessageBox("数据异常", "KAI老师看着你");
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(HelperTools.KickBackToTitle, HelperTools.KickBackToTitle);
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(HelperTools.KickBackToTitle);
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.PopUpSingelBtnMessageBox("数据异常", "KAI老师看着你");
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(HelperTools.KickBackToTitle, HelperTools.KickBackToTitle);
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(HelperTools.KickBackToTitle);
            }
        }
    }

    /// <summary>
    /// 获取当前被解锁的天赋页
    /// </summary>
    /// <returns></returns>
    public C_TalentSystem GetRecentActivatedTalentSystem(bool useHangTalent = false)
    {
        // In hang mode the page is chosen by position. hangUpTalentPage is 1-based, so a value of
        // 2 returns talentSystemList[1]. A value of 0 or one past the end matches nothing, and
        // control falls through to the first enabled page.
        if (useHangTalent)
        {
            for (int i = 0; i < talentSystemList.Count; i++)
            {
                if (i + 1 == GameData.Instance.playerInfo.hangUpTalentPage)
                {
                    return talentSystemList[i];
                }
            }
        }

        for (int i = 0; i < talentSystemList.Count; i++)
        {
            if (talentSystemList[i].isEnabled == true)
            {
                return talentSystemList[i];
            }
        }

        // Reaching this line means no page matched. A new C_TalentSystem is returned instead of
        // null so callers can read it without a check, but it is not added to talentSystemList.
        Debug.LogError("GetRecentActivatedTalentSystem failed");
        return new C_TalentSystem();
    }

    /// <summary>
    /// 获取制定的天赋页
    /// </summary>
    /// <returns></returns>
    public C_TalentSystem GetTargetTalentSystem(int targetTalentSystemID)
    {
        // Matches on tabID, not on list index. The first page with that tabID wins, and a miss
        // logs an error and returns a new page that is not in the list.
        for (int i = 0; i < talentSystemList.Count; i++)
        {
            if (talentSystemList[i].tabID == targetTalentSystemID)
            {
                return talentSystemList[i];
            }
        }

        Debug.LogError("GetTargetTalentSystem failed targetTalentSystemID = " + targetTalentSystemID);
        return new C_TalentSystem();
    }

    #region 战斗力计算
    // 这是计算装备+英雄+符文+...等等全部加起来的战斗力数值

    /// <summary>
    /// 计算玩家的战斗信息
    /// </summary>
    /// <param name="useEquipmentSetHang"></param>
    public void CalculateBattleInfo(bool useEquipmentSetHang = false)
    {
        // Runs first so that inconsistent data is reported, but the calculation continues even
        // when the check fails.
        SanityCheck();

        // Refreshes both awake-power caches. This must come before GetAllActivatedAwakePowerIDList
        // near the end of this method, which only copies a cache and would otherwise return stale
        // IDs.
        PrepareAllActivatedAwakePowerIDList();

        PlayerEXPConfigManager.RebornConfig tempRebornConfig;                               // 暂时用来存储转生系统配置信息
        // The reborn config supplies the attribute multiplier that is passed with Lv into the new
        // PlayerBattleInfo, so base stats scale with both reborn count and level. Fix-soul and VIP
        // flat bonuses are then applied to this base before any equipment or retinue bonus.
        tempRebornConfig = PlayerEXPConfigManager.GetRebornConfig(rebornTimes);             // 获取转生系统的配置信息与战斗力计算结合
        PlayerBattleInfo playerBattleInfoTemp;                                              // 玩家当前总的战斗力计算
        playerBattleInfoTemp = new PlayerBattleInfo(tempRebornConfig.attributeMultiplier, Lv);      // 构造函数赋值 进行计算

        playerBattleInfoTemp.ApplyFixSoulAttributeBonus(fixSoulInfo.soulID);            // 补魂
        playerBattleInfoTemp.ApplyVIPAttributeBonus(GameData.Instance.playerInfo.vipLevel);     // VIP

        // This combined object is used only for the rate-type fields copied further down: drop
        // rates, damage-against bonuses, cooldown, shield and the conditional bonuses. Flat and
        // percentage stats are applied from each source separately, so summing here does not
        // double-count them.
        BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();                        // 每次构造

        // 装备的加成
        equipmentBonusBattleInfo = BattleLogic.CalculateEquipmentBonus(this, useEquipmentSetHang);
        DebugLog.LogError("equipmentBonusBattleInfo = " + equipmentBonusBattleInfo.ToString());

        bonusBattleInfo.Add(equipmentBonusBattleInfo);

        // 派遣单位的加成
        retinueBonusBattleInfo = BattleLogic.CalculateRetinueBonus(this, useEquipmentSetHang);
        DebugLog.LogError("retinueBonusBattleInfo = " + retinueBonusBattleInfo.ToString());
        bonusBattleInfo.Add(retinueBonusBattleInfo);

        // talent技能的计算
        talentSkillBattleInfo = BattleLogic.CalculateTalentBonus(this, useEquipmentSetHang);
        bonusBattleInfo.Add(talentSkillBattleInfo);

        // 传说内存的被动天赋
        BonusBattleInfo tallentSkillBattleInfo2 = BattleLogic.CalculateTalentBonus2(this, useEquipmentSetHang);
        bonusBattleInfo.Add(tallentSkillBattleInfo2);

        // 装备的战力
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(equipmentBonusBattleInfo);
        DebugLog.LogError("装备 bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 随从的战力
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(retinueBonusBattleInfo);
        DebugLog.LogError("随从 bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 天赋的战力
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(talentSkillBattleInfo);
        DebugLog.LogError("一talent bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(tallentSkillBattleInfo2);
        DebugLog.LogError("二talent bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // Rate fields are summed directly from the combined bonus. For example, an equipment
        // goldDropRateUp of 0.1 and a talent goldDropRateUp of 0.05 add 0.15 to the player's
        // value.
        playerBattleInfoTemp.goldDropRateUp += bonusBattleInfo.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp += bonusBattleInfo.expDropRateUp;
        playerBattleInfoTemp.MFRateUp += bonusBattleInfo.MFUp;
        playerBattleInfoTemp.exploreUp += bonusBattleInfo.exploreUp;
        playerBattleInfoTemp.talentUp += bonusBattleInfo.talentUp;
        playerBattleInfoTemp.damagePercentageUpAgainstZako += bonusBattleInfo.damagePercentageUpAgainstZako;
        playerBattleInfoTemp.damagePercentageUpAgainstElite += bonusBattleInfo.damagePercentageUpAgainstElit;
        playerBattleInfoTemp.damagePercentageUpAgainstBoss += bonusBattleInfo.damagePercentageUpAgainstBoss;
        playerBattleInfoTemp.damagePercentageUpAgainstGuildBoss += bonusBattleInfo.damagePercentageUpAgainstGuildBoss;
        playerBattleInfoTemp.damagePercentageUpAgainstWantedBoss += bonusBattleInfo.damagePercentageUpAgainstWantedBoss;
        playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstElite += bonusBattleInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
        playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstBoss += bonusBattleInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
        playerBattleInfoTemp.extraCoolDownReduction += bonusBattleInfo.extraCoolDownReduction;
        playerBattleInfoTemp.shieldValuePercentageUp += bonusBattleInfo.shieldValuePercentageUp;
        // The three conditional bonus groups (full HP, having a debuff, under 50 percent HP) are
        // merged as whole bonus objects rather than field by field.
        playerBattleInfoTemp.bonusBattleInfoWhenHPFull.Add(bonusBattleInfo.bonusBattleInfoWhenHPFull);
        playerBattleInfoTemp.bonusBattleInfoWhenHasDebuff.Add(bonusBattleInfo.bonusBattleInfoWhenHasDebuff);
        playerBattleInfoTemp.bonusBattleInfoWhenHPUnder50Percent.Add(bonusBattleInfo.bonusBattleInfoWhenUnder50Percent);

        // 补魂
        playerBattleInfoTemp.ApplyFixSoulAttributePercentageBonus(fixSoulInfo.soulID);
        DebugLog.LogError("补魂之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 基础battleInfo*Percentage 装备的percentage
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentBonusBattleInfo);
        DebugLog.LogError("装备pecentage之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 随从的pecentage
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(retinueBonusBattleInfo);
        DebugLog.LogError("随从pecentage之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // talent的pecentage之和

        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentSkillBattleInfo);
        DebugLog.LogError("一类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(tallentSkillBattleInfo2);
        DebugLog.LogError("二类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 秘石类加成
        equipmentMysteryStoneBonusBattleInfo = BattleLogic.CalculateEquipmentMysteryStoneBonus(this, useEquipmentSetHang);
        playerBattleInfoTemp.goldDropRateUp += equipmentMysteryStoneBonusBattleInfo.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp += equipmentMysteryStoneBonusBattleInfo.expDropRateUp;
        playerBattleInfoTemp.MFRateUp += equipmentMysteryStoneBonusBattleInfo.MFUp;
        playerBattleInfoTemp.exploreUp += equipmentMysteryStoneBonusBattleInfo.exploreUp;
        playerBattleInfoTemp.talentUp += equipmentMysteryStoneBonusBattleInfo.talentUp;
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentMysteryStoneBonusBattleInfo);
        DebugLog.LogError("秘石之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        // talent技能点百分比加成
        BonusBattleInfo tempBonusBattleInfo3 = BattleLogic.CalculateTalentBonus3(this,
            playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(tempBonusBattleInfo3);
        DebugLog.LogError("三类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 这几类天赋的计算结果需要放到playerBattleInfo之后 涉及现在的血量计算
        BonusBattleInfo tempBonusBattleInfo5 = BattleLogic.CalculateTalentBonus5(this,
            playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(tempBonusBattleInfo5);
        DebugLog.LogError("五类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 规则系统
        BonusBattleInfo tempBonusBattleInfo6 = BattleLogic.CalculateRuleBattleInfo(this);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(tempBonusBattleInfo6);
        DebugLog.LogError("rule之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 国家系统
        BonusBattleInfo tempBonusBattleInfo7 = BattleLogic.CalculateRealmBattleInfo(this);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(tempBonusBattleInfo7);
        DebugLog.LogError("realm之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // Relic
        RelicConfigManager.RelicQRConfig activatedQRConfig = RelicConfigManager.GetRelicQRConfig(this);
        RelicConfigManager.RelicSRConfig activatedSRConfig = RelicConfigManager.GetRelicSRConfig(this);
        RelicConfigManager.RelicERConfig activatedERConfig = RelicConfigManager.GetRelicERConfig(this);
        DebugLog.LogError("activatedQRConfig.attributeMultiplier " + activatedQRConfig.attributeMultiplier);
        DebugLog.LogError("activatedSRConfig.attributeMultiplier " + activatedSRConfig.attributeMultiplier);
        DebugLog.LogError("activatedERConfig.attributeMultiplier " + activatedERConfig.attributeMultiplier);

        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo(
            (double)(activatedQRConfig.attributeMultiplier - 1));
        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo(
            (double)(activatedSRConfig.attributeMultiplier - 1));
        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo(
            (double)(activatedERConfig.attributeMultiplier - 1));

        DebugLog.LogError("应用RelicResonance后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 应用clickDMG到爆伤
        playerBattleInfoTemp.AddCriticalDMGToClickDMG();

        // 额外调整tuning
        playerBattleInfoTemp.ApplyFinalTuning(0, rebornTimes);
        DebugLog.LogError("tuning后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 上一个不属于战力的加成
        // talent的普通加成
        BonusBattleInfo tempBonusBattleInfo4 = BattleLogic.CalculateTalentBonus4(this,
            playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(tempBonusBattleInfo4);
        DebugLog.LogError("四类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // 觉醒能力的百分比加成
        List<int> allActivatedAwakePowerIDList = this.GetAllActivatedAwakePowerIDList(useEquipmentSetHang);
        for (int i = 0; i < allActivatedAwakePowerIDList.Count; i++)
        {
            AwakePowerConfigManager.AwakePowerConfig tempAwakePowerConfig =
                AwakePowerConfigManager.GetAwakePowerConfig(allActivatedAwakePowerIDList[i]);
            playerBattleInfoTemp.multiStrikeLevel += tempAwakePowerConfig.MultiStrikeLevel;
            playerBattleInfoTemp.assistantAttackLevel += tempAwakePowerConfig.AssistAttackLevel;
            playerBattleInfoTemp.blessingLevel += tempAwakePowerConfig.BlessingLevel;
            playerBattleInfoTemp.resistanceLevel += tempAwakePowerConfig.ResistanceLevel;
            playerBattleInfoTemp.activeSkillPercentageUp += tempAwakePowerConfig.ActiveSkillDamagePercentageUp;
        }
        DebugLog.LogError("playerBattleInfoTemp " + playerBattleInfoTemp.ToString());

        // 开始该字段内容来计算最终BattlePower
        playerBattleInfoTemp.CalculateBattlePower();
        DebugLog.LogError("最终 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        if (useEquipmentSetHang == false)
        {
            playerBattleInfo = playerBattleInfoTemp;
        }
        else
        {
            playerBattleInfoHang = playerBattleInfoTemp;
        }

        // The account display is refreshed only when a UIMain instance exists.
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
    }

    /// <summary>
    /// 计算派遣系统单个派遣单位战力数据
    /// </summary>
    public BonusBattleInfo CalculateSingleRetinueBattleInfoWithAllBonus(C_Retinue inputRetinueInfo, bool useEquipmentSetHang = false)
    {
        // Starts from a default PlayerBattleInfo instead of the reborn-and-level base. The result
        // therefore reflects this one retinue's flat bonus, scaled by the player's percentages.
        PlayerBattleInfo playerBattleInfoTemp = new PlayerBattleInfo();
        BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();

        // 随从的加成
        bonusBattleInfo = BattleLogic.CalculateRetinueBonusForSingleRetinue(GameData.Instance.playerInfo, inputRetinueInfo, useEquipmentSetHang);

        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(bonusBattleInfo);


        playerBattleInfoTemp.ApplyFixSoulAttributePercentageBonus(fixSoulInfo.soulID);

        // 基础battleInfo*Percentage 装备的percentage
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(
                    equipmentBonusBattleInfo);

        // 固定的随从的percentage
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(
            retinueBonusBattleInfo);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(
            talentSkillBattleInfo);

        playerBattleInfoTemp.goldDropRateUp += equipmentMysteryStoneBonusBattleInfo.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp += equipmentMysteryStoneBonusBattleInfo.expDropRateUp;
        playerBattleInfoTemp.MFRateUp += equipmentMysteryStoneBonusBattleInfo.MFUp;
        playerBattleInfoTemp.exploreUp += equipmentMysteryStoneBonusBattleInfo.exploreUp;
        playerBattleInfoTemp.talentUp += equipmentMysteryStoneBonusBattleInfo.talentUp;
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentMysteryStoneBonusBattleInfo);

        // 应用clickDMG到爆伤
        playerBattleInfoTemp.AddCriticalDMGToClickDMG();

        // 额外调整tuning
        playerBattleInfoTemp.ApplyFinalTuning(0, rebornTimes);

        // A parry rate or critical rate of exactly 1 is reset to 0 before battle power is
        // computed. Any other value is kept as it is.
        if (playerBattleInfoTemp.parryRate == 1)
        {
            playerBattleInfoTemp.parryRate = 0;
        }
        if (playerBattleInfoTemp.criticalRate == 1)
        {
            playerBattleInfoTemp.criticalRate = 0;
        }

        // 开始该字段内容来计算最终BattlePower
        playerBattleInfoTemp.CalculateBattlePower();

        BonusBattleInfo singleRetinueBattleInfo = new BonusBattleInfo();
        // The result is copied into a new BonusBattleInfo, so callers get a bonus-shaped object
        // and never hold the temporary PlayerBattleInfo.
        singleRetinueBattleInfo.CopyFrom(playerBattleInfoTemp);

        return singleRetinueBattleInfo;
    }
    #endregion

    #region 战力计算逻辑具体实现
    // 战力计算逻辑具体实现

    /// <summary>
    /// 获取再生部分的属性值
    /// </summary>
    /// <returns></returns>
    public long GetAttributeRebornPart()
    {
        // Each reborn adds one point to every PVP attribute; for example, rebornTimes 3 adds 3.
        return rebornTimes * 1;
    }

    /// <summary>
    /// 获取装备部分的属性值
    /// </summary>
    /// <returns></returns>
    public double GetAttributeEquipmentPart(int type)
    {
        // Player-wide star, resonance and shine levels weigh 1, 1.5 and 2. To these are added 5
        // percent of the summed peak weapon attributes and the full awake values. For example,
        // star 3, resonance 2, shine 1, weapon sum 400 and awake 5 give 3 + 3 + 2 + 20 + 5 = 33.
        return equipmentStarMarkLevel * 1 + equipmentResonanceLevel * 1.5 + equipmentShineLevel * 2
            + GetAllWeaponAttributeValue(type) * 0.05
            + GetAllWeaponAwakeValue(type);
    }

    /// <summary>
    /// 获取随从部分的属性值
    /// </summary>
    /// <returns></returns>
    public long GetAttributeRetinuePart(int type)
    {
        // Sums the peak formation's passive-skill attributes, set bonuses and awake values for the
        // same type. All three include the special retinues attached to occupied slots.
        return GetPeakFormationRetinueSkillAttributeValue(type) + GetPeakFormationSetAttributeValue(type) + GetPeakFormationRetinueAwakeValue(type);
    }

    /// <summary>
    /// 获取Relic部分的属性值
    /// </summary>
    /// <returns></returns>
    public double GetAttributeRelicPart(int type)
    {
        // Only formation slots 0 to 5 count here, through GetPeakRegularInFormationAllRetinues.
        return GetPeakFormationRetinueRelicAttributeValue(type);
    }

    /// <summary>
    /// 计算PVP 攻击力
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPAR()
    {
        // The type number (1 to 8) selects the same attribute in all four parts. The parts are
        // added as doubles and truncated toward zero once; for example, 3 + 33.7 + 10 + 2.6 = 49.3
        // becomes 49. The seven methods below differ only in the type they pass.
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(1) + GetAttributeRetinuePart(1) + GetAttributeRelicPart(1));
    }

    /// <summary>
    /// 计算PVP 防御力
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPDR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(2) + GetAttributeRetinuePart(2) + GetAttributeRelicPart(2));
    }

    /// <summary>
    /// 计算PVP 精通
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPHR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(3) + GetAttributeRetinuePart(3) + GetAttributeRelicPart(3));
    }

    /// <summary>
    /// 计算PVP 集中力
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPER()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(4) + GetAttributeRetinuePart(4) + GetAttributeRelicPart(4));
    }

    /// <summary>
    /// 计算PVP 暴击
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPCR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(5) + GetAttributeRetinuePart(5) + GetAttributeRelicPart(5));
    }

    /// <summary>
    /// 计算PVP 迎击
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPWR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(6) + GetAttributeRetinuePart(6) + GetAttributeRelicPart(6));
    }

    /// <summary>
    /// 计算PVP 血量
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPGP()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(7) + GetAttributeRetinuePart(7) + GetAttributeRelicPart(7));
    }

    /// <summary>
    /// 计算PVP 闪避
    /// </summary>
    /// <returns></returns>
    public long CalculatePVPSR()
    {
        // Weapon attributes give nothing for type 8, because GetSingleWeaponAttributeValue returns
        // 0 for it. This total therefore comes from reborn, star, resonance, shine, awake, retinue
        // and relic parts only.
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(8) + GetAttributeRetinuePart(8) + GetAttributeRelicPart(8));
    }

    #region 装备属性值

    /// <summary>
    /// 获取单件装备某一属性的值(计算比例)
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponTotalAttribute(C_Weapon weapon, int type)
    {
        // The raw value is scaled to 5 percent and truncated before the full awake value is added.
        // For example, a raw value of 102 gives 5, and an awake value of 3 brings the total to 8.
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalAR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponAR(C_Weapon weapon)
    {
        // Same computation as GetSingleWeaponTotalAttribute with type fixed to 1. The seven
        // methods that follow repeat it for types 2 to 8.
        int type = 1;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalDR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponDR(C_Weapon weapon)
    {
        int type = 2;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalHR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponHR(C_Weapon weapon)
    {
        int type = 3;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalER
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponER(C_Weapon weapon)
    {
        int type = 4;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalCR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponCR(C_Weapon weapon)
    {
        int type = 5;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalWR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponWR(C_Weapon weapon)
    {
        int type = 6;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalGP
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponGP(C_Weapon weapon)
    {
        int type = 7;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }

    /// <summary>
    /// 获取单件装备totalSR
    /// </summary>
    /// <returns></returns>
    public long GetSingleWeaponSR(C_Weapon weapon)
    {
        int type = 8;
        long ret = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        ret += weapon.GetPeakAwakeValue(type);
        return ret;
    }


    /// <summary>
    /// 获取单件装备某一属性的值(不计算比例)
    /// </summary>
    /// <returns></returns>
    private long GetSingleWeaponAttributeValue(C_Weapon weapon, int type)
    {
        long ret = 0;
        // Alchemy attributes count at 10 percent on top of the config value. For example, config
        // damage 100 with alchemy damageATK 25 gives 102.5, which is truncated to 102.
        double temp = 0.10;
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(weapon.ItemID);
        switch (type)
        {
            case 1:
                ret = (long)(equipmentConfig.damage + weapon.alchemyAttribute.damageATK * temp);
                break;
            case 2:
                ret = (long)(equipmentConfig.damageReduction + weapon.alchemyAttribute.damageReduction * temp);
                break;
            case 3:
                ret = (long)(equipmentConfig.criticalRate + weapon.alchemyAttribute.criticalRate * temp);
                break;
            case 4:
                ret = (long)(equipmentConfig.parryRate + weapon.alchemyAttribute.parryRate * temp);
                break;
            case 5:
                ret = (long)(equipmentConfig.criticalDamage + weapon.alchemyAttribute.criticalDamage * temp);
                break;
            case 6:
                ret = (long)(equipmentConfig.parryDamage + weapon.alchemyAttribute.parryDamage * temp);
                break;
            case 7:
                ret = (long)(equipmentConfig.HP + weapon.alchemyAttribute.HP * temp);
                break;
            case 8:
                // Type 8 yields 0 for every weapon, and a type outside 1 to 8 also leaves ret at
                // 0.
                ret = 0;
                break;
        }
        return ret;
    }

    /// <summary>
    /// 获取所有装备的某一属性值(不计入比例)
    /// </summary>
    /// <returns></returns>
    private long GetAllWeaponAttributeValue(int type)
    {
        // Each weapon's value is truncated separately before summing. A weapon that appears twice
        // in the peak lists counts twice.
        List<C_Weapon> weaponList = GetAllWeaponForPeak();
        long ret = 0;
        for (int i = 0; i < weaponList.Count; i++)
        {
            ret += GetSingleWeaponAttributeValue(weaponList[i], type);
        }
        return ret;
    }

    /// <summary>
    /// 获取所有装备的觉醒属性值
    /// </summary>
    /// <returns></returns>
    private long GetAllWeaponAwakeValue(int type)
    {
        // Awake values are summed in full, without the 5 percent scaling used for the attribute
        // part.
        List<C_Weapon> weaponList = GetAllWeaponForPeak();
        long ret = 0;
        for (int i = 0; i < weaponList.Count; i++)
        {
            ret += weaponList[i].GetPeakAwakeValue(type);
        }
        return ret;
    }

    #endregion

    #region 随从属性值
    /// <summary>
    /// 获取随从天赋点和其他信息的属性数值
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private long GetPeakFormationRetinueSkillAttributeValue(int type)
    {
        long ret = 0;

        List<PeakConfigManager.PeakPassiveSkillConfig> peakPassiveSkillConfigListCombined = new List<PeakConfigManager.PeakPassiveSkillConfig>();
        int tempAdd = 0;
        // For each occupied slot, picks one level entry for each of the retinue's three peak
        // passive skills and collects them. The special retinue attached to that slot gets the
        // same treatment in the block below.
        for (int i = 0; i < peakFormationList.Count; i++)
        {
            int tempRID = peakFormationList[i].retinueID;
            if (tempRID > 0)
            {
                C_Retinue tempBattleR = GetRetinue(tempRID);
                RetinueConfigManger.RetinueConfig tempBattleRConfig = RetinueConfigManger.GetRetinueConfig(tempRID);
                tempAdd = 0;
                // k counts 3, 2, 1 only to visit peakPassiveSkills[0], [1] and [2] in turn. The
                // order does not change the final sum.
                for (int k = 3; k > 0; k--)
                {
                    if (k == 3)
                    {
                        tempAdd = tempBattleRConfig.peakPassiveSkills[0];
                    }
                    else if (k == 2)
                    {
                        tempAdd = tempBattleRConfig.peakPassiveSkills[1];
                    }
                    else if (k == 1)
                    {
                        tempAdd = tempBattleRConfig.peakPassiveSkills[2];
                    }

                    List<PeakConfigManager.PeakPassiveSkillConfig> tempConfig = PeakConfigManager.GetPeakPSkillConfigs(tempAdd);
                    if (tempConfig != null)
                    {
                        int rankIndex = -1;
                        int maxRank = -1;
                        // Chooses the entry with the highest unlockNeedRank that the retinue's
                        // rank reaches, and the strict comparison keeps the first of equal ranks.
                        // For example, rank 5 with entries needing 0, 3 and 6 picks the entry
                        // needing 3. If every entry needs more, nothing is added for that skill.
                        for (int j = 0; j < tempConfig.Count; j++)
                        {
                            PeakConfigManager.PeakPassiveSkillConfig peakPassiveSkillConfig = tempConfig[j];
                            if (tempBattleR.rank >= peakPassiveSkillConfig.unlockNeedRank && peakPassiveSkillConfig.unlockNeedRank > maxRank)
                            {
                                rankIndex = j;
                                maxRank = peakPassiveSkillConfig.unlockNeedRank;
                            }
                        }
                        if (rankIndex >= 0)
                        {
                            peakPassiveSkillConfigListCombined.Add(tempConfig[rankIndex]);
                        }
                    }
                }
                // The attached special retinue contributes its own three skills at its own rank.
                if (tempBattleR.specialRetinueID > 0)
                {
                    tempBattleR = GetRetinue(tempBattleR.specialRetinueID);
                    tempBattleRConfig = RetinueConfigManger.GetRetinueConfig(tempBattleR.ItemID);
                    tempAdd = 0;
                    for (int k = 3; k > 0; k--)
                    {
                        if (k == 3)
                        {
                            tempAdd = tempBattleRConfig.peakPassiveSkills[0];
                        }
                        else if (k == 2)
                        {
                            tempAdd = tempBattleRConfig.peakPassiveSkills[1];
                        }
                        else if (k == 1)
                        {
                            tempAdd = tempBattleRConfig.peakPassiveSkills[2];
                        }

                        List<PeakConfigManager.PeakPassiveSkillConfig> tempConfig = PeakConfigManager.GetPeakPSkillConfigs(tempAdd);
                        if (tempConfig != null)
                        {
                            int rankIndex = -1;
                            int maxRank = -1;
                            for (int j = 0; j < tempConfig.Count; j++)
                            {
                                PeakConfigManager.PeakPassiveSkillConfig peakPassiveSkillConfig = tempConfig[j];
                                if (tempBattleR.rank >= peakPassiveSkillConfig.unlockNeedRank && peakPassiveSkillConfig.unlockNeedRank > maxRank)
                                {
                                    rankIndex = j;
                                    maxRank = peakPassiveSkillConfig.unlockNeedRank;
                                }
                            }
                            if (rankIndex >= 0)
                            {
                                peakPassiveSkillConfigListCombined.Add(tempConfig[rankIndex]);
                            }
                        }
                    }

                }
            }
        }
        foreach (PeakConfigManager.PeakPassiveSkillConfig peakPassiveSkillConfig in peakPassiveSkillConfigListCombined)
        {
            // Every case adds attributeValue only when attributeType equals type, so only types 1
            // to 8 can add anything.
            switch (type)
            {
                case 1:
                    if (peakPassiveSkillConfig.attributeType == 1)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 2:
                    if (peakPassiveSkillConfig.attributeType == 2)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 3:
                    if (peakPassiveSkillConfig.attributeType == 3)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 4:
                    if (peakPassiveSkillConfig.attributeType == 4)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 5:
                    if (peakPassiveSkillConfig.attributeType == 5)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 6:
                    if (peakPassiveSkillConfig.attributeType == 6)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 7:
                    if (peakPassiveSkillConfig.attributeType == 7)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
                case 8:
                    if (peakPassiveSkillConfig.attributeType == 8)
                    {
                        ret += peakPassiveSkillConfig.attributeValue;
                    }
                    break;
            }
        }
        return ret;
    }

    /// <summary>
    /// 获取随从设定派遣的属性值
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private long GetPeakFormationSetAttributeValue(int type)
    {
        long ret = 0;
        // The list includes special retinues. A set entry counts only when its partner retinueID
        // is also in the list, and a retinue listed twice counts its set bonuses twice.
        List<int> retinueList = GetPeakInFormationAllRetinues();
        foreach (int retinueID in retinueList)
        {
            RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinueID);
            foreach (RetinueConfigManger.PeakSetInfo setInfo in retinueConfig.peakSetInfoList)
            {
                // Each type is matched against a different set attributeType. Types 1, 2 and 3 use
                // 2, 3 and 4; type 4 uses 6; type 5 uses 5; type 6 uses 7; types 7 and 8 use 9 and
                // 10.
                switch (type)
                {
                    case 1:
                        if (setInfo.attributeType == 2 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 2:
                        if (setInfo.attributeType == 3 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 3:
                        if (setInfo.attributeType == 4 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 4:
                        if (setInfo.attributeType == 6 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 5:
                        if (setInfo.attributeType == 5 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 6:
                        if (setInfo.attributeType == 7 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 7:
                        if (setInfo.attributeType == 9 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                    case 8:
                        if (setInfo.attributeType == 10 && retinueList.Contains(setInfo.retinueID))
                        {
                            ret += setInfo.attributeValue;
                        }
                        break;
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// 获取随从觉醒表的属性值
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private long GetPeakFormationRetinueAwakeValue(int type)
    {
        long ret = 0;
        List<int> retinueList = GetPeakInFormationAllRetinues();
        foreach (int retinueID in retinueList)
        {
            // GetRetinue never returns null, so an ID missing from retinueList is looked up on a
            // fresh C_Retinue.
            C_Retinue retinue = this.GetRetinue(retinueID);
            ret += retinue.GetPeakAwakeValue(type);
        }
        return ret;
    }

    /// <summary>
    /// 获取随从属性表的属性值(不计入比例)
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private double GetPeakFormationRetinueRelicAttributeValue(int type)
    {
        double ret = 0;
        // Unlike the other peak sums, only slots with formationID 0 to 5 are counted here.
        List<int> retinueList = GetPeakRegularInFormationAllRetinues();
        foreach (int retinueID in retinueList)
        {
            C_Retinue retinue = this.GetRetinue(retinueID);
            ret += retinue.GetPeakRelicValue(type);
        }
        return ret;
    }
    #endregion

    /// <summary>
    /// 输出战斗中所有五边形的随从
    /// </summary>
    /// <returns></returns>
    public List<int> GetPeakInFormationAllRetinues()
    {
        List<int> retinueList = new List<int>();

        // Each occupied slot adds its retinueID and, when set, its specialRetinueID. The list can
        // therefore be longer than the number of slots.
        foreach (C_RetinueFormation retinueFormation in peakFormationList)
        {
            int tempID = retinueFormation.retinueID;
            if (tempID > 0)
            {
                retinueList.Add(tempID);
                C_Retinue retinue = this.GetRetinue(tempID);
                if (retinue.specialRetinueID > 0)
                {
                    retinueList.Add(retinue.specialRetinueID);
                }
            }
        }
        return retinueList;
    }

    /// <summary>
    /// 输出
    /// </summary>
    /// <returns></returns>
    public List<int> GetPeakRegularInFormationAllRetinues()
    {
        List<int> retinueList = new List<int>();

        foreach (C_RetinueFormation retinueFormation in peakFormationList)
        {
            // Slots with formationID above 5 or below 0 are skipped. Otherwise this works like
            // GetPeakInFormationAllRetinues.
            if (retinueFormation.formationID > 5 || retinueFormation.formationID < 0)
            {
                continue;
            }
            int tempID = retinueFormation.retinueID;
            if (tempID > 0)
            {
                retinueList.Add(tempID);
                C_Retinue retinue = this.GetRetinue(tempID);
                if (retinue.specialRetinueID > 0)
                {
                    retinueList.Add(retinue.specialRetinueID);
                }
            }
        }
        return retinueList;
    }

    /// <summary>
    /// 接入计算单个派遣单位数值
    /// </summary>
    public long CalculatePeakRetinueBattlePower(C_Retinue retinue)
    {
        // Delegates to the 2_1 formula, which also writes the result into retinue.peakBattlePower.
        return CalculatePeakRetinueBattlePower2_1(retinue);
    }

    /// <summary>
    /// 微版本1.0.4第二更新(专用于后台显示) 0824 AM11 决定使用 2.1 为标准结果
    /// </summary>
    /// <param name="retinue"></param>
    /// <returns></returns>
    long CalculatePeakRetinueBattlePower2_1(C_Retinue retinue)
    {
        long AR = CalculatePVPRetinueDA(retinue);
        // Percent values are divided by 100 in double arithmetic. With no bonuses, critical rate
        // is 0, critical damage is 1.5 and hit rate is 1.
        double criticalRateFormula = CalculatePVPCriticalRate(retinue) / 100;
        double criticalDMGFormula = CalculatePVPCriticalDamage(retinue) / 100;
        double hitRateFormula = CalculatePVPRetinueHitRate(retinue) / 100;

        // 攻防作为多项式相乘放在一起
        double firstPartBattlePower = (AR + AR * criticalRateFormula * (criticalDMGFormula - 1)) * (1 + (hitRateFormula - 1) / 2);

        long HP = CalculatePVPRetinueHP(retinue);
        double dodgeRateFormula = CalculatePVPRetinueDodgeRate(retinue) / 100;
        double resCriticalRateFormula = CalculatePVPResCriticalRate(retinue) / 100;

        // Effective HP divides by 1.1 minus dodge, with a floor of 0.2, so a dodge of 0.9 or more
        // caps the multiplier at 5. For example, HP 5000 with dodge 0.1 and critical resistance
        // 0.2 gives 5000 / 1.0 × 1.1 = 5500.
        double secondPartBattlePower = HP / Mathf.Max(0.2f, (float)(1.1 - dodgeRateFormula)) * (1 + resCriticalRateFormula / 2);

        // Offense is weighted ten times as much as defense: 1155 × 10 + 5500 = 17050. The value is
        // cached on the retinue as well as returned.
        retinue.peakBattlePower = (long)(firstPartBattlePower * 10 + secondPartBattlePower);

        return retinue.peakBattlePower;
    }

    /// <summary>
    /// An unknown ID resolves to a fresh C_Retinue through GetRetinue. The power is then computed
    /// for, and stored on, an object outside retinueList.
    /// </summary>
    public long CalculatePeakRetinueBattlePower(int retinueID)
    {
        return CalculatePeakRetinueBattlePower(GetRetinue(retinueID));
    }

    /// <summary>
    /// PVP命中率公式
    /// </summary>
    /// <param name="retinue"></param>
    /// <returns></returns>
    public double CalculatePVPRetinueHitRate(C_Retinue retinue)
    {
        // Base hit rate is 100, raised by passive skill 12 and by relic attribute 14 from both
        // relic sources. The battle-power formula divides the total by 100.
        return 100 + retinue.GetPassiveSkillValue(12) + retinue.GetPeakRelicValue(14) + retinue.GetPeakRelicSet2Value(14);
    }

    /// <summary>
    /// PVP 闪避率公式
    /// </summary>
    /// <returns></returns>
    public double CalculatePVPRetinueDodgeRate(C_Retinue retinue)
    {
        // Base dodge is 10, so with no bonuses the effective-HP divisor is 1.1 - 0.1 = 1.0.
        return 10 + retinue.GetPassiveSkillValue(13) + retinue.GetPeakRelicValue(15) + retinue.GetPeakRelicSet2Value(15);
    }

    /// <summary>
    /// PVP 暴击概率
    /// </summary>
    /// <returns></returns>
    public double CalculatePVPCriticalRate(C_Retinue retinue)
    {
        return 0 + retinue.GetPeakRelicValue(11) + retinue.GetPeakRelicSet2Value(11);
    }

    /// <summary>
    /// PVP暴击倍率
    /// </summary>
    /// <returns></returns>
    public double CalculatePVPCriticalDamage(C_Retinue retinue)
    {
        // Base critical damage is 150, which becomes 1.5 after division by 100.
        return 150 + retinue.GetPeakRelicValue(12) + retinue.GetPeakRelicSet2Value(12);
    }


    /// <summary>
    /// PVP 暴击概率减免
    /// </summary>
    /// <returns></returns>
    public double CalculatePVPResCriticalRate(C_Retinue retinue)
    {
        return 0 + retinue.GetPeakRelicValue(13) + retinue.GetPeakRelicSet2Value(13);
    }

    /// <summary>
    /// PVP 效果穿透
    /// </summary>
    public double CalculatePVPEffectPenetration(C_Retinue retinue)
    {
        // Penetration and resistance are not used by CalculatePeakRetinueBattlePower2_1.
        return 0 + retinue.GetPeakRelicValue(16) + retinue.GetPeakRelicSet2Value(16);
    }

    /// <summary>
    /// PVP 效果抗性
    /// </summary>
    public double CalculatePVPEffectResistance(C_Retinue retinue)
    {
        return 0 + retinue.GetPeakRelicValue(17) + retinue.GetPeakRelicSet2Value(17);
    }

    #region 派遣单位攻防部分

    /// <summary>
    /// 计算随从单元的DA总值
    /// </summary>
    public long CalculatePVPRetinueDA(C_Retinue retinue)
    {
        // 随从的技能加成
        long retinueDAValuePercentageBySkill = retinue.GetPassiveSkillValue(104);
        // Skill 104 adds flat points before any scaling. Skill 102, the set value and awake value
        // 9 each add percentage points to one shared multiplier.
        long retinueDAPercentage = retinue.GetPassiveSkillValue(102);

        // 当前随从所在的Set的资质加成  
        long retinueDAValuePercentageBySet = this.GetSetAttributeValue(8, retinue);

        // 觉醒能力的加成
        long retinueDAValuePercentageByAwake = retinue.GetPeakAwakeValue(9);

        // 遗物小秘石加成的加成
        double retinueDAValuePercentageByRelic = retinue.GetPeakRelicValue(9);
        double retinueDAValuePercentageByRelicSet2 = retinue.GetPeakRelicSet2Value(9);

        // 个人团队战斗力加成
        double criticalPercentageUp = 0.01 * CalculatePVPCR();

        // 单独计算DA值 原始资质的(新版本)
        long tempDAFormulaSelf = CalculateRetinueDASelf(retinue);

        // 如果随从存在子随从
        long tempDAFormulaSelfSpecial = 0;
        // An attached special retinue adds its own self value to the base before any multiplier.
        if (retinue.specialRetinueID > 0)
        {
            tempDAFormulaSelfSpecial = this.CalculateRetinueDASelf(this.GetRetinue(retinue.specialRetinueID));
        }

        // Example: self 200, skill 104 = 50, skill 102 = 10, set 20, awake 0, CR 30 and no relic
        // bonus give 250 × 1.3 × 1.3 × 1 = 422.5. The int cast truncates this to 422.
        long tempDAFormula = (int)((tempDAFormulaSelf + tempDAFormulaSelfSpecial + retinueDAValuePercentageBySkill) *
            (1f + retinueDAPercentage / 100f + retinueDAValuePercentageBySet / 100f +
            retinueDAValuePercentageByAwake / 100f) * (1 + criticalPercentageUp) * (1 + retinueDAValuePercentageByRelic / 100d +
            retinueDAValuePercentageByRelicSet2 / 100d));

        return tempDAFormula;
    }

    /// <summary>
    /// 计算随从单元的HP总值
    /// </summary>
    public long CalculatePVPRetinueHP(C_Retinue retinue)
    {
        // 随从的技能加成
        long retinueHPValuePercentageBySkill = retinue.GetPassiveSkillValue(103);
        // Mirrors CalculatePVPRetinueDA, using skills 103 and 101, set type 1, awake and relic
        // type 10, and the player's WR total in place of CR. Unlike DA, the product here is cast
        // directly to long.
        long retinueHPPercentage = retinue.GetPassiveSkillValue(101);

        // 当前随从所在的Set的资质加成 
        long retinueHPValuePercentageBySet = this.GetSetAttributeValue(1, retinue);    // 上下文交代已经有几个随从满足了 增益条件

        // 觉醒能力的加成
        long retinueHPValuePercentageByAwake = retinue.GetPeakAwakeValue(10);

        // 遗物小秘石加成的加成
        double retinueHPValuePercentageByRelic = retinue.GetPeakRelicValue(10);
        double retinueHPValuePercentageByRelicSet2 = retinue.GetPeakRelicSet2Value(10);

        // 个人团队战斗力加成
        double criticalPercentageUp = 0.01 * CalculatePVPWR();

        // 单独计算HP值 原始资质的(新版本)
        long tempHPFormulaSelf = CalculateRetinueHPSelf(retinue);

        // 如果随从存在子随从
        long tempHPFormulaSelfSpecial = 0;
        if (retinue.specialRetinueID > 0)
        {
            tempHPFormulaSelfSpecial = this.CalculateRetinueHPSelf(this.GetRetinue(retinue.specialRetinueID));
        }

        long tempHPFormula = (long)((tempHPFormulaSelf + tempHPFormulaSelfSpecial + retinueHPValuePercentageBySkill) *
            (1f + retinueHPPercentage / 100f + retinueHPValuePercentageBySet / 100f +
            retinueHPValuePercentageByAwake / 100f) * (1 + criticalPercentageUp) * (1 + retinueHPValuePercentageByRelic / 100d +
            retinueHPValuePercentageByRelicSet2 / 100d));

        return tempHPFormula;
    }

    /// <summary>
    /// 计算随从以自己为单位的DA数值
    /// </summary>
    /// <param name="retinue"></param>
    /// <returns></returns>
    private long CalculateRetinueDASelf(C_Retinue retinue)
    {
        // The DA self value weighs aptitude y at 0.1 and z at 0.05. The HP self value below weighs
        // x at 1 and z at 0.5 and uses the same three growth factors.
        float DAMultiplier = 0.1f;
        float HPMultiplier = 0.05f;

        // 应用资质
        Vector3 tempApptitude = HelperTools.GetRetinueTotalAptitudeForPeak(retinue);
        // The growth factors mix the retinue's own raise and rank with player-wide star, resonance
        // and shine levels, so every retinue shares the latter. For example, y 1000, z 400, raise
        // 2, rank 1 and all others 0 give 120 × 1.2 × 1.15 = 165.6, truncated to 165.
        long tempResult = (long)((tempApptitude.y * DAMultiplier + tempApptitude.z * HPMultiplier)
            * (1f + retinue.raise * 0.1f + retinueStarMarkLevel * 0.1f)
            * (1f + retinue.rank * 0.15f + retinueResonanceLevel * 0.15f)
            * (1f + retinueShineLevel * 0.2f));
        return tempResult;
    }

    /// <summary>
    /// 计算随从以自己为单位的HP数值
    /// </summary>
    /// <param name="retinue"></param>
    /// <returns></returns>
    private long CalculateRetinueHPSelf(C_Retinue retinue)
    {
        float HPMultiplier = 1f;
        float DAMultiplier = 0.5f;

        // 应用资质
        Vector3 tempApptitude = HelperTools.GetRetinueTotalAptitudeForPeak(retinue);
        // For example, x 2000 and z 400 with raise, rank and every player level at 0 give 2000 +
        // 200 = 2200.
        long tempResult = (long)((tempApptitude.x * HPMultiplier + tempApptitude.z * DAMultiplier)
            * (1f + retinue.raise * 0.1f + retinueStarMarkLevel * 0.1f)
            * (1f + retinue.rank * 0.15f + retinueResonanceLevel * 0.15f)
            * (1f + retinueShineLevel * 0.2f));
        return tempResult;
    }

    /// <summary>
    /// 获得套装属性
    /// </summary>
    /// <returns></returns>
    private long GetSetAttributeValue(int type, C_Retinue retinue)
    {
        // Rebuilds the peak formation list inline, including special retinues. It then sums only
        // the given retinue's set entries whose attributeType equals type exactly (8 when called
        // for DA, 1 for HP) and whose partner is in the formation.
        long ret = 0;
        List<int> retinueList = new List<int>();

        foreach (C_RetinueFormation retinueFormation in peakFormationList)
        {
            int tempID = retinueFormation.retinueID;
            if (tempID > 0)
            {
                retinueList.Add(tempID);
                C_Retinue battleRetinue = this.GetRetinue(tempID);
                if (battleRetinue.specialRetinueID > 0)
                {
                    retinueList.Add(battleRetinue.specialRetinueID);
                }
            }
        }

        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinue.ItemID);
        foreach (RetinueConfigManger.PeakSetInfo setInfo in retinueConfig.peakSetInfoList)
        {
            if (setInfo.attributeType == type && retinueList.Contains(setInfo.retinueID))
            {
                ret += setInfo.attributeValue;
            }
        }


        return ret;
    }

    #endregion

    #region 装备 英雄这些东西在玩家账号中的持有状况
    // 装备 英雄这些东西在玩家账号中的持有状况

    /// <summary>
    /// 初始化
    /// </summary>
    public void PrepareEquipmentInfo()
    {
        // 当前背包中是否已经被装备了
        equippedWeaponList = new List<C_Weapon>();
        // Both lists are replaced with new instances, so references held from before this call
        // keep the old contents.
        notEquipppedWeaponList = new List<C_Weapon>();

        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            bool isEquipped = false;
            // A weapon counts as equipped when its ItemID appears anywhere in EquippedIDs. The
            // Equipped flag is written on every weapon, so stale flags are cleared as well.
            for (int k = 0; k < Weapons.EquippedIDs.Count; k++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDs[k])
                {
                    isEquipped = true;
                    break;
                }
            }

            if (isEquipped)
            {
                Weapons.Weapons[i].Equipped = true;
                equippedWeaponList.Add(Weapons.Weapons[i]);
            }
            else
            {
                Weapons.Weapons[i].Equipped = false;
                notEquipppedWeaponList.Add(Weapons.Weapons[i]);
            }
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void PrepareExtraEquipmentInfo()
    {
        // 挂机部分
        // 当前背包中是否已经被装备了
        equippedWeaponListHangUp.Clear();
        // Unlike PrepareEquipmentInfo, these lists are cleared in place and no Equipped flag is
        // touched. A weapon listed in both the hang-up and peak IDs lands in both lists.
        equippedWeaponListPeak.Clear();

        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            bool isEquippedHangUp = false;
            bool isEquippedPeak = false;
            for (int k = 0; k < Weapons.EquippedIDsHangUp.Count; k++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDsHangUp[k])
                {
                    isEquippedHangUp = true;
                    break;
                }
            }
            for (int k = 0; k < Weapons.EquippedIDsPeak.Count; k++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDsPeak[k])
                {
                    isEquippedPeak = true;
                    break;
                }
            }

            if (isEquippedHangUp)
            {
                equippedWeaponListHangUp.Add(Weapons.Weapons[i]);
            }
            if(isEquippedPeak)
            {
                equippedWeaponListPeak.Add(Weapons.Weapons[i]);
            }
        }

        Debug.LogWarning("prepareExtraEquipmentInfo");
        Debug.LogWarning("equippedWeaponListHangUp " + equippedWeaponListHangUp.Count);
        Debug.LogWarning("equippedWeaponListPeak " + equippedWeaponListPeak.Count);

    }

    /// <summary>
    /// 准备随从派遣信息
    /// </summary>
    public void RefreshRetinueAttendBattleState()
    {
        for (int i = 0; i < retinueList.Count; i++)
        {
            // Every retinue is reset to -1 first, so one missing from retinueFormationList ends up
            // unassigned. When a retinue appears in several entries, the first entry's formationID
            // is kept. GetAllRetinue, GetAllWeaponOnRetinue and the position preparation all read
            // this field.
            retinueList[i].relatedFormationID = -1;            // 当前装备的阵型中指向了哪个编组

            for (int k = 0; k < retinueFormationList.Count; k++)
            {
                if (retinueList[i].ItemID == retinueFormationList[k].retinueID)
                {
                    retinueList[i].relatedFormationID = retinueFormationList[k].formationID;
                    break;
                }
            }
        }
    }

    #endregion
    #endregion

    #region Print存储 调试
    // Print存储 调试

    /// <summary>
    /// 获取一个类的字符串记录
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Covers only identity, level, experience and three currencies.
        return "ID = " + ID + " Name = " + Name + " IsMale = " + IsMale
        + " LV = " + Lv + " rebornTimes = " + rebornTimes + " Exp = " + Exp + " gold = " + Gold + " Crystal = "
        + Crystal + " Diamond = " + Diamond;
    }


    #endregion

    #region 程序使用的工具类
    // 程序使用的工具类
    /// <summary>
    /// 获取targetItemID资源的数量
    /// </summary>
    public double GetItemNum(int targetItemID)
    {
        // Currencies kept as fields are answered first, from the global player info. Any other ID
        // is looked up in this instance's Items by ItemID, returning the first match's Num, or 0
        // when Items is null or nothing matches.
        if (targetItemID == 13)
        {
            return GameData.Instance.playerInfo.Energy;
        }

        if (targetItemID == 14)
        {
            return GameData.Instance.playerInfo.runeMana;
        }

        if (targetItemID == 19)
        {
            return GameData.Instance.playerInfo.talent;
        }

        // 联盟公会币ID = 24
        if (targetItemID == 24)
        {
            // A missing union or belief record counts as 0 of that currency.
            if (GameData.Instance.playerInfo.unionInfo != null)
            {
                return GameData.Instance.playerInfo.unionInfo.unionGold;
            }
            else
            {
                return 0;
            }
        }

        //联盟公会信仰点ID = 25
        if (targetItemID == 25)
        {
            if (GameData.Instance.playerInfo.beliefInfo != null)
            {
                return GameData.Instance.playerInfo.beliefInfo.beliefPoint;
            }
            else
            {
                return 0;
            }
        }

        // 公会据点
        if (targetItemID == 29)
        {
            return GameData.Instance.playerInfo.warroridGold;
        }

        // 战极
        if (targetItemID == 30)
        {
            return GameData.Instance.playerInfo.peakGold;
        }

        if (Items != null)
        {
            for (int i = 0; i < Items.Items.Count; i++)
            {
                if (Items.Items[i].ItemID == targetItemID)
                {
                    return Items.Items[i].Num;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// 通过Id 拿到装备
    /// </summary>
    public C_Weapon GetWeapon(int weaponId)
    {
        // Linear scan by ItemID over the whole inventory. A miss logs an error and returns a new
        // C_Weapon that is not in Weapons, so callers never get null but any change made to it is
        // not kept anywhere.
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].ItemID == weaponId)
            {
                return Weapons.Weapons[i];
            }
        }

        Debug.LogError("GetWeapon failed NotAnyFounded weaponId = " + weaponId);

        return new C_Weapon();
    }

    /// <summary>
    /// 获得targetType的EquippedWeapon从EquippedWeaponList
    /// </summary>
    public C_Weapon GetEquippedWeaponOfTargetType(int targetType)
    {
        C_Weapon tempWeapon = null;

        // There is no break, so when several equipped weapons share the type the last one wins.
        // The method returns null when nothing matches, unlike GetWeapon.
        for (int i = 0; i < equippedWeaponList.Count; i++)
        {
            if (equippedWeaponList[i].equipmentType == targetType)
            {
                tempWeapon = equippedWeaponList[i];
            }
        }

        return tempWeapon;
    }

    /// <summary>
    /// 获得派遣单位身上的武器
    /// </summary>
    public List<C_Weapon> GetAllWeaponOnRetinue()
    {
        List<C_Weapon> temp = new List<C_Weapon>();
        List<C_Retinue> tempSpecial = new List<C_Retinue>();

        // Only retinues placed by RefreshRetinueAttendBattleState (relatedFormationID of 0 or
        // more) contribute. Their special weapons come first, followed in a second pass by the
        // special weapons of their attached special retinues. Nothing is deduplicated.
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID >= 0)
            {
                // 记录特殊武器
                if (retinueList[i].specialWeaponID > 0)
                {
                    temp.Add(GetWeapon(retinueList[i].specialWeaponID));
                }

                // 记录特殊随从
                if (retinueList[i].specialRetinueID > 0)
                {
                    C_Retinue r = GetRetinue(retinueList[i].specialRetinueID);
                    tempSpecial.Add(r);
                }
            }
        }

        for (int i = 0; i < tempSpecial.Count; i++)
        {
            if (tempSpecial[i].specialWeaponID > 0)
            {
                C_Weapon w = GetWeapon(tempSpecial[i].specialWeaponID);
                temp.Add(w);
            }
        }

        return temp;
    }

    /// <summary>
    /// 获得PeakFormation派遣单位身上的武器
    /// </summary>
    public List<C_Weapon> GetAllWeaponOnPeakFormationRetinue()
    {
        List<C_Weapon> temp = new List<C_Weapon>();
        List<C_Retinue> tempSpecial = new List<C_Retinue>();

        for (int i = 0; i < peakFormationList.Count; i++)
        {
            // Same two-pass walk as GetAllWeaponOnRetinue, but driven by occupied
            // peakFormationList slots instead of relatedFormationID.
            if (peakFormationList[i].retinueID > 0)
            {
                // 当前派遣单位
                C_Retinue retinue = GetRetinue(peakFormationList[i].retinueID);

                // 记录特殊武器
                if (retinue.specialWeaponID > 0)
                {
                    temp.Add(GetWeapon(retinue.specialWeaponID));
                }

                // 记录特殊随从
                if (retinue.specialRetinueID > 0)
                {
                    C_Retinue r = GetRetinue(retinue.specialRetinueID);
                    tempSpecial.Add(r);
                }
            }
        }

        for (int i = 0; i < tempSpecial.Count; i++)
        {
            if (tempSpecial[i].specialWeaponID > 0)
            {
                C_Weapon w = GetWeapon(tempSpecial[i].specialWeaponID);
                temp.Add(w);
            }
        }

        return temp;
    }

    // 随从单元 专业术语->派遣单位 都是随从单位
    /// <summary>
    /// 通过ID获得随从
    /// </summary>
    public C_Retinue GetRetinue(int retinueId)
    {
        // A miss returns a fresh C_Retinue. Callers such as GetAllRetinue test ItemID > 0 to tell
        // a real match from it.
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].ItemID == retinueId)
            {
                return retinueList[i];
            }
        }

        return new C_Retinue();
    }

    // Relic装备 交互

    /// <summary>
    /// 获取佩戴目标遗物的派遣单位
    /// </summary>
    /// <param name="relicInstID"></param>
    /// <returns></returns>
    public C_Retinue GetRetinueContainingTargetRelicInstID(int relicInstID)
    {
        // Returns the first retinue whose relicList holds the instance ID, or a fresh C_Retinue
        // when none does.
        for (int i = 0; i < retinueList.Count; i++)
        {
            for (int j = 0; j < retinueList[i].relicList.Count; j++)
            {
                if (retinueList[i].relicList[j] == relicInstID)
                {
                    return retinueList[i];
                }
            }
        }

        return new C_Retinue();
    }
    #endregion

    #region 武器 围绕着武器的一些回溯
    // 武器 围绕着武器的一些回溯
    /// <summary>
    /// 获得所有套装中的武器和随从武器
    /// </summary>
    public List<C_Weapon> GetAllWeaponInThreeSetAndRetinueWeapon()
    {
        // Concatenates the normal, hang-up and peak equipped lists with the retinue weapons. A
        // weapon in more than one set appears once for each set.
        List<C_Weapon> temp = new List<C_Weapon>();
        // 激活套装部分
        temp.AddRange(equippedWeaponList);
        temp.AddRange(equippedWeaponListHangUp);
        temp.AddRange(equippedWeaponListPeak);
        // 随从身上的武器
        temp.AddRange(GetAllWeaponOnRetinue());
        return temp;
    }

    public List<C_Weapon> GetAllWeapon(bool useWeaponSetHang)
    {
        List<C_Weapon> temp = new List<C_Weapon>();
        // Only the main equipped list switches with the flag; retinue weapons are the same in both
        // modes.
        if (!useWeaponSetHang)
        {
            temp.AddRange(equippedWeaponList);
        }
        else
        {
            temp.AddRange(equippedWeaponListHangUp);
        }

        temp.AddRange(GetAllWeaponOnRetinue());
        return temp;
    }

    #region 派遣系统 围绕着派遣系统的回溯
    // 派遣系统 围绕着派遣系统的回溯
    /// <summary>
    /// 获得所有套装中的武器和随从武器
    /// </summary>
    public List<C_Weapon> GetAllWeaponForPeak()
    {
        List<C_Weapon> temp = new List<C_Weapon>();
        // Feeds GetAllWeaponAttributeValue and GetAllWeaponAwakeValue, so the weapon share of
        // every PVP attribute depends only on peak equipment and the weapons of peak-slot
        // retinues.
        temp.AddRange(equippedWeaponListPeak);
        temp.AddRange(GetAllWeaponOnPeakFormationRetinue());
        return temp;
    }

    #region 拿到所有在派遣单位中派遣的随从单位 within一个列表
    // 拿到所有在派遣单位中派遣的随从单位 within一个列表
    /// <summary>
    /// 获取所有派遣单位(在出击阵容中的派遣单位)
    /// </summary>
    public List<C_Retinue> GetAllRetinue()
    {
        // The first pass collects placed retinues. The second pass adds each placed retinue's
        // special retinue unless an entry with that ItemID is already present, and logs an error
        // when the special ID resolves to no retinue.
        List<C_Retinue> retinue_List = new List<C_Retinue>();

        // 这是第一次筛选
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1)
            {
                retinue_List.Add(retinueList[i]);
            }
        }

        // 第二次筛选 解决派遣单位中的特殊随从问题
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1 && retinueList[i].specialRetinueID > 0)
            {
                C_Retinue tempRetinue = GetRetinue(retinueList[i].specialRetinueID);
                if (tempRetinue.ItemID > 0)
                {
                    bool isALreadyIn = false;
                    for (int k = 0; k < retinue_List.Count; k++)
                    {
                        if (retinue_List[k].ItemID == tempRetinue.ItemID)
                        {
                            isALreadyIn = true;
                        }
                    }
                    if (isALreadyIn == false)
                    {
                        retinue_List.Add(tempRetinue);
                    }
                }
                else
                {
                    Debug.LogError("EpicFail");
                }
            }
        }

        return retinue_List;
    }
    #endregion

    /// <summary>
    /// 获取五边形派遣单位上佩戴的所有Relic
    /// </summary>
    public List<C_Relic> GetAllActivatedRelicForRelicResonance()
    {
        // 拿到五边形随从
        List<int> tempList_1 = new List<int>();
        // Reads the global peakFormationList and keeps slots with formationID 0 to 5.
        foreach (C_RetinueFormation retinueFormation in GameData.Instance.playerInfo.peakFormationList)
        {
            if (retinueFormation.formationID > 5 || retinueFormation.formationID < 0)
            {
                continue;
            }
            tempList_1.Add(retinueFormation.retinueID);
        }

        List<C_Retinue> tempList_2 = new List<C_Retinue>();
        for (int i = 0; i < tempList_1.Count; i++)
        {
            C_Retinue retinue = GetRetinue(tempList_1[i]);
            // Each kept slot's retinue is always added, while its special retinue is added only
            // when GetRetinue found a real one.
            C_Retinue retinueSpecial = GetRetinue(retinue.specialRetinueID);
            tempList_2.Add(retinue);
            if (retinueSpecial.ItemID > 0)
            {
                tempList_2.Add(retinueSpecial);
            }
        }

        List<int> tempList_3 = new List<int>();
        List<C_Relic> tempList_4 = new List<C_Relic>();
        for (int i = 0; i < tempList_2.Count; i++)
        {
            for (int j = 0; j < tempList_2[i].relicList.Count; j++)
            {
                // Relic IDs of 0 or less are skipped.
                if (tempList_2[i].relicList[j] > 0)
                {
                    tempList_3.Add(tempList_2[i].relicList[j]);
                }
            }
        }

        // The result follows relicPackageList order and holds each relic at most once, even if its
        // ID was collected twice.
        for (int i = 0; i < relicPackageList.Count; i++)
        {
            if (tempList_3.Contains(relicPackageList[i].instID))
            {
                tempList_4.Add(relicPackageList[i]);
            }
        }

        return tempList_4;
    }

    /// <summary>
    /// 获得随从装备的随从
    /// </summary>
    public List<C_Retinue> GetAllRetinueOnRetinue()
    {
        List<C_Retinue> temp = new List<C_Retinue>();

        for (int i = 0; i < retinueList.Count; i++)
        {
            // Returns the special retinues of placed retinues. A special ID that is missing from
            // retinueList comes back as a fresh C_Retinue and is still added.
            if (retinueList[i].relatedFormationID >= 0 && retinueList[i].specialRetinueID > 0)
            {
                temp.Add(GetRetinue(retinueList[i].specialRetinueID));
            }
        }

        return temp;
    }

    /// <summary>
    /// 准备派遣单位的位置设定
    /// </summary>
    public void PrepareAllRetinuePositionInfo()
    {
        // All markers are reset to -1 so that unplaced retinues end up unassigned.
        for (int i = 0; i < retinueList.Count; i++)
        {
            retinueList[i].retinuePositionInfo = -1;
        }

        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1)
            {
                // 存储当前派遣单位的位置信息
                if (retinueList[i].relatedFormationID <= 4)
                {
                    retinueList[i].retinuePositionInfo = 0;
                }
                else
                {
                    retinueList[i].retinuePositionInfo = 1;
                }

                if (retinueList[i].specialRetinueID > 0)
                {
                    C_Retinue tempRetinue = GetRetinue(retinueList[i].specialRetinueID);
                    if (tempRetinue.ItemID > 0)
                    {
                        tempRetinue.retinuePositionInfo = 2;
                    }
                    else
                    {
                        Debug.LogError("EpicFail");
                    }
                }
            }
        }
    }
    #endregion

    #region 派遣系统 围绕着武器的回溯
    // 派遣系统 围绕着武器的回溯

    /// <summary>
    /// 准备装备的位置设定
    /// </summary>
    public void PrepareAllEquipmentPositionInfo()
    {
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            // Markers are reset to -1; then main equipped weapons get 0 and retinue weapons get 1.
            // The retinue pass runs second, so a weapon in both groups ends with 1. The result
            // depends on equippedWeaponList and relatedFormationID being current.
            Weapons.Weapons[i].equipmentPositionInfo = -1;
        }

        for (int i = 0; i < equippedWeaponList.Count; i++)
        {
            for (int k = 0; k < Weapons.Weapons.Count; k++)
            {
                if (Weapons.Weapons[k].ItemID == equippedWeaponList[i].ItemID)
                {
                    Weapons.Weapons[k].equipmentPositionInfo = 0;
                }
            }
        }

        List<C_Weapon> tempOtherList = GetAllWeaponOnRetinue();
        for (int i = 0; i < tempOtherList.Count; i++)
        {
            for (int k = 0; k < Weapons.Weapons.Count; k++)
            {
                if (Weapons.Weapons[k].ItemID == tempOtherList[i].ItemID)
                {
                    Weapons.Weapons[k].equipmentPositionInfo = 1;
                }
            }
        }
    }
    #endregion
    #endregion 

    #region 派遣系统 围绕着能力词条的回溯

    /// <summary>
    /// 获取所有被激活的觉醒能力的key
    /// </summary>
    /// <returns></returns>
    public List<int> GetAllActivatedAwakePowerIDList(bool useInfoHang)
    {
        List<int> allActivatedAwakePowerIDList = new List<int>();
        // Returns a copy of the cache, so callers can change it freely. The cache itself changes
        // only in PrepareAllActivatedAwakePowerIDList, which CalculateBattleInfo runs first.
        if (!useInfoHang)
        {
            allActivatedAwakePowerIDList.AddRange(allActivatedAwakePowerIDListCache);
        }
        else
        {
            allActivatedAwakePowerIDList.AddRange(allActivatedAwakePowerIDListCacheForHang);
        }

        return allActivatedAwakePowerIDList;
    }

    // 两个缓存
    private List<int> allActivatedAwakePowerIDListCache = new List<int>();
    private List<int> allActivatedAwakePowerIDListCacheForHang = new List<int>();

    /// <summary>
    /// 准备所有被激活的觉醒能力的总list
    /// </summary>
    private void PrepareAllActivatedAwakePowerIDList()
    {
        // 正常模式下用到的武器和随从
        List<C_Weapon> allWeaponList = GetAllWeapon(false);
        List<C_Weapon> allWeaponListHang = GetAllWeapon(true);
        List<C_Retinue> allRetinneList = this.GetAllRetinue();

        // 装备的部分
        List<int> allActivatedAwakePowerIDList = new List<int>();
        List<int> allActivatedAwakePowerIDListHang = new List<int>();
        // A weapon with awakeLevel n activates the first n IDs of its config list; for example,
        // awakeLevel 2 with three IDs adds the first two. Duplicate IDs are kept.
        for (int i = 0; i < allWeaponList.Count; i++)
        {
            EquipmentConfigManger.EquipmentConfig ec = EquipmentConfigManger.GetEquipmentConfig(allWeaponList[i].ItemID);
            for (int j = 0; j < ec.awakePowerIDList.Count; j++)
            {
                if (j < allWeaponList[i].awakeLevel)
                {
                    allActivatedAwakePowerIDList.Add(ec.awakePowerIDList[j]);
                }
            }
        }

        for (int i = 0; i < allWeaponListHang.Count; i++)
        {
            EquipmentConfigManger.EquipmentConfig ec = EquipmentConfigManger.GetEquipmentConfig(allWeaponListHang[i].ItemID);
            for (int j = 0; j < ec.awakePowerIDList.Count; j++)
            {
                if (j < allWeaponListHang[i].awakeLevel)
                {
                    allActivatedAwakePowerIDListHang.Add(ec.awakePowerIDList[j]);
                }
            }
        }

        // 派遣单位的部分
        for (int i = 0; i < allRetinneList.Count; i++)
        {
            RetinueConfigManger.RetinueConfig rc = RetinueConfigManger.GetRetinueConfig(allRetinneList[i].ItemID);
            for (int j = 0; j < rc.awakePowerIDList.Count; j++)
            {
                if (j < allRetinneList[i].awakeLevel)
                {
                    allActivatedAwakePowerIDList.Add(rc.awakePowerIDList[j]);
                    allActivatedAwakePowerIDListHang.Add(rc.awakePowerIDList[j]);
                }
            }
        }

        // The caches are cleared and refilled in place rather than replaced.
        allActivatedAwakePowerIDListCache.Clear();
        allActivatedAwakePowerIDListCache.AddRange(allActivatedAwakePowerIDList);
        allActivatedAwakePowerIDListCacheForHang.Clear();
        allActivatedAwakePowerIDListCacheForHang.AddRange(allActivatedAwakePowerIDListHang);
    }
    #endregion

    #region 派遣系统 围绕着能力词条的回溯

    /// <summary>
    /// 预处理派遣单位
    /// </summary>
    public void PreProccessRetinueList()
    {
        // Depends on relatedFormationID from RefreshRetinueAttendBattleState. The flag is reset on
        // every retinue and then set on each one attached as a special retinue to a placed
        // retinue.
        List<C_Retinue> retinueSpecialOwned = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();

        for (int i = 0; i < retinueList.Count; i++)
        {
            retinueList[i].isSpecialRetinueInOtherRetinue = false;
            for (int j = 0; j < retinueSpecialOwned.Count; j++)
            {
                if (retinueList[i].ItemID == retinueSpecialOwned[j].ItemID)
                {
                    retinueList[i].isSpecialRetinueInOtherRetinue = true;
                }
            }
        }
    }

    #endregion

    #region Mystery Stone 秘石
    // Mystery Stone 秘石

    /// <summary>
    /// 获得目标秘石
    /// </summary>
    public C_MysteryStoneInfo GetMysteryStoneInfo(int targetMysteryStoneID)
    {
        // Matches on id; a miss returns a fresh C_MysteryStoneInfo that is not in the list.
        for (int i = 0; i < mysteryStoneInfoList.Count; i++)
        {
            if (mysteryStoneInfoList[i].id == targetMysteryStoneID)
            {
                return mysteryStoneInfoList[i];
            }
        }
        return new C_MysteryStoneInfo();
    }

    #endregion

    #region Relic 遗物
    /// <summary>
    /// 获得目标Relic
    /// </summary>
    public C_Relic GetRelic(int inputTargetInstID)
    {
        // Unlike most lookups here, a miss returns null, so callers must check the result.
        for (int i = 0; i < relicPackageList.Count; i++)
        {
            if (relicPackageList[i].instID == inputTargetInstID)
            {
                return relicPackageList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 获得目标类型的Relic
    /// </summary>
    /// <returns></returns>
    public List<C_Relic> GetRelicList(List<int> inputTargetInstIDList)
    {
        // The result follows relicPackageList order, not the order of the requested IDs, and
        // unknown IDs are dropped without notice.
        List<C_Relic> relicList = new List<C_Relic>();
        for (int i = 0; i < relicPackageList.Count; i++)
        {
            if (inputTargetInstIDList.Contains(relicPackageList[i].instID))
            {
                relicList.Add(relicPackageList[i]);
            }
        }
        return relicList;
    }

    /// <summary>
    /// 准备Relic所属信息
    /// </summary>
    public void PrepareRelicInfo()
    {
        // Owners are reset to 0, and then each relic ID in a retinue's relicList tags the matching
        // package entries. If two retinues list the same relic, the one later in retinueList wins.
        for (int i = 0; i < relicPackageList.Count; i++)
        {
            relicPackageList[i].relatedRetinueID = 0;
        }

        for (int i = 0; i < retinueList.Count; i++)
        {
            C_Retinue retinue = retinueList[i];
            for (int j = 0; j < retinue.relicList.Count; j++)
            {
                int relicInstID = retinue.relicList[j];
                for (int k = 0; k < this.relicPackageList.Count; k++)
                {
                    if (relicPackageList[k].instID == relicInstID)
                    {
                        relicPackageList[k].relatedRetinueID = retinue.ItemID;
                    }
                }
            }
        }
    }

    #endregion

    #region 残留实体信息
    // 残留实体信息
    /// <summary>
    /// 获取玩家的配置
    /// </summary>
    public string GetPlayerClickEffectPrefabName()
    {
        // Depends on the Equipped flag set by PrepareEquipmentInfo. The first equipped type-1
        // weapon in inventory order supplies the effect name; otherwise the default name is
        // returned.
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].equipmentType == 1)     // 武器是第一类武器
            {
                if (Weapons.Weapons[i].Equipped)                        // 当前武器被装备
                {
                    EquipmentConfigManger.EquipmentConfig ec = EquipmentConfigManger.GetEquipmentConfig(Weapons.Weapons[i].ItemID);
                    return ec.clickEffectPrefabName;
                }
            }
        }
        return "Attack_Hit";
    }
    #endregion

}
