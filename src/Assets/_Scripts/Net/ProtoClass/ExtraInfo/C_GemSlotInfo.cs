/// <summary>
/// Plain data holder of two ints: gemColorId and level.
/// </summary>
public class C_GemSlotInfo
{
	public C_GemSlotInfo()
	{
	}

	public int gemColorId;

	public int level;
}
