public enum BATTLE_TYPE
{
    PVE_Type,

    PVP_Type,

    BOSS_Type,

    SOLOPVP_Type,

    SOLOPVE_Type,
};

public enum ITEM_ID
{
    Small_Grass = 1, //小草
    Big_Grass = 2, //大草
    Small_Horn = 3, //小羊角
    Big_Horn = 4, //大羊角
    Catch = 5, //建议槽
    Small_Blood = 8, //小瓶
    Revive = 11, //复活药水
};

public enum EVENT_TYPE
{
	NULL = 0,					// 没有事件
	GROUND = 1,					// 踏入地面
	WOOD_BOX = 2,				// 木宝箱
	GOLD_BOX = 3,				// 金宝箱
	ENEMY = 4,					// 敌军
	ADVENTURE = 5,				// 奇遇
	BOSS_IN_STAGE = 6,			// 关卡首领
	SURPRISE_BOSS = 7,			// 突袭BOSS
	END = 8,					// 关卡结束
	PVP = 9,					// pvp第三关

    STORY = 10,              //剧情发生

    ENCOUNTER_PVP = 11,
    ENCOUNTER_BOSS = 12,
    ENCOUNTER_PLAYER = 13,


    NO_CONFIG = 20		        //没配置
};

public enum BattleAreaType
{
    None,
    Normal,  //正常区
    AvoidAttack,  //躲避
    Interruption,
    CriticalHit,  //暴击
    skill,  //全体技能
};

public enum BattleStageType
{
    NormalStage = 0,//普通战斗
    TestStage = 1,  //初始战斗
    BossStage = 2,  //boss战
    DModeBossStage = 3,     //伤害排行榜副本
    GoblinBattleStage = 4,  //地穴哥布林
    LadderStage = 5,        //爬塔
    SecretPlace = 6,        //秘境
    WantedStage = 7,        //讨伐
    GuildBoss = 8,         //军团boss
    SkillBattle = 9,       //魔禁武林大赛
    PreachingBattle = 10,  //布道
    SurvivorTrial = 11,    //生死试炼
    InValid,
};

public enum ATTRIBUTE_TYPE_HERO
{
    ATK = 1, //物理
    MIG = 2, //法术
    DEF = 3, //物防
    AGI = 4, //敏
    HP = 5, //生命
    LUK = 6, //幸运
}

public enum ATTRIBUTE_TYPE_LEADER { ATK = 1, MIG = 2, DEF = 3, AGI = 4, COM = 5, LUK = 6 }

public enum HERO_STATE_TYPE
{
    Normal,  //英雄正常状态
    Stun,  //处在眩晕状态
    Die,  //处在死亡状态
}

public enum AB_TYPE
{
    Hurt_Type,
    Revive_Type,
}

public enum HERO_BEHIVOUR_TYPE
{
    Null,
    Hurt,
    Revive,
}

public enum FB_TYPE
{
    Null_Type,
    RunAway_Type,
}

public enum HURT_PROPERTY
{
    Empty = -1,
    Null = 0, //攻击
    Light = 1, //光
    Dark = 2, //暗
    Fire = 3, //火
    Ice = 4, //冰 
    Thunder = 5, //雷
    Nature = 6, //风
}

public enum EnemyState
{
    None,
    Idle,
    Hit,
    Attack,
    Skill,
    Charge,
    Trick,
    Dead,
};

public enum FadeToAfterLoadMainScene
{
    None = 0,
    RebornPanel = 1,
    SecretPlace = 2,
    Arena = 3,
    Goblin = 4,
    DamageLadder = 5,
    KeepState = 6,          //保持原来的状态 
    LevelSelectState_DMode = 7,    //副本伤害排行榜
    SmallLevelSelectState = 8,     //副本（小型multistage)
    GuildBossState = 9,    //军团boss
    Recharge = 10,              //充值
    WantedBoss = 11,            //通缉令
    ShowRebornStone = 12,       //重生石
    SurvivorTrial = 13,         //生死试炼
    SkillBattle = 14,           //魔禁武林大赛
    PreachingState = 15,        //布道
    PeakArenaState = 16,      //登峰造极
    PVPFormationState = 17,  //pvp布阵
}

public enum EQUIP_TYPE
{
    Artifact = 0,
    Wing = 1,
    Necklace = 2,
    Shoe = 3,
    Armour = 4,
    SecondWeapon = 5,
    Ring = 6,
    Horse = 7,
}

public enum BATTLE_CAMP
{
    Null = 0,
    Camp_A = 1,
    Camp_B = 2, //客户端平常不知道自己的阵营，移位用，敌是导表工具用
}

public enum CAMP_TYPE
{
    Null = 0,
    My = 1,
    Enemy = 2,
}

public enum BATTLE_RESULT //本地战斗结果
{
    Default = -1, //未赋值状态
    Victory = 0,
    Defeated,
    TimeOut,    //超时
    BossEscape, //boss逃跑
};

public enum ACTOR_STATUS
{
    Normal,//正常状态，显示任务条
    Fight,//战斗状态，显示战斗计时条
};

public enum EQUIP_ABILITY_TYPE//特色装备类型
{
    ATK = 1,// = 攻击加成，
    MIG = 2,// = 法术加成，
    AGI = 3,//= 敏捷加成, 
    DEF = 4,//= 防御加成, 
    COM = 5,//=统帅加成, 
    Luck = 6,//=武力加成, 
    FriendLimit = 7,//好友上限加成 + （5）；Add+ 5  
    BagLimit = 8,//背包上限加成：+（10）；Add+10 
    StaminaLimit = 9,//体力上限加成 + （10）；  Add+10  
    RemoveComradeLimit = 10,//删战友上限加成：+（1）；  Add+ 1 
    CardExp = 11, //卡牌经验加成  + （10%）； Add+ 10% 
    BoxGold = 12,//出金币宝箱的数量+10
    BoxCrystal = 13,//出精魄宝箱的数量+10
}
