/// <summary>
/// Result code and the details of one union.
/// </summary>
public class C_UnionDetailResponse
{
	public int result;
	public C_UnionDetail unionDetail;
}
