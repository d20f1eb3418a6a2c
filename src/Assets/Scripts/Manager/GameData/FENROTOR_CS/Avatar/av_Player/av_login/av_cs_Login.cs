/// <summary>
/// Enums for the login kind, the stages of the login and enter-game flows, and a player's gender.
/// </summary>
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
    ServerListState,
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
    DataReceived,
};

public enum Gender
{
    /// <summary>
    /// Zero, so an unset Gender value reads as UNKNOW.
    /// </summary>
    UNKNOW = 0,
    MALE = 1,
    FEMALE = 2,
};
