public enum ACTIVITY_TYPE
{
    Null = 0,

    Endless = 1, //无尽之路

    Scuffle = 2, //生死搏斗

    Hegemony = 3, //霸王争霸

    Treasure = 4, //探寻遗迹

    Raidboss = 5, //讨伐世界Boss

    Raidpvp = 6, //无限征伐
};

public enum ACTIVITY_STATE
{
    Empty,
    StatusWait,
    StatusOn,
    StatusEnd,
    StatusPause,
    StatusRewardSent,//当期的活动礼包已经发放
};
