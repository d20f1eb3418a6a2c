/// <summary>
/// Reply to setting a god-hood: a result code and the affected slot info.
/// </summary>
public class C_GodHoodSetResponse {

    public int result;
    public C_GodHoodInfo godHoodInfo;
}
