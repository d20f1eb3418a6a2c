/// <summary>
/// Reply to a PVE move: result code, SP value, and the returned land and boss info.
/// </summary>
public class C_PVEMoveResponse {
    public int result;
    public int sp;
    public C_Land landInfo;
    public C_LandBoss landBoss;
}
