/// <summary>
/// Reply to a relic inlay: a result code and the inlay info.
/// </summary>
public class C_RelicInlayResult {
	public int result;
	public C_RelicInLayInfo info;
}
