/// <summary>
/// Plain data holder: result, a C_MysteryCaveInfo, a tool type, two flags and a double.
/// </summary>
public class C_MysteryCaveResponse
{
	public C_MysteryCaveResponse()
	{
	}

	public int result;

	public C_MysteryCaveInfo mysteryCaveInfo;

	public int upgradeToolType;

	public bool isIncrease;

	public bool isCritical;

	public double increaseValue;
}
