/// <summary>
/// Talent lock response: result, talent id, an integer locked value and tabID.
/// </summary>
public class C_TalentLockResponse
{
    public int result;
    public int id;
    public int locked;
    public int tabID;
}
