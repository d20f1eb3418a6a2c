/// <summary>
/// Reply to a union search: result code and the found union summary.
/// </summary>
public class C_UnionSearchResponse {
	public int result;
	public C_UnionSummary unionSummary;
}
