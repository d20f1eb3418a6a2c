/// <summary>
/// Result code and remaining battle count after a reset.
/// </summary>
public class C_ResetResponse
{
	public int result;
	public int battleTimes;
}
