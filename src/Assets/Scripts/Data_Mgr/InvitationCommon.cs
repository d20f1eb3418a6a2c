public enum INVITATION_SET_REFEREE_RESULT_TYPE
{
    Success = 1, //成功
    Not_Exist = 2, //无此玩家
    AlreadyHaveRefree = 3, //已经有推介人
    ItIsU = 4 //推介人是自己
};

public enum INVITATION_ITEM_STATUS_TYPE
{
    Incomplete = 1,//未完成
    Complete = 2,//完成，未领取
    Gotten = 3 //已完成，已领取
};
