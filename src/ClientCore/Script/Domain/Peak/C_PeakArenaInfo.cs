/*
 * Defines plain client-side data holders for a peak arena mode: the player's arena state,
 * opponents, shop and reward entries, refresh and fight responses, a nested battle log, and small
 * pair types. Only a few classes have constructors, and those copy fields from protocol messages
 * (ShopInfoProto, PARewardProto, VariableValueProto, IntIntProto, IntLongProto, IntBoolProto). The
 * item lists in the shop and reward entries are rebuilt as new C_Item objects rather than kept as
 * proto objects. The other classes have only public fields and are filled directly by whatever
 * code builds them.
 */
using System.Collections.Generic;
using lanmetia;

public class C_PAPlayerInfo
{
    //积分
    public int points;
    //排名
    public int rank;
    //已挑战次数
    public int challengeTimes;
    //已购买次数
    public int buyTimes;
    //剩余刷新数
    public int remainRefreshTimes;
    //武勋
    public int warriorGold;
    //战阶
    public int grade;
    //对手信息
    public List<C_PAOpponent> paOpponents;
    //奖励信息
    public List<C_PARewardInfo> paRewards;
    //商店信息
    public List<C_PAShopInfo> shopInfos;
    //是否已击败世界之灵
    public bool bossDefeated;
    public int killerID;
    public string killerServer;
    public string killerName;
    public long cdTime;
}

public class C_PAOpponent
{
    public int instanID;
    public int serverID;
    public string serverName;
    public bool hasDefeated;
    public bool isMale;
    public string name;
    public int points;
    public int grade;
}

public class C_PAShopInfo
{
    public int id;
    public List<C_Item> sourceItems;
    public List<C_Item> targetItems;
    public int exchangeTimes;
    public int totalTimes;
    public int gradeNeeded;

    /// <summary>
    /// Copies the scalar counters under new names, then builds fresh source and target lists with
    /// one C_Item per ActivityItemProto, in proto order. If proto.source or proto.target is null,
    /// the foreach throws a NullReferenceException. If either is empty, the matching list ends up
    /// empty but not null.
    /// </summary>
    public C_PAShopInfo(ShopInfoProto proto)
    {
        this.id = proto.id;
        this.exchangeTimes = proto.exchangeNum;
        this.totalTimes = proto.totalNum;
        this.gradeNeeded = proto.needGrade;
        this.sourceItems = new List<C_Item>();
        foreach (ActivityItemProto item in proto.source)
        {
            C_Item c_item = new C_Item();
            // Each C_Item gets the proto's id, type and num. The quantity here comes from num,
            // while the reward constructor below uses dNum.
            c_item.ItemID = item.id;
            c_item.type = item.type;
            c_item.Num = item.num;
            this.sourceItems.Add(c_item);
        }
        this.targetItems = new List<C_Item>();
        foreach (ActivityItemProto item2 in proto.target)
        {
            C_Item c_item2 = new C_Item();
            c_item2.ItemID = item2.id;
            c_item2.type = item2.type;
            c_item2.Num = item2.num;
            this.targetItems.Add(c_item2);
        }
    }
}

public class C_PeakArenaRewardResponse
{
    public int result;
    public List<C_PARewardInfo> reward;
}

public class C_PARewardInfo
{
    public int id;
    public int type;
    public int reachNum;
    public int totalNum;
    public List<C_Item> rewards;
    public bool hasGot;

    /// <summary>
    /// Works like the shop constructor: the scalar fields are copied one to one, and rewards
    /// becomes a new list with one C_Item per proto.reward entry. A null proto.reward throws when
    /// the loop starts.
    /// </summary>
    public C_PARewardInfo(PARewardProto proto)
    {
        id = proto.id;
        type = proto.type;
        reachNum = proto.reachNum;
        totalNum = proto.totalNum;
        hasGot = proto.hasGot;
        rewards = new List<C_Item>();
        foreach (ActivityItemProto item in proto.reward)
        {
            var itemInfo = new C_Item();
            itemInfo.ItemID = item.id;
            // The quantity is read from dNum, not num, so reward items and shop items take their
            // counts from different proto fields.
            itemInfo.Num = item.dNum;
            itemInfo.type = item.type;
            rewards.Add(itemInfo);
        }
    }
}

public class C_PARefreshOpponent
{
    public int result;
    public List<C_PAOpponent> paOpponents;
}

public class C_PeakFightResultResponse
{
    public int result;
    public C_PeakBattleResultResponse fightInfo;//战斗信息
}

/// <summary>
/// The battle log is nested: pvpRounds holds rounds, each round holds retinue actions keyed by
/// actorIndex, and each action holds a list of messages. The retinues list, me and enemy give the
/// participants that those indexes and the two heroes refer to.
/// </summary>
public class C_PeakBattleResultResponse
{
    public List<C_PVPRetinueResponse> retinues;//随从信息
    public List<C_PVPRoundResponse> pvpRounds;//回合信息
    public C_PVPHeroResponse me;//我方玩家信息
    public C_PVPHeroResponse enemy;//敌方玩家信息
    public int winner;//获胜方
    public int warriorGoldNew;//武勋现存量
    public int warriorGoldChange;//武勋变化
    public int ptsNew;//积分现存量
    public int ptsChange;//积分变化
    public List<C_Item> rewards;//奖励物品
    public int br1Index;//获胜信息描述1 关卡序号
    public string br1Value;//获胜信息描述1 击杀数
    public int br2Type;//获胜信息描述2 下任跨服荣誉称号的类型
}

public class C_PVPHeroResponse
{
    //攻击
    public int AR;
    //结果
    public int DR;
    //生命
    public int HR;
    //封禁
    public int ER;
    //连击
    public int CR;
    //必杀
    public int WR;
    //大师光环属性值
    public int GP;
    //斗魂
    public int SR;
    //造型信息
    public bool male;//性别
    //显示信息
    public string name;
    public int grade;//战阶
    //标记信息
    public int playerID;//玩家唯一标示 （取player_info 表的ID）
}

public class C_PVPRetinueResponse
{
    public int index;//位置
    public int type;//随从类型
    public int retinueId;//随从ID
    public double maxHp;//最大生命
    public double battlePower;//战力
}

public class C_PVPRoundResponse
{
    public int round;
    public List<C_RetinueActionResponse> retinueActions;
}

public class C_RetinueActionResponse
{
    public int actorIndex;//行为主
    public List<C_PVPMessageResponse> pvpMessages;//行为内容
}

/// <summary>
/// The three payload fields are independent references; nothing in this class ties the value of
/// type to which payload is filled, so readers must check each one for null themselves.
/// </summary>
public class C_PVPMessageResponse
{
    public int type;//行为类型
    public C_StartSkillResponse startSkill;
    public C_BeEffectResponse beEffect;
    public C_BuffStateChangeResponse buffStateChange;
}

public class C_StartSkillResponse
{
    public int skillId;//技能ID
    public int hitTimeIndex;//命中时间点
    public int targetIndex;//目标位置
}

public class C_BeEffectResponse
{
    public int targetIndex;//目标位置
    public int causeId;
    public int causeType;
    public int type;//效果类型
    public double damage;
    public bool die;
    public int timing;//效果产生时机
}

public class C_BuffStateChangeResponse
{
    public int buffId;
    public int targetIndex;
    public int type;
    public int level;
    public int leftRound;
}

public class C_OverServerResponse
{
    public List<C_OverServerItem> overServerItems;
}

public class C_OverServerItem
{
    public int id;
    public long beginTime;
    public long endTime;
}

/// <summary>
/// Pairs an int ID with a long Value. It can be built directly or from a VariableValueProto, whose
/// id and value fields are copied unchanged.
/// </summary>
public class C_KeyPair
{
    public int ID;
    public long Value;

    public C_KeyPair(int id, long value)
    {
        this.ID = id;
        this.Value = value;
    }
    public C_KeyPair(VariableValueProto proto)
    {
        this.ID = proto.id;
        this.Value = proto.value;
    }
}

public class C_IntPair
{
    public int Value1;
    public int Value2;

    public C_IntPair(int value1, int value2)
    {
        this.Value1 = value1;
        this.Value2 = value2;
    }

    /// <summary>
    /// Copies intValue1 and intValue2 in order, so Value1 and Value2 keep the proto's positions.
    /// </summary>
    public C_IntPair(IntIntProto proto)
    {
        Value1 = proto.intValue1;
        Value2 = proto.intValue2;
    }
}

public class C_IntLongPair
{
    public int value1;
    public long value2;

    /// <summary>
    /// intValue2 is stored in a long field, so the proto's second value may exceed the int range
    /// without being truncated here.
    /// </summary>
    public C_IntLongPair(IntLongProto proto)
    {
        value1 = proto.intValue1;
        value2 = proto.intValue2;
    }
}

public class C_BoolPair
{
    public int ID;
    public bool Value;
    /// <summary>
    /// Takes its key from intValue and its flag from boolValue. Unlike the other pair types, it has
    /// no constructor that takes the two values directly.
    /// </summary>
    public C_BoolPair(IntBoolProto proto)
    {
        this.ID = proto.intValue;
        this.Value = proto.boolValue;
    }
}
