/// <summary>
/// A set of stat values: ATK, DEF, MIG, AGI and LUCK as ints, and HPCOM as a long.
/// </summary>
public class PROPERTY_VALUE
{
    public int ATK;
    public int DEF;
    public int MIG;
    public int AGI;
    public long HPCOM;
    public int LUCK;
}
