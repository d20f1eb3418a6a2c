/// <summary>
/// Reply to leaving a union: result code and the last quit time.
/// </summary>
public class C_UnionMemberQuitResponse {
	public int result;
	public long lastQuitTime;
}
