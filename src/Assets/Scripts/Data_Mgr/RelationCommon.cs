public enum FRIEND_REQUEST_RESULT_TYPE
{
    Success = 1, //成功
    User_Not_Exist = 2, //无此玩家
    Wait_List_Full = 3, //请求列表已满
    Already_Applied = 4, //已提交过请求
    Already_Friends = 5, //已经是朋友
    Too_Frequent = 6, //请求过于频繁
    Input_Invalid = 7, //输入不合法
    FRIEND_NUM_FULL = 8 //朋友数满
};

public enum FRIEND_REMOVE_RESULT_TYPE
{
    Success = 1, //成功删除
    Not_In_Friend_List = 2, //不在朋友列表中
};


public enum FRIEND_ACCEPT_RESULT_TYPE
{
    Success = 1, //成功
    User_Not_Exist = 2, //无此玩家
    Friend_Num_Limit = 3, //朋友数已满
    Already_Friends = 4, //已经是朋友
    TARGET_FRIEND_NUM_LIMIT = 5, //朋友も满了
    INPUT_INVALID = 6 //输入不合法
};

public enum FRIEND_REJECT_RESULT_TYPE
{
    Success = 1, //成功
    Not_In_Wait_List = 2, //不在等待列表中
};

public enum FRIEND_REJECT_ALL_RESULT_TYPE
{
    Success = 1, //清空请求列表
};

public enum COMRADE_SEND_REQ_RESULT_TYPE
{
    Success = 1, //成功
    User_Not_Exist = 2, //无此玩家
    Wait_List_Full = 3, //请求列表已满
    Already_Applied = 4, //已提交过请求
    Already_Comrades = 5, //已经是战友
    Too_Frequent = 6, //请求过于频繁
    Input_Invalid = 7, //输入不合法
    COMRADE_NUM_FULL = 8 //战友数满
};

public enum COMRADE_REMOVE_RESULT_TYPE
{
    Success = 1, //成功删除
    Not_In_Comrade_List = 2, //不在战友列表中
    Remove_Times_Not_Enough = 3, //今天已没有次数删除战友
};

public enum COMRADE_ACCEPT_RESULT_TYPE
{
    Success = 1, //成功
    User_Not_Exist = 2, //无此玩家
    Comrade_Num_Limit = 3, //战友数已满
    Already_Comrades = 4, //已经是战友
    INPUT_INVALID = 5, //输入不合法
    Target_Comrade_Num_Limit = 6, //目标玩家战友数已满
};

public enum COMRADE_REJECT_RESULT_TYPE
{
    Success = 1, //成功
    Not_In_Wait_List = 2, //不在等待列表中
};

public enum COMRADE_REJECT_ALL_RESULT_TYPE
{
    Success = 1, //清空请求列表
};
