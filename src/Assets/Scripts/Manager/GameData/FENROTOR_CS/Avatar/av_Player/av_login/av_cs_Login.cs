public enum LOGIN_TYPE
{
    Login,
    CreateChar,
};

public enum LOGIN_STATE
{
    ReadyState,
    StartState,
    ManagerState,
    FinishState,
};

public enum ENTER_STATE
{
    ReadyState,
    StartState,
    ConnectState,
    LoginState,
    NoCharState,
    EnterGameState,
    LoginDataState,
    LoignSuccessState,
    FinishState,
};

public enum Gender
{
    UNKNOW = 0,
    MALE = 1,
    FEMALE = 2,
};
