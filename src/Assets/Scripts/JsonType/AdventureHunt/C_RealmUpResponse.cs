/// <summary>
/// Reply to a realm level-up: result code and the resulting level.
/// </summary>
public class C_RealmUpResponse {
	public int result;
	public int level;
}
