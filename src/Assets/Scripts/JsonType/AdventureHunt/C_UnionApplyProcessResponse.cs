/// <summary>
/// Reply to handling a union application: result, an ID, an action code and the union id.
/// </summary>
public class C_UnionApplyProcessResponse {
	public int result;
	public int ID;
	public int action;
	public int unionID;
}
