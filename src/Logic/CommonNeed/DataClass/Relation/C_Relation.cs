using System.Collections.Generic;


/// <summary>
/// Each C_BriefPlayers constructs its own non-null players list.
/// </summary>
public class C_Relation
{
    /// <summary>
    /// 好友列表
    /// </summary>
    public C_BriefPlayers friends;
    /// <summary>
    /// 申请列表
    /// </summary>
    public C_BriefPlayers beFriendRequests;
    /// <summary>
    /// 战友列表
    /// </summary>
    public C_BriefPlayers comrades;
    /// <summary>
    /// 被邀请战友列表
    /// </summary>
    public C_BriefPlayers beComradeRequests;
    //剩余解除友情次数
    public int removeComradeNumLeft;
    //好友数量上限
    public int friendNumLimit;

}

public class C_BriefPlayers {
    public List<C_BriefPlayer> players;

    /// <summary>
    /// Makes players non-null from construction, so callers can iterate it without a null check.
    /// </summary>
    public C_BriefPlayers()
    {
        players = new List<C_BriefPlayer>();
    }
}

/// <summary>
/// tid is meaningful together with recommendType, as the comment on recommendType notes.
/// </summary>
public class C_BriefPlayer
{
    public int id;
    public string name;
    public bool isMale;
    public int level;
    public int icon;
    public int peakArenaGrade;//阶
    public long leaveTime;
    public bool inGame;
    public bool isFriend;
    /// <summary>
    /// 推荐战友类型: 1、微信(用tid) 2、百度圈子 3、随机推荐
    /// </summary>
    public RECOMMEND_TYPE recommendType;
    public string tid;
    public BigDecimal dps;
}
