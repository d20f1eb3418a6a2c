/// <summary>
/// Reply to a union application: result code, id and action code.
/// </summary>
public class C_UnionApplyResponse {
	public int result;
	public int id;
	public int action;
}
