/// <summary>
/// Reply to a vice chairman action: result, target ID and action code.
/// </summary>
public class C_UnionViceChairmenResponse {
	public int result;
	public int ID;
	public int action;
}
