/// <summary>
/// One treasure: player and belong ids and names, collect start and open times as longs, and
/// playerReborns.
/// </summary>
public class C_PlaneTreasureInfo {
    public int id;
    public int playerID;
    public string playerName;
    public int belongID;
    public string belongName;
    public long beginCollectTime;
    public long openTime;
    public int playerReborns;
}
