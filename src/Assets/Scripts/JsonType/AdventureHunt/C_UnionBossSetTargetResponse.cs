/// <summary>
/// Reply to setting a union boss target: result, instance id and boss info.
/// </summary>
public class C_UnionBossSetTargetResponse {
	public int result;
	public int instID;
	public C_UnionSingleBossInfo unionSingleBossInfo;
}
