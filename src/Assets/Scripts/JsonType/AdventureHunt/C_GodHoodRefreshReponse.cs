/// <summary>
/// Reply to a god-hood refresh: current slot info plus separate new id, quality, attack, HP and
/// recover values.
/// </summary>
public class C_GodHoodRefreshReponse {
    public int result;
    public C_GodHoodInfo godHoodInfo;

    public int idNew;
    public int qualityNew;
    public int attackNew;
    public int HPNew;
    public int recoverNew;
}
