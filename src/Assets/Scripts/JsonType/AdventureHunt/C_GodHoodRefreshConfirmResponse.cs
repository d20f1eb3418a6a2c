/// <summary>
/// Reply to confirming a god-hood refresh: a result code and the resulting slot info.
/// </summary>
public class C_GodHoodRefreshConfirmResponse {
    public int result;
    public C_GodHoodInfo godHoodInfo;
}
