/// <summary>
/// A boss on a land: instance and boss ids, type, level, and current HP as a long.
/// </summary>
public class C_LandBoss {
    public int instID;
    public int bossID;
    public int type;
    public int level;
    public long curHP;
}
