/// <summary>
/// Boss state for one battle. curHp is BigDecimal while multiValue is an int factor.
/// </summary>
public class C_WantedBossInfo {
    public int instanceID;
    public int bossID;
    public int level;
    public BigDecimal curHp;
    /// <summary>
    /// 品质 0蓝 1金
    /// </summary>
    public int quality;
    /// <summary>
    /// 发现者ID
    /// </summary>
    public int finderID;
    /// <summary>
    /// 发现者名字
    /// </summary>
    public string finderName;
    /// <summary>
    /// 该玩家击杀前是否已经炫耀
    /// </summary>
    public bool hasShared;
    /// <summary>
    /// 难度 0简单 1普通 2困难
    /// </summary>
    public int difficulty;
    /// <summary>
    /// 血量上线倍数
    /// </summary>
    public int multiValue;
}
