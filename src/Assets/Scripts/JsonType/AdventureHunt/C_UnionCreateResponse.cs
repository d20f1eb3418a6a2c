/// <summary>
/// Reply to creating a union: result code, name, icon and id.
/// </summary>
public class C_UnionCreateResponse {
	public int result;
	public string name;
	public int icon;
	public int id;
}
