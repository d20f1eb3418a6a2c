using System.Collections.Generic;

/// <summary>
/// Reply for starting a secret place fight.
/// </summary>
public class C_BeginSecretPlaceFightResponse
{
    public int result;
    /// <summary>
    /// 当前层数
    /// </summary>
    public int currentFloor;
    /// <summary>
    /// 体力
    /// </summary>
    public double energy;
    
    /// <summary>
    /// Has no initializer, unlike the other secret place replies, so it is null until it is set.
    /// </summary>
    public List<C_Item> itemList;//战利品
}


/// <summary>
/// Describes one secret place challenge: its floor, difficulty, level and monster and boss IDs.
/// </summary>
public class C_SecretPlaceDetail
{
    /// <summary>
    /// 挑战的层次
    /// </summary>
    public int floor;
    /// <summary>
    /// 挑战的类型 目标层数 Secretery表ID
    /// </summary>
    public int difficulty;
    /// <summary>
    /// 挑战或怪物的等级
    /// </summary>
    public int level;
    /// <summary>
    /// 怪物ID
    /// </summary>
    public int monsterID;
    /// <summary>
    /// boss图ID
    /// </summary>
    public int bossID;
}
