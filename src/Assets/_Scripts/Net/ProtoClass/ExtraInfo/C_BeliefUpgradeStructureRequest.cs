/// <summary>
/// Plain data holder: a block index and the specialSturctureType int.
/// </summary>
public class C_BeliefUpgradeStructureRequest
{
	public C_BeliefUpgradeStructureRequest()
	{
	}

	public int index;

	public int specialSturctureType;
}
