/*
 * Tracks which numbered game features are unlocked. The constants name the feature IDs. The
 * constructor seeds one locked entry per ID, AddNewFunctionUnlocked turns entries on, and
 * targetFunctionIDIsUnlocked reads them back. A separate forbidden list, filled from outside,
 * overrides a stored unlock at query time without changing the stored flag. All lookups are linear
 * scans by functionID, so they do not depend on list order.
 */
using System.Collections.Generic;

public class C_FunctionUnlock
{
	/// <summary>
	/// These IDs are used as functionID values, so each must lie between 1 and 99 to match an entry
	/// that the constructor seeds.
	/// </summary>
	public const int HangUpFunction = 1;//挂机功能
	public const int EquipmentRaiseUp = 2;//装备升级
	public const int EquipmentRankUp = 3;//装备升阶
	public const int RetinueRaiseUp = 4;//乡勇升级
	public const int RetinueRankUp = 5;//乡勇升阶
	public const int Tournament = 6;//比武擂台
	public const int SecretPlace = 7;//密境
	public const int DamageLadder = 8;//伤害治疗量天梯
	public const int Goblin = 9;//哥布林
	public const int BossFight = 10;//boss战
	public const int MainRetinueSlot1 = 11;//主线乡勇
	public const int MainRetinueSlot2 = 12;
	public const int MainRetinueSlot3 = 13;
	public const int MainRetinueSlot4 = 14;
	public const int MainRetinueSlot5 = 15;
	public const int AuxRetinueSlot1 = 16;//辅助乡勇
	public const int AuxRetinueSlot2 = 17;
	public const int AuxRetinueSlot3 = 18;
	public const int AuxRetinueSlot4 = 19;
	public const int AuxRetinueSlot5 = 20;
	public const int SecretShop = 21;//秘境商店
	public const int Mining = 22;//挖矿厂
	public const int BlackSmith = 23;//铁匠铺
	public const int Talent = 24;//天赋开启
	public const int Reborn = 25;//乡勇重生
	public const int BlackMarket = 26;//黑市商店
	public const int CaveExploring = 27;//遗迹探索
	public const int FixSoulByRiver = 28;//河流的抉择
	public const int FastImprovementEquipment = 29;//快速强化装备等级
	public const int FastImprovementRecentGot = 30;//快速强化最近获得的等级
	public const int FastImprovementRetinue = 31;//快速强化乡勇等级
	public const int FastImprovementMainMenu = 32;//快速强化的功能是否打开
	public const int EncounterBlueMonster = 33;//邂逅魔物-蓝怪
	public const int EncounterGoldMonster = 34;//邂逅魔物-金怪
	public const int DropRune = 35;//掉落符文
	public const int DropGem = 36;//掉落宝石
	public const int DailyTask = 37;//每日或悬赏任务开启
	public const int EncounterSpecial = 38;//邂逅
	public const int ShopTypeTwoBagFree = 39;//装备购物袋自我优化开启
	public const int GrandSecret = 40;//开启秘境秘钥
	public const int GambleStone = 41;//开启宝石赌石
	public const int WantedBoss = 42;//开启BOSS通缉
	public const int Wish = 43;//开启夙愿
	public const int Enchant = 44;//开启附魔
	public const int Survivor = 45;//幸存者
	public const int Skill = 46;//技能
	public const int Guild = 47;//工会
	public const int GambleStoneRefine = 48;//赌石颜色提炼
	public const int Rule = 49;//规则
	public const int BackYardMine = 50;//后院挖矿
	public const int CliffMountainMine = 51;//陡壁挖矿
	public const int Alchemy = 52;//炼金术
	public const int Preaching = 53;//祷告
	public const int Deity = 54;//神明
	public const int AdvancedTalent = 55;//高级天赋
	public const int TalentTab = 56;//天赋加点页
	public const int HuiYin = 57;//徽印
	public const int DeathMode = 58;//死亡模式
	public const int SoulTransfer = 59;//灵魂转换
	public const int RetinueAwake = 60;//乡勇觉醒
	public const int EquipmentAwake = 61;//装备觉醒
	public const int PeakFormation = 62;//巅峰阵容
	public const int PeakArena = 63;//巅峰竞技场
	public const int Relic = 64;//遗物
	public const int OffLineEquipmentSet = 65;//离线装备设定
	public const int PeakEquipmentSet = 66;//巅峰装备设定
    //方便解锁更多功能、暂定到100
    public List<C_FunctionUnlockItem> functionUnlockItemList = new List<C_FunctionUnlockItem>();
    public C_FunctionUnlock()
    {
        // Seeds IDs 1 through 99, which is 99 entries, all locked. An ID of 0 or of 100 and above
        // gets no entry, so it always reads as locked.
        for (int i = 1; i < 100; i++)
        {
            functionUnlockItemList.Add(new C_FunctionUnlockItem(i, false));
        }
    }
    /// <summary>
    /// 判断功能是否已经解锁
    /// </summary>
    public bool targetFunctionIDIsUnlocked(int targetFunctionID)
    {
        // Stops at the first entry with a matching ID, so if IDs repeat, only the first one
        // decides the answer.
        for (int i = 0; i < functionUnlockItemList.Count; i++)
        {
            if (functionUnlockItemList[i].functionID == targetFunctionID)
            {
                // The forbidden list wins over a stored unlock. For example, ID 6 that is unlocked
                // but also listed as forbidden returns false.
                if( targetFunctionIDIsForbiddenByServer(targetFunctionID))
                {
                    return false;
                }
				return functionUnlockItemList[i].isUnlocked;
            }
        }
        // No entry has this ID, so an unknown feature counts as locked.
        return false;
	}

	/// <summary>
	/// IDs to disable no matter what is unlocked. An empty list forbids nothing, and duplicate IDs
	/// change nothing because only Contains is used.
	/// </summary>
	public List<int> extraServerForbiddenFunctionList = new List<int>();

	public bool targetFunctionIDIsForbiddenByServer(int targetFunctionID)
	{
		return extraServerForbiddenFunctionList.Contains(targetFunctionID);
	}
    /// <summary>
    /// 解锁一个新的功能
    /// </summary>
    public void AddNewFunctionUnlocked(int targetFunctionID)
    {
        // Sets every entry with the ID, not just the first. An ID with no entry is ignored
        // silently, and nothing in this class sets the flag back to false.
        for (int i = 0; i < functionUnlockItemList.Count; i++)
        {
            if (functionUnlockItemList[i].functionID == targetFunctionID)
            {
                functionUnlockItemList[i].isUnlocked = true;
            }
        }
    }
}

/// <summary>
/// One feature's ID and whether it is unlocked, as stored in functionUnlockItemList.
/// </summary>
public class C_FunctionUnlockItem
{
    /// <summary>
    /// 功能ID
    /// </summary>
    public int functionID;
    /// <summary>
    /// 该功能是否已经解锁
    /// </summary>
    public bool isUnlocked;

    public C_FunctionUnlockItem(int inputFunctionID, bool inputIsUnlocked)
    {
        functionID = inputFunctionID;
        isUnlocked = inputIsUnlocked;
    }

    /// <summary>
    /// Leaves functionID 0 and isUnlocked false; 0 matches none of the IDs the constructor seeds.
    /// </summary>
    public C_FunctionUnlockItem()
    {

    }
}
